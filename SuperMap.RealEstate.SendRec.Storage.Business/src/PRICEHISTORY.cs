/*
 * Business class for PRICEHISTORY records over the generated References.PRICEHISTORY base; its
 * constructors only forward to the base. FillCollection runs FillDataTable with the caller's WHERE
 * text and optional parameters, then wraps each returned row in a PRICEHISTORY whose outer
 * business model is this instance.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;
using System.Data;




namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class PRICEHISTORY : References.PRICEHISTORY
    {
        /// <summary>
        /// 不建议使用此构造函数,请使用带有IBusinessModel接口参数的构造函数.
        /// </summary>
        public PRICEHISTORY()
            : base()
        { }

        /// <summary>
        /// 请使用此构造函数
        /// </summary>
        /// <param name="outer">外部业务层未知</param>
        public PRICEHISTORY(IBusinessModel outer)
            : base(outer)
        { }

        /// <summary>
        /// 无事务构造函数
        /// </summary>
        /// <param name="transaction">数据处理事务</param>
        public PRICEHISTORY(Transaction transaction)
            : base(transaction)
        { }

        /// <summary>
        /// The row constructors build the entity from a DataRow already read, with an optional
        /// outer model or transaction as context.
        /// </summary>
        public PRICEHISTORY(DataRow dataRow)
            : base(dataRow)
        { }

        public PRICEHISTORY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public PRICEHISTORY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        public List<PRICEHISTORY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<PRICEHISTORY> phList = new List<PRICEHISTORY>();
            foreach (DataRow dataRow in this.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (PRICEHISTORY oc = new PRICEHISTORY(dataRow, this))
                    phList.Add(oc);
            }
            // An empty query result gives an empty list, never null.
            return phList;
        }
    }
}
