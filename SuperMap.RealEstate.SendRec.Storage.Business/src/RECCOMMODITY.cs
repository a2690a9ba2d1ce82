/*
 * Turns database rows into RECCOMMODITY business objects on top of the base class in the
 * References namespace. The constructors only forward their arguments to the matching base
 * constructors. FillCollection hands a WHERE clause and optional parameters to the inherited
 * FillDataTable, then wraps each returned row in a new object whose host is the calling instance.
 */
using System.Data;
using System.Collections.Generic;
using SuperMap.RealEstate.FrameWork;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;
namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// Adds no state of its own, so every field and query setting comes from the base class.
    /// </summary>
    public class RECCOMMODITY : SuperMap.RealEstate.SendRec.Storage.References.RECCOMMODITY
    {
        public RECCOMMODITY()
            : base()
        {
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="outer">对象的宿主对象</param>
        public RECCOMMODITY(IBusinessModel outer)
            : base(outer)
        {
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="transaction">现有事务</param>
        public RECCOMMODITY(Transaction transaction)
            : base(transaction)
        {
        }

        public RECCOMMODITY(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Builds an object from an existing row and records the given host object.
        /// </summary>
        public RECCOMMODITY(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        public RECCOMMODITY(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }

        #region 方法

        /// <summary>
        /// 从数据库中查询相关对象列表
        /// </summary>
        /// <param name="whereSQLString">查询语句的where部分的字符串</param>
        /// <param name="Parameters">参数列表</param>
        /// <returns>装载了查询得到的对象的List对象</returns>
        public List<RECCOMMODITY> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            List<RECCOMMODITY> objects = new List<RECCOMMODITY>();
            // Parameters is passed on unchanged, so a null default reaches FillDataTable as null.
            DataTable dataTable = FillDataTable(whereSQLString, Parameters);
            // If no rows match, the loop never runs and an empty list is returned rather than
            // null.
            foreach (DataRow row in dataTable.Rows)
            {
                // Passing this makes the calling instance the host of each row object.
                using (RECCOMMODITY aObject = new RECCOMMODITY(row, this))
                {
                    objects.Add(aObject);
                }
            }
            return objects;
        }

        #endregion
    }
}
