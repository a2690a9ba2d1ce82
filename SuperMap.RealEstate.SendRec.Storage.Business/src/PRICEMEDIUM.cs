/*
 * Wraps rows of the price intermediate table as business objects on top of the References base
 * class. The constructors only pass their arguments on to that base. FillCollection loads a
 * filtered table through the inherited FillDataTable and wraps each row.
 */
using System.Collections.Generic;
using System.Data;
using ServiceModel = SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>价格中间表</summary>
    public class PRICEMEDIUM : SuperMap.RealEstate.SendRec.Storage.References.PRICEMEDIUM
    {
        public PRICEMEDIUM() { }

        /// <summary>构造函数－从数据单元 Initialize a InstanceModel from a object for insert</summary>
        /// <param name="Outer">The outer object</param>
        public PRICEMEDIUM(ServiceModel.IBusinessModel Outer)
            : base(Outer)
        {

        }

        public PRICEMEDIUM(ServiceModel.Transaction transaction)
            : base(transaction)
        {

        }

        public PRICEMEDIUM(DataRow dataRow)
            : base(dataRow)
        {

        }

        public PRICEMEDIUM(DataRow dataRow, ServiceModel.IBusinessModel Outer)
            : base(dataRow, Outer)
        {

        }

        public PRICEMEDIUM(DataRow dataRow, ServiceModel.Transaction transaction)
            : base(dataRow, transaction)
        {

        }

        public List<PRICEMEDIUM> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<PRICEMEDIUM> ReturnState = new List<PRICEMEDIUM>();

            // The where clause and optional parameters go straight to FillDataTable. Every row
            // becomes an instance whose outer model is this object, and an empty table gives an
            // empty list.
            foreach (DataRow dataRow in base.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (var t_M = new PRICEMEDIUM(dataRow, this))
                {
                    ReturnState.Add(t_M);
                }
            }

            return ReturnState;
        }
    }
}
