// Stand-in for the framework's deployment helper: the service address comes from the client endpoint of the configuration, no transport security.
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace SuperMap.RealEstate.NetworkDeployed
{
    public static class NetworkDeployedHelper
    {
        /// <summary>
        /// The client certificate; the service here runs without transport security, so none.
        /// </summary>
        public static X509Certificate2 CreateX509Certificate2()
        {
            return null;
        }

        /// <summary>
        /// The service address of the endpoint, as its client section of the configuration gives it
        /// (contract SendRec.Storage.References.IService).
        /// </summary>
        public static EndpointAddress GetEndPointAddress_Service(ServiceEndpoint endpoint)
        {
            return endpoint.Address;
        }
    }
}
