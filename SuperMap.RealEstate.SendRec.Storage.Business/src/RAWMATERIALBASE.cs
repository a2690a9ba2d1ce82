/*
 * Extends the generated raw-material base-library record with code generation, barcode
 * computation, guarded delete, timestamped insert and update, history copying, propagation to
 * service-area copies, and tree binding. Insert stamps OPERATE_DATE and, when RAWMATERIAL_CODE is
 * empty, draws the next value from a per-province database sequence through GetRawMaterialCode.
 * Update stamps the date, writes the row, then calls UpdateServerpartInfo on the same Transaction
 * to push type, name, barcode and unit into matching T_RAWMATERIAL rows. Delete refuses while any
 * RAWMATERIAL row references the key. BingdingRawMaterialTreeView builds a Web Forms tree of type
 * nodes and material leaves recursively from two in-memory DataTables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SuperMap.RealEstate.ServiceModel;
using System.Data;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.SendRec.Storage.Model;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 原材料基础库Business
    /// </summary>
    public class RAWMATERIALBASE : SuperMap.RealEstate.SendRec.Storage.References.RAWMATERIALBASE
    {
        #region 构造方法
        /// <summary>
        /// 默认构造方法
        /// </summary>
        public RAWMATERIALBASE()
        {
        }

        /// <summary>
        /// 构造方法，传入业务对象
        /// </summary>
        public RAWMATERIALBASE(IBusinessModel outer)
            : base(outer)
        {

        }

        /// <summary>
        /// 构造方法，传入事务对象
        /// </summary>
        public RAWMATERIALBASE(Transaction transaction)
            : base(transaction)
        {

        }

        /// <summary>
        /// 构造方法，传入DataRow
        /// </summary>
        public RAWMATERIALBASE(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及业务对象
        /// </summary>
        public RAWMATERIALBASE(DataRow dataRow, IBusinessModel outer)
            : base(dataRow, outer)
        {
        }

        /// <summary>
        /// 构造方法，传入DataRow，以及事务对象
        /// </summary>
        public RAWMATERIALBASE(DataRow dataRow, Transaction transaction)
            : base(dataRow, transaction)
        {
        }
        #endregion

        #region 方法

        /// <summary>
        /// 查询一个集合
        /// </summary>
        /// <param name="whereSQLString">查询条件（Where后的SQL字符串）</param>
        /// <param name="Parameters">传入参数，可使字符串查询条件参数化</param>
        /// <returns>返回集合</returns>
        public List<RAWMATERIALBASE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Runs FillDataTable with the caller's WHERE text and optional parameters. Each result
            // row becomes a new object built with this instance as its outer business model. A
            // query with no matches yields an empty list, not null.
            List<RAWMATERIALBASE> model = new List<RAWMATERIALBASE>();
            DataTable dt = FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (RAWMATERIALBASE model1 = new RAWMATERIALBASE(dr, this))
                {
                    model.Add(model1);
                }
            }
            return model;
        }

        /// <summary>
        /// 根据省份获取原材料编码序列
        /// </summary>
        /// <param name="_Province_ID"></param>
        /// <returns></returns>
        public string GetRawMaterialCode(int _Province_ID)
        {
            // Returns the next raw-material code for one province by reading NEXTVAL from that
            // province's own sequence, so each province numbers its codes independently.
            string code = string.Empty;
            DataTable dt = null;
            // The sequence name embeds the province id; for example, province 3 reads
            // SENDREC_STORAGE.SEQ_RAWMATERIAL_CODE_3.
            string sql = "select SENDREC_STORAGE.SEQ_RAWMATERIAL_CODE_" + _Province_ID.ToString() + ".NEXTVAL from dual";
            try
            {
                dt = ExecuteDataTable(sql);
            }
            catch
            {
                // If the first read throws, SendRecHelper.RetSeqByName is called with the same
                // sequence name and the query is run once more. A second failure is rethrown to
                // the caller, so Insert fails as well.
                try
                {
                    SuperMap.RealEstate.SendRec.Storage.References.SendRecHelper.RetSeqByName("SENDREC_STORAGE.SEQ_RAWMATERIAL_CODE_" + _Province_ID.ToString());
                    sql = "select SENDREC_STORAGE.SEQ_RAWMATERIAL_CODE_" + _Province_ID.ToString() + ".NEXTVAL from dual";
                    dt = ExecuteDataTable(sql);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            // A NEXTVAL query against dual returns one row, so the first cell holds the number.
            // When no table came back, the fixed first code is returned directly and skips the
            // padding below.
            if (dt != null)
            {
                code = dt.Rows[0][0].ToString();
            }
            else
            {
                return "00000001";
            }

            // Codes are left-padded with zeros to eight characters; for example, 57 becomes
            // "00000057". Values of eight or more digits pass through unchanged, and CreateBarCode
            // only adds a real check digit to codes exactly eight characters long.
            if (code.Length < 8)
            {
                code = code.PadLeft(8, '0');
            }
            return code;
        }

        /// <summary>
        /// 根据原材料编码创建条码
        /// </summary>
        public static string CreateBarCode(string Code)
        {
            // For an eight-character code, prefixes "2600" to form 12 digits and appends a 13th
            // check digit using the EAN-13 rule: digits in odd positions have weight 1, digits in
            // even positions have weight 3. Example: "00000001" gives "260000000001". The weighted
            // sum is 2 + 6×3 + 1×3 = 23, so the check digit is 10 − 3 = 7 and the result is
            // "2600000000017".
            int num = 0;
            string BarCode = Code;

            if (!string.IsNullOrEmpty(Code))
            {
                // For any other non-empty length, num stays 0, so "0" is simply appended; for
                // example, "123" becomes "1230". Null or empty input is returned as is. int.Parse
                // throws if any of the 12 characters is not a digit.
                if (BarCode.Length == 8)
                {
                    BarCode = "2600" + BarCode;
                    for (int m = 1; m <= 12; m++)
                    {
                        int n = int.Parse(BarCode.Substring(m - 1, 1));
                        if (m % 2 == 0)
                        {
                            num += (n * 3);
                        }
                        else
                        {
                            num += n;
                        }
                    }
                    // A sum that is a multiple of 10 would give 10 here, and the next step maps
                    // that to a check digit of 0.
                    num = 10 - (num % 10);
                    if (num == 10)
                    {
                        num = 0;
                    }
                }

                BarCode = BarCode + num.ToString();
            }

            return BarCode;
        }

        #endregion

        #region 重写

        #region delete
        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="keyValue">键值</param>
        public override void Delete(ValueType keyValue)
        {
            //验证，检查服务区是否有配料该物品
            if (new RAWMATERIAL(Transaction).GetCount("WHERE RAWMATERIALBASE_ID = " + keyValue.ToString()) > 0)
            {
                // The reference count runs through a RAWMATERIAL object on this instance's
                // Transaction. Throwing here stops before base.Delete, so the row stays in place.
                throw new Exception("服务区已关联该原材料，删除失败！");
            }
            // The base row is removed only when no service-area material row points at the
            // key being deleted.
            base.Delete(keyValue);
        }

        #endregion

        #region insert
        /// <summary>
        /// 新增对象
        /// </summary>
        public override void Insert()
        {
            // OPERATE_DATE is reset to now when it is unset or in the past, so only a future date
            // set by the caller is kept.
            if (OPERATE_DATE == null || OPERATE_DATE < System.DateTime.Now)
            {
                OPERATE_DATE = System.DateTime.Now;
            }
            // A code is generated only when none was supplied. PROVINCE_ID must then have a value,
            // because its Value is read directly.
            if (string.IsNullOrEmpty(RAWMATERIAL_CODE))
            {
                RAWMATERIAL_CODE = GetRawMaterialCode(this.PROVINCE_ID.Value);
            }
            base.Insert();
        }
        #endregion

        #region update
        /// <summary>
        /// 更新对象
        /// </summary>
        /// <returns></returns>
        public override bool Update()
        {
            if (OPERATE_DATE == null || OPERATE_DATE < System.DateTime.Now)
            {
                OPERATE_DATE = System.DateTime.Now;
            }

            // The base row is written first, because the subquery in UpdateServerpartInfo reads
            // the stored values. Calling it earlier would copy the old data.
            bool result = base.Update();

            // The number of service-area rows changed is discarded. The method returns only the
            // base update's result.
            UpdateServerpartInfo(Transaction, KeyID);
            return result;
        }


        #endregion

        /// <summary>
        /// 把原始信息插入临时表
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="_RAWMATERIALBASE_ID"></param>
        /// <param name="ModifyDesc"></param>
        /// <returns></returns>
        public static int CopyToHis(Transaction transaction, string _RAWMATERIALBASE_ID, string ModifyDesc)
        {
            // INSERT…SELECT copies the row as it stands when this is called into
            // T_RAWMATERIAL_HIS, so it must run before an update to keep the old values.
            // RAWMATERIAL_DESC receives ModifyDesc instead of the row's own description. Both
            // values are bound parameters. The return value is the number of rows inserted, which
            // is 0 when the id does not exist.
            string SQL = @"INSERT INTO SENDREC_STORAGE.T_RAWMATERIAL_HIS (
                    RAWMATERIALBASE_ID,RAWMATERIAL_TYPEID,RAWMATERIAL_NAME,
                    RAWMATERIAL_BARCODE,RAWMATERIAL_RULE,RAWMATERIAL_UNIT,UNIT_COUNT,
                    RAWMATERIAL_PURCHASEPRICE,FLOATING_RATIO,RAWMATERIAL_MAXPRICE,
                    DOWNWARDFLOATING_RATIO,RAWMATERIAL_MINPRICE,PROVINCE_ID,PROVINCE_CODE,
                    RAWMATERIAL_STATE,OPERATE_DATE,RAWMATERIAL_DESC) 
                SELECT 
                    RAWMATERIALBASE_ID,RAWMATERIAL_TYPEID,RAWMATERIAL_NAME,
                    RAWMATERIAL_BARCODE,RAWMATERIAL_RULE,RAWMATERIAL_UNIT,UNIT_COUNT,
                    RAWMATERIAL_PURCHASEPRICE,FLOATING_RATIO,RAWMATERIAL_MAXPRICE,
                    DOWNWARDFLOATING_RATIO,RAWMATERIAL_MINPRICE,PROVINCE_ID,PROVINCE_CODE,
                    RAWMATERIAL_STATE,OPERATE_DATE,:MODIFY_DESC 
                FROM 
                    SENDREC_STORAGE.T_RAWMATERIALBASE 
                WHERE 
                    RAWMATERIALBASE_ID = :RAWMATERIALBASE_ID";

            return new RAWMATERIALBASE(transaction).ExecuteNonQuery(SQL, new Dictionary<string, object>()
            {
                { "MODIFY_DESC", ModifyDesc },
                { "RAWMATERIALBASE_ID", _RAWMATERIALBASE_ID }
            });
        }

        /// <summary>
        /// 在原材料基础库中更新中更新后，同步更新各服务区信息
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="_RAWMATERIALBASE_ID"></param>
        /// <returns></returns>
        public static int UpdateServerpartInfo(Transaction transaction, string _RAWMATERIALBASE_ID)
        {
            // A correlated update overwrites type, name, barcode and unit on every T_RAWMATERIAL
            // row carrying this base id, and sets OPERATE_DATE to the database SYSDATE. Other
            // columns keep their service-area values. Returns the number of rows touched.
            string SQL = @"UPDATE SENDREC_STORAGE.T_RAWMATERIAL A 
                SET (
                        RAWMATERIAL_TYPEID,RAWMATERIAL_NAME,
                        RAWMATERIAL_BARCODE,RAWMATERIAL_UNIT,OPERATE_DATE) = (
                    SELECT 
                        RAWMATERIAL_TYPEID,RAWMATERIAL_NAME,
                        RAWMATERIAL_BARCODE,RAWMATERIAL_UNIT,SYSDATE 
                    FROM 
                        SENDREC_STORAGE.T_RAWMATERIALBASE B 
                    WHERE 
                        A.RAWMATERIALBASE_ID = B.RAWMATERIALBASE_ID) 
                WHERE 
                    A.RAWMATERIALBASE_ID = :RAWMATERIALBASE_ID";

            return new RAWMATERIALBASE(transaction).ExecuteNonQuery(SQL, new Dictionary<string, object>()
            {
                { "RAWMATERIALBASE_ID", _RAWMATERIALBASE_ID }
            });
        }

        #endregion

        #region 绑定菜单树加速

        #region 绑定菜单

        #region 食堂菜单
        /// <summary>
        /// Recursive builder. It takes the type rows whose COMMODITYTYPE_PID equals pid, starting
        /// from "-1". For each type it makes a node labelled "【code】name", adds that type's
        /// materials as leaves, then recurses so child types land in the same node's ChildNodes.
        /// ShowImgUrl is not passed down, so only top-level type nodes receive the icon.
        /// </summary>
        public static void BingdingRawMaterialTreeView(TreeNodeCollection nodes, DataTable dtRawMaterialType, DataTable dtRawMaterial, string pid = "-1",
            string obscureName = "", string _CanUrl = "", string parameter = "", string ChildCanUrl = "", string ChildParameter = "", bool ShowImgUrl = false)
        {
            System.Data.DataRow[] Rows = dtRawMaterialType.Select("COMMODITYTYPE_PID = '" + pid + "'", "COMMODITYTYPE_INDEX,COMMODITYTYPE_CODE");
            foreach (DataRow dr in Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = "【" + dr["COMMODITYTYPE_CODE"].ToString() + "】" + dr["COMMODITYTYPE_NAME"].ToString();
                //为ASPX页设计，其它Web后要重写处理
                if (!string.IsNullOrEmpty(_CanUrl))
                {
                    // Type links carry the encrypted COMMODITYTYPE_ID as RAWMATERIAL_TYPEID, with
                    // parameter appended after the built URL. Leaf links append ChildParameter to
                    // the encrypted id value itself instead.
                    node.NavigateUrl = SuperMap.RealEstate.Web.Utility.UriHelper.AddRequestToUrl(_CanUrl, "RAWMATERIAL_TYPEID", System.RealEstate_Extend.ToEncrypt(dr["COMMODITYTYPE_ID"])) + parameter;
                }
                else
                {
                    node.NavigateUrl = "javascript:void(0)";
                }
                node.ImageToolTip = "COMMODITYTYPE";
                if (ShowImgUrl)
                {
                    node.ImageUrl = "/Portal/Icons/ObjectType.png";
                }
                node.Expanded = false;

                DataRow[] RowList = dtRawMaterial.Select("RAWMATERIAL_TYPEID = '" + dr["COMMODITYTYPE_ID"].ToString() + "'", "RAWMATERIAL_NAME");
                foreach (DataRow RowItem in RowList)
                {

                    TreeNode childnode = new TreeNode();
                    childnode.Text = RowItem["RAWMATERIAL_NAME"].ToString();

                    if (!string.IsNullOrEmpty(ChildCanUrl))
                    {
                        childnode.NavigateUrl = SuperMap.RealEstate.Web.Utility.UriHelper.AddRequestToUrl(ChildCanUrl, "RAWMATERIALBASE_ID", System.RealEstate_Extend.ToEncrypt(RowItem["RAWMATERIALBASE_ID"]) + ChildParameter);
                    }
                    else
                    {
                        childnode.NavigateUrl = "javascript:void(0)";
                    }
                    childnode.ImageToolTip = "RAWMATERIAL";
                    childnode.ImageUrl = "";
                    childnode.Expanded = false;

                    // With a filter term, a material leaf is kept only when its name contains the
                    // term, using String.Contains, which is case-sensitive.
                    if (!string.IsNullOrEmpty(obscureName))
                    {
                        if (childnode.Text.Contains(obscureName))
                        { node.ChildNodes.Add(childnode); }
                    }
                    else
                    {
                        node.ChildNodes.Add(childnode);
                    }
                }
                BingdingRawMaterialTreeView(node.ChildNodes, dtRawMaterialType, dtRawMaterial, dr["COMMODITYTYPE_ID"].ToString(), obscureName, _CanUrl, parameter, ChildCanUrl, ChildParameter);

                // Keep rule: with a filter, a type is kept if it has any kept child or its own
                // label contains the term. Without a filter, a type is kept only if it ends up
                // with at least one child, so types with no materials and no kept subtypes are
                // dropped.
                if (!string.IsNullOrEmpty(obscureName))
                {
                    if (node.ChildNodes.Count == 0)
                    {
                        if (node.Text.Contains(obscureName))
                        { nodes.Add(node); }
                    }
                    else
                    {
                        nodes.Add(node);
                    }
                }
                else
                {
                    if (node.ChildNodes.Count > 0)
                    {
                        nodes.Add(node);
                    }
                }
                // Only top-level types are expanded. The node is already in the collection, and
                // the flag still applies because the same object is referenced.
                if (pid == "-1")
                    node.Expanded = true;
            }
        }
        #endregion

        #endregion

        #endregion

    }
}
