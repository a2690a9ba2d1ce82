/*
 * Business class for OUTCOMMODITY records over the generated References.OUTCOMMODITY base; its
 * constructors only forward to the base. FillCollection runs FillDataTable with the caller's WHERE
 * text and optional parameters, then wraps each returned row in an OUTCOMMODITY whose outer
 * business model is this instance.
 */
using SuperMap.RealEstate.ServiceModel;
using System.Collections.Generic;
using System.Data;




namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    public class OUTCOMMODITY : References.OUTCOMMODITY
    {
        /// <summary>
        /// 不建议使用此构造函数,请使用带有IBusinessModel接口参数的构造函数.
        /// </summary>
        public OUTCOMMODITY()
            : base()
        { }

        /// <summary>
        /// 请使用此构造函数
        /// </summary>
        /// <param name="outer">外部业务层未知</param>
        public OUTCOMMODITY(IBusinessModel outer)
            : base(outer)
        { }

        /// <summary>
        /// 无事务构造函数
        /// </summary>
        /// <param name="transaction">数据处理事务</param>
        public OUTCOMMODITY(Transaction transaction)
            : base(transaction)
        { }

        /// <summary>
        /// The row constructors build the entity from a DataRow already read, with an optional
        /// outer model or transaction as context.
        /// </summary>
        public OUTCOMMODITY(DataRow dataRow)
            : base(dataRow)
        { }

        public OUTCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        { }

        public OUTCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        { }

        public List<OUTCOMMODITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<OUTCOMMODITY> ocList = new List<OUTCOMMODITY>();
            foreach (DataRow dataRow in this.FillDataTable(whereSQLString, Parameters).Rows)
            {
                using (OUTCOMMODITY oc = new OUTCOMMODITY(dataRow, this))
                    ocList.Add(oc);
            }
            // An empty query result gives an empty list, never null.
            return ocList;
        }
    }
}
