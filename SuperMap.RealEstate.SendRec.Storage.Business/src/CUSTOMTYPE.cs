/*
 * Manages a tree of custom commodity types in T_CUSTOMTYPE, where each row names its parent
 * through TYPE_PID. GetBindingDataSource builds the filtered SQL query that feeds two binders. The
 * drop-down binder starts at parent -1 and flattens the tree depth-first into leveled ListItemEx
 * entries. The tree-view binder either loads children eagerly or marks nodes for on-demand
 * population. GetSubType loads the table once and walks it in memory to collect descendant IDs,
 * and Delete refuses to remove a type that still has children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.UI.WebControls;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.SendRec.Storage.Interface;
using SuperMap.RealEstate.SendRec.Storage.Model;
using SuperMap.RealEstate.SendRec.Storage.References;
using SuperMap.RealEstate.Web.UI.WebControls;
using SuperMap.RealEstate.Web.Utility;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 自定义商品类别
    /// </summary>
    public class CUSTOMTYPE : SuperMap.RealEstate.SendRec.Storage.References.CUSTOMTYPE
    {
        #region 构造函数集合

        public CUSTOMTYPE() { }
        public CUSTOMTYPE(IBusinessModel outer) : base(outer) { }
        public CUSTOMTYPE(Transaction transaction) : base(transaction) { }
        public CUSTOMTYPE(DataRow dataRow) : base(dataRow) { }
        public CUSTOMTYPE(DataRow dataRow, IBusinessModel outer) : base(dataRow, outer) { }
        public CUSTOMTYPE(DataRow dataRow, Transaction transaction) : base(dataRow, transaction) { }

        #endregion

        #region 通用方法区

        /// <summary>
        /// 填充数据滤网中的集合
        /// </summary>
        /// <param name="whereSQLString"></param>
        /// <returns></returns>
        public List<CUSTOMTYPE> FillCollection(string whereSQLString, Dictionary<string, object> Parameters = null)
        {
            // Runs FillDataTable with the where clause and optional parameters, then wraps each
            // row in a CUSTOMTYPE built with this instance as its outer model; no rows gives an
            // empty list.
            List<CUSTOMTYPE> curCollection = new List<CUSTOMTYPE>();

            DataTable dt = this.FillDataTable(whereSQLString, Parameters);
            foreach (DataRow dr in dt.Rows)
            {
                using (CUSTOMTYPE tempCUSTOMTYPE = new CUSTOMTYPE(dr, this))
                {
                    curCollection.Add(tempCUSTOMTYPE);
                }
            }
            return curCollection;
        }

        #region 下拉绑定

        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        /// <param name="items">下拉选项集合</param>
        /// <param name="disabledValue">禁用节点</param>
        public void BindingDropDownList(List<ListItemEx> items, string disabledValue, String USER_ID)
        {
            // Passes status as false, so rows are not re-filtered by TYPE_STATE during the walk.
            BindingDropDownList(items, disabledValue, false, USER_ID);
        }

        //状态为1的数据
        public void BindingDropDownList(List<ListItemEx> items, string disabledValue, bool status, String USER_ID)
        {
            // Loads the user's types with TYPE_STATE = 1, with no parent filter because pid is
            // empty, then starts the walk at parent "-1" and level 0. The rows come ordered by
            // TYPE_PID and TYPE_INDEX, so siblings keep their index order.
            DataTable dt = GetBindingDataSource(string.Empty, string.Empty, true, USER_ID);
            BindingDropDownList(dt.Rows, "-1", items, disabledValue, 0, true, status);
        }

        /// <summary>
        /// 循环递归处理绑定DropDownList数据源
        /// </summary>
        /// <param name="dataRows"></param>
        /// <param name="pid">父节点ID</param>
        /// <param name="items">传入的Items引用</param>
        /// <param name="disabledValue">禁用的选项的Value</param>
        /// <param name="level">等级，用于控制缩进</param>
        /// <param name="disabled">是否禁用该节点，用于处理节点是禁用选项的子节点时的情况</param>
        private void BindingDropDownList(DataRowCollection dataRows, string pid, List<ListItemEx> items, string disabledValue, int level, bool disabled, bool status)
        {
            foreach (DataRow dr in dataRows)
            {
                // Only children of pid are taken. With status true, a row whose TYPE_STATE is not
                // "1" is skipped together with its whole subtree, because the recursion never
                // reaches it. Each level rescans the full row collection, so the cost grows with
                // rows times nodes.
                if (dr["TYPE_PID"].ToString() != pid || (status && dr["TYPE_STATE"].ToString() != "1"))//状态为1的权限
                {
                    continue;
                }
                bool disabled1 = disabled;
                ListItemEx _Item = new ListItemEx();
                _Item.Value = dr["CUSTOMTYPE_ID"].ToString();
                _Item.Text = dr["TYPE_NAME"].ToString();

                _Item.Level = level;
                // Enabled follows TYPE_STATE, and the row whose ID equals disabledValue is then
                // forced off. Its children are still added and keep their own state.
                if (dr["TYPE_STATE"].ToString() == "1")
                {
                    _Item.Enabled = true;
                }
                else
                {
                    _Item.Enabled = false;
                }
                if (dr["CUSTOMTYPE_ID"].ToString() == disabledValue) //是禁用项
                {
                    _Item.Enabled = false;
                }
                // The item is added before its children are visited, so each parent precedes its
                // subtree. Level grows by one per depth: root 0, child 1, grandchild 2.
                items.Add(_Item);
                //递归调用，为了按照树状结构的先后排列加载DropDownList的Items
                BindingDropDownList(dataRows, dr["CUSTOMTYPE_ID"].ToString(), items, disabledValue, level + 1, disabled1, status);
            }
        }

        /// <summary>
        /// 绑定树形表结构
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="nodes">节点列表</param>
        /// <param name="obscureName">模糊字符串</param>
        /// <param name="withChildNodes">是否包含子节点</param>
        public void BindingTreeView(string pid, TreeNodeCollection nodes, string obscureName, bool withChildNodes, string ID_Encrypt, string NodeUrl = "", string NodeUrlParam = "", string USER_ID = "", bool ShowCheckBoxes = false, bool IsValid = false)
        {
            // Loads the rows under pid for the user, keeping only TYPE_STATE = 1 when IsValid is
            // set; an empty pid applies no parent filter.
            DataTable dt = GetBindingDataSource(pid, string.Empty, IsValid, USER_ID);
            // Walks backwards and inserts each node at index 0, so the new nodes end up in query
            // order ahead of any nodes already present. For rows A, B, C: C goes in first, then B
            // before it, then A, giving A, B, C.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                TreeNode node = new TreeNode();
                // A fixed prefix is always shown, and rows with CONTROL_STATE "1" also get a
                // suffix marker.
                if (dr["CONTROL_STATE"].ToString() != "1")
                    node.Text = "【0】" + dr["TYPE_NAME"].ToString();
                else
                    node.Text = "【0】" + dr["TYPE_NAME"].ToString() + "【自出】";

                // With a NodeUrl, the link carries the encrypted ID, NodeUrlParam and the
                // Module_ID value; without one, clicking does nothing.
                if (NodeUrl != "")
                {
                    node.NavigateUrl = UriHelper.AddRequestToUrl(NodeUrl + "?ID=" + dr["CUSTOMTYPE_ID"].ToEncrypt() + NodeUrlParam,
                        "Module_ID", ID_Encrypt);
                }
                else
                {
                    node.NavigateUrl = "javascript:void(0)";
                }
                node.ToolTip = "CustomType";
                node.Value = dr["CUSTOMTYPE_ID"].ToString();
                node.ImageToolTip = "CUSTOMTYPE";
                node.ImageUrl = "";
                node.Expanded = false;
                nodes.AddAt(0, node);
                // By default the TreeView asks for children when the node is expanded instead of
                // loading them now.
                node.PopulateOnDemand = true;

                // A search or withChildNodes loads the full subtree now by recursing with the same
                // options, so on-demand population is switched off for this node.
                if (!string.IsNullOrEmpty(obscureName) || withChildNodes)
                {
                    BindingTreeView(dr["CUSTOMTYPE_ID"].ToString(), node.ChildNodes, obscureName, withChildNodes, ID_Encrypt, NodeUrl, NodeUrlParam, USER_ID, ShowCheckBoxes, IsValid);
                    node.PopulateOnDemand = false;
                }
                // In search mode, a leaf stays only if its displayed text, prefix included,
                // contains obscureName ignoring case. A node that still has children after its own
                // subtree was filtered is kept and expanded, so the matches under it are visible.
                if (!string.IsNullOrEmpty(obscureName))
                {
                    if (node.ChildNodes.Count == 0)
                    {
                        if (node.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0)
                        {
                            nodes.Remove(node);
                        }
                    }
                    else
                    {
                        node.Expanded = true;
                    }
                }
            }
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="pid">父节点ID</param>
        /// <returns></returns>
        public DataTable GetBindingDataSource(string pid, String USER_ID)
        {
            // Neither name nor state filtering applies here, only the parent and user filters.
            return GetBindingDataSource(pid, string.Empty, false, USER_ID);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetBindingDataSource(string pid, string obscureName, bool JudgeValid = false, String USER_ID = "")
        {
            string judgeValid = string.Empty;
            // The four placeholders take the parent, name, state and user filters in that order.
            // The first is always present (at least 1=1), so the others can begin with "and".
            string sql = @"select CUSTOMTYPE_ID,CONTROL_STATE,TYPE_NAME,TYPE_STATE,TYPE_PID from T_CUSTOMTYPE 
                where {0} {1} {2} {3} order by TYPE_PID,TYPE_INDEX";
            // pid must parse as an integer under invariant culture, or long.Parse throws
            // FormatException; "12" becomes TYPE_PID=12.
            string filter1 = string.IsNullOrEmpty(pid) ? " 1=1 " : " TYPE_PID=" + long.Parse(pid, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            // Single quotes are doubled so the name stays inside the SQL literal; a'b becomes
            // a''b.
            string filter2 = string.IsNullOrEmpty(obscureName) ? "" : "and TYPE_NAME like '%" + obscureName.Replace("'", "''") + "%'";
            if (JudgeValid)
            {
                judgeValid = "and TYPE_STATE = 1";
            }
            // USER_ID is compared with PROVINCE_CODE and SERVERPART_ID joined by SQL ||
            // concatenation, so "AB" and "12" match "AB12". An empty USER_ID drops the filter.
            string userid = (!string.IsNullOrEmpty(USER_ID))?" AND PROVINCE_CODE || SERVERPART_ID = '" + USER_ID.Replace("'", "''") + "'":"";

            string sqlstr = string.Format(sql, filter1, filter2, judgeValid, userid);

            return ExecuteDataTable(sqlstr);
        }

        /// <summary>
        /// 获取局部搜索结果的数据源
        /// </summary>
        /// <param name="_SourceDataTable"></param>
        /// <param name="pid"></param>
        /// <param name="obscureName"></param>
        /// <returns></returns>
        public DataTable GetBindingDataSource(DataTable _SourceDataTable, string pid, string obscureName, bool JudgeValid = false, int USER_ID = 0)
        {
            // Copy followed by clearing the rows keeps the source schema without its rows, so
            // ImportRow can add matches in the same shape while the source stays untouched.
            DataTable dt2 = _SourceDataTable.Copy();
            dt2.Rows.Clear();

            string sqlstr = string.Empty;
            //无父节点
            sqlstr += (string.IsNullOrEmpty(pid) ? "1=1" : "TYPE_PID=" + pid);
            //商品类别名称的检索
            sqlstr += (string.IsNullOrEmpty(obscureName) ? "" : " AND TYPE_NAME like '%" + obscureName + "%'");
            //使用的状态
            sqlstr += (JudgeValid ? " AND TYPE_STATE=1" : " AND TYPE_STATE=0");

            // Filters in memory. Unlike the SQL overload, JudgeValid false selects only TYPE_STATE
            // = 0 rows rather than all rows.
            DataRow[] ArrearageDataRows = _SourceDataTable.Select(sqlstr);
            foreach (DataRow dr in ArrearageDataRows)
            {
                dt2.ImportRow(dr);
            }

            return dt2;
        }

        private string getlevelText(int level)
        {
            string reval = "";
            for (int i = 0; i < level; i++)
            {
                reval += "&nbsp;&nbsp;";
            }
            return String.IsNullOrEmpty(reval) ? "" : System.Web.HttpContext.Current.Server.HtmlDecode(reval);
        }

        #endregion

        /// <summary>
        /// 删除商品类别
        /// 1.如果有子分类则不能删除
        /// 2.在删除类别之前要先删除与这个类别有关的关联表数据
        /// </summary>
        public override void Delete()
        {
            // The child check runs first, so a type with children throws before any row is
            // deleted. Otherwise its T_RTCUSTOMTYPE links go first, then the base delete removes
            // the type itself.
            if (GetCount("where TYPE_PID = " + this.CUSTOMTYPE_ID.ToString()) > 0)
            {
                throw new Exception("存在子类别，不能删除");
            }
            string deleteRT = "DELETE FROM SENDREC_STORAGE.T_RTCUSTOMTYPE WHERE CUSTOMTYPE_ID = " + this.CUSTOMTYPE_ID.ToString();
            ExecuteNonQuery(deleteRT);
            base.Delete();
        }



        public void GetSubType(ref string RetString, string Pid, string obscureName, bool isValid, String M_USER_ID, DataTable _SearchDataTable = null)
        {
            if (_SearchDataTable == null)
            {
                // The table for M_USER_ID is loaded only on the first call and then handed down to
                // each recursive call.
                _SearchDataTable = GetCommodityTypeDataSource(M_USER_ID);
            }

            // Pid goes in unquoted, so it must be numeric text. The name filter applies at every
            // level, so a child that does not match also hides all its descendants.
            string sqlstr = "TYPE_PID = " + Pid
                + (obscureName == "" ? "" : " AND TYPE_NAME LIKE '%" + obscureName + "%'");

            DataRow[] Drs = _SearchDataTable.Select(sqlstr);

            if (Drs.Length == 0)
            {
                return;
            }

            foreach (DataRow Dr in Drs)
            {
                // IDs are appended depth-first with no leading comma. For Pid 1 with children 2
                // and 5, where 2 has child 3, an empty RetString becomes 2,3,5 if the rows come in
                // that order.
                RetString += (RetString == "" ? Dr["CUSTOMTYPE_ID"].ToString() : "," + Dr["CUSTOMTYPE_ID"].ToString());

                GetSubType(ref RetString, Dr["CUSTOMTYPE_ID"].ToString(), obscureName, isValid, M_USER_ID, _SearchDataTable);
            }
        }

        private DataTable GetCommodityTypeDataSource(String M_USER_ID)
        {
            // An empty M_USER_ID loads every type. A null one yields a WHERE comparing the joined
            // columns with an empty string. Rows are ordered by TYPE_PID, TYPE_INDEX and
            // TYPE_NAME.
            string sql = @"select CUSTOMTYPE_ID,TYPE_NAME,TYPE_STATE,TYPE_PID from T_CUSTOMTYPE "
                + (M_USER_ID == "" ? "" : "WHERE PROVINCE_CODE || SERVERPART_ID = '" + (M_USER_ID ?? "").Replace("'", "''") + "'")
                + " order by TYPE_PID,TYPE_INDEX,TYPE_NAME";

            return ExecuteDataTable(sql);
        }

        #endregion
    }
}
