// Stand-ins for the framework's data-transfer types named by the service contract (see README, stubs).
using System.Runtime.Serialization;

namespace SuperMap.RealEstate.ServiceModel
{
    /// <summary>
    /// One search condition: a field and the value it must equal.
    /// </summary>
    [DataContract]
    public class SearchParameter
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public object Value { get; set; }
    }
}

namespace SuperMap.RealEstate.ServiceModel.Logging
{
    /// <summary>
    /// Logging context passed with every per-table operation of the contract.
    /// </summary>
    [DataContract]
    public class ServiceLoggingInfo
    {
    }
}

namespace SuperMap.RealEstate.Data
{
    /// <summary>
    /// Describes one parameter of a stored procedure call.
    /// </summary>
    [DataContract]
    public class DataParameterKey
    {
    }
}
