/*
 * Wraps rows of the price-deviation table as business objects. The constructors only forward a
 * row, outer model or transaction to the References base class. FillCollection runs a filtered
 * query through the inherited FillDataTable and returns one instance per row.
 */
using System.Collections.Generic;
using System.Data;
using ServiceModel = SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>价差记录</summary>
    public class PRICEDEVIATE : SuperMap.RealEstate.SendRec.Storage.References.PRICEDEVIATE
    {
        public PRICEDEVIATE() { }

        /// <summary>构造函数－从数据单元 Initialize a InstanceModel from a object for insert</summary>
        /// <param name="Outer">The outer object</param>
        public PRICEDEVIATE(ServiceModel.IBusinessModel Outer)
            : base(Outer)
        {

        }

        public PRICEDEVIATE(ServiceModel.Transaction transaction)
            : base(transaction)
        {

        }

        public PRICEDEVIATE(DataRow dataRow)
            : base(dataRow)
        {

        }

        public PRICEDEVIATE(DataRow dataRow, ServiceModel.IBusinessModel Outer)
            : base(dataRow, Outer)
        {

        }

        public PRICEDEVIATE(DataRow dataRow, ServiceModel.Transaction transaction)
            : base(dataRow, transaction)
        {

        }

        public List<PRICEDEVIATE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<PRICEDEVIATE> ReturnState = new List<PRICEDEVIATE>();

            // Each row becomes a new instance with this object as its outer model; no rows gives
            // an empty list, and Parameters may be null.
            foreach (DataRow dataRow in base.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (var t_M = new PRICEDEVIATE(dataRow, this))
                {
                    ReturnState.Add(t_M);
                }
            }

            return ReturnState;
        }
    }
}
