/*
 * Builds the pick lists and trees that web pages show for the logged-in user: merchants,
 * provinces, service areas, shops, goods types and warehouses. It also deletes check records dated
 * after a start time. Rights come from COOP_MERCHANT tables keyed by user id, and most queries
 * fold ids into comma lists with WM_CONCAT, which later code splits again or pastes into IN lists.
 * Most numeric text from callers passes through ToNumberList before it is joined into SQL, and
 * every query runs on the Transaction the caller passes in. The tree builders fill a TreeView,
 * mostly drop branches that end up empty, and put ids into link query strings through
 * RealEstate_Extend.ToEncrypt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using SuperMap.RealEstate.CoreFrameWork;
using SuperMap.RealEstate.Identity;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web.UI.WebControls;
using SuperMap.RealEstate.Coop.Merchant.Business;
using SuperMap.RealEstate.MobileServicePlatform.Business;
using System.Web;

namespace SuperMap.RealEstate.SendRec.Storage.Business
{
    /// <summary>
    /// 公共辅助类
    /// </summary>
    public class CommonHelper
    {
        /// <summary>
        /// Rewrites a comma-separated list so each item is a plain invariant-culture decimal, which
        /// lets callers join the result into SQL text as numbers or IN lists. Blank or null input
        /// comes back unchanged. Any item that is not blank and does not parse as a number throws
        /// FormatException, so the calling method fails before its query is built.
        /// </summary>
        internal static string ToNumberList(string value)
        {
            // Null, empty or all-space input is returned as is, so callers that then call Split on
            // the result need a non-null argument.
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            // Each item is parsed with NumberStyles.Number, which allows surrounding spaces, a
            // sign and a decimal point, and is then printed back; blank items between commas stay
            // blank. Example: " 12 , -3.50,,7" becomes "12,-3.50,,7", since decimal keeps the
            // scale of 3.50.
            return string.Join(",", value.Split(',').Select(s => string.IsNullOrWhiteSpace(s) ? s :
                decimal.Parse(s, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        /// <summary>
        /// 删除盘点车
        /// </summary>
        /// <param name="ServerPart_ID">服务区ID</param>
        /// <param name="StartDate">盘点车开始时间</param>
        public static bool DeleteCheckCommodity(string ServerPart_ID, string StartDate, Transaction _Transaction)
        {
            // Any exception, whether from date parsing, the query or a delete, is caught and
            // turned into a false result; the caller owns the transaction and any work already
            // done in it.
            try
            {
                CHECKCOMMODITY _CHECKCOMMODITY = new CHECKCOMMODITY(_Transaction);
                // StartDate is parsed with the invariant culture and rewritten in a fixed 24-hour
                // form that matches the TO_DATE mask in the query, so the database reads it the
                // same way whatever the server culture is.
                string _StartDate = DateTime.Parse(StartDate, CultureInfo.InvariantCulture)
                    .ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                // Selects the check records of the given service area that are dated strictly
                // after the start time and have CHECK_STATE 1; a record dated exactly at StartDate
                // is kept.
                List<CHECKCOMMODITY> _CHECKCOMMODITYList = _CHECKCOMMODITY.FillCollection("WHERE SERVERPART_ID = " + ToNumberList(ServerPart_ID) +
                    " AND CHECKDATE > TO_DATE('" + _StartDate + "','YYYY-MM-DD HH24:MI:SS') AND CHECK_STATE = 1", null);
                // Each selected record is undone in three steps that share the same transaction.
                foreach (CHECKCOMMODITY item in _CHECKCOMMODITYList)
                {
                    // Stock rows linked to this check through its detail rows go from
                    // OPERATE_STATE 8000 back to 1000. This has to run before the details are
                    // deleted, because the EXISTS test finds the stock rows only through those
                    // detail rows.
                    item.ExecuteNonQuery(@"UPDATE SENDREC_STORAGE.T_SERVERPARTSTOCK A SET OPERATE_STATE = 1000 
                        WHERE OPERATE_STATE = 8000 AND EXISTS(SELECT 1 FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL B 
                        WHERE A.SERVERPARTSTOCK_ID = B.SERVERPARTSTOCK_ID AND CHECKCOMMODITY_ID = " + item.CHECKCOMMODITY_ID + ")", null);
                    // With the stock states reset, the detail rows of this check are removed, so
                    // no detail row refers to a deleted check.
                    item.ExecuteNonQuery(
                        "DELETE FROM SENDREC_STORAGE.T_CHECKCOMMODITYDETAIL WHERE CHECKCOMMODITY_ID = " +
                        item.CHECKCOMMODITY_ID, null);
                    // Finally the check record itself is deleted through its own entity.
                    item.Delete();
                }
                // Reached only when every selected record went through all three steps; an empty
                // selection also returns true.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Refills a category drop-down for the current user. COMMODITY_TYPE chooses which goods
        /// type codes are passed on: "1000" asks for type '3000' within serverIds, "2000" asks for
        /// '1000' and '2000' within Merchants_IDS, and any other value, null included, asks for all
        /// three within Merchants_IDS. _PassportInfo.ID must have a value, since .Value is read.
        /// </summary>
        public static void BindDropDownListEx(DropDownListEx COMMODITYTYPE_NAME, Transaction _Transaction,
                                              PassportInfo _PassportInfo, string COMMODITY_TYPE, string Merchants_IDS,
                                              string serverIds,bool bFalse = true)
        {
            // Existing items are cleared first, so repeated calls don't stack entries.
            COMMODITYTYPE_NAME.Items.Clear();
            // With bFalse set (the default), an "all categories" entry with value "1=1" leads the
            // list; pass false to get only the real categories.
            if (bFalse)
            {
                COMMODITYTYPE_NAME.Items.Add(new ListItemEx {Value = "1=1", Text = "全部类别"});
            }
            if (COMMODITY_TYPE == "1000")
            {
                // This is the only branch that uses serverIds; the merchant list is passed as
                // empty here.
                new SuperMap.RealEstate.Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).BindingDropDownList(COMMODITYTYPE_NAME.Items, "",true,_PassportInfo.ID.Value,true,null,"'3000'",serverIds,true,"");
            }
            else if (COMMODITY_TYPE == "2000")
            {
                new SuperMap.RealEstate.Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).BindingDropDownList(COMMODITYTYPE_NAME.Items, "", true, _PassportInfo.ID.Value, true, null, "'1000','2000'", "", true, Merchants_IDS);
            }
            else
            {
                new SuperMap.RealEstate.Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).BindingDropDownList(COMMODITYTYPE_NAME.Items, "", true, _PassportInfo.ID.Value, true, null, "'1000','2000','3000'", "", true, Merchants_IDS);
            }
        }
        /// <summary>
        /// 获取商户ddd
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="_PassportInfo"></param>
        /// <returns></returns>
        public DataTable GetMERCHANTS(Transaction _Transaction, PassportInfo _PassportInfo)
        {
            // Returns one row per merchant linked to the user, but only merchants with at least
            // one of the user's rights rows that has both a province and a service area. The id lists carry the
            // province code glued in front of each id, for example province 5 and service area 12
            // give "512". The tree code below matches on that same combined form.
            DataTable _DataTable = new Coop.Merchant.Business.RTUSER(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT 
	                    A.MERCHANTS_ID,B.MERCHANTS_NAME,B.MERCHANTS_STATISTICTYPE,
	                    WM_CONCAT(DISTINCT( C.PROVINCE_CODE || C.SERVERPART_ID)) as SERVERPART_ID,
	                    WM_CONCAT(DISTINCT( C.PROVINCE_CODE || C.SERVERPARTSHOP_ID)) as SERVERPARTSHOP_ID
                    FROM 
	                    COOP_MERCHANT.T_RTUSER A,
	                    COOP_MERCHANT.T_MERCHANTS B ,
	                    COOP_MERCHANT.T_RTAUTOTYPE C
                    WHERE 
	                    A.MERCHANTS_ID = B.MERCHANTS_ID AND B.MERCHANTS_ID = C.MERCHANTS_ID AND A.USER_ID = C.USER_ID AND 
	                    C.PROVINCE_CODE IS NOT NULL AND C.SERVERPART_ID IS NOT NULL   AND A.USER_ID = {0}
                    GROUP BY A.MERCHANTS_ID,B.MERCHANTS_NAME ,B.MERCHANTS_STATISTICTYPE ", _PassportInfo.ID));
            return _DataTable;
        }
        /// <summary>
        /// Returns one row per province code for the user, each with comma lists of the distinct
        /// service area ids and shop ids that the user's rights rows hold under that province; a
        /// user with no rights rows gets an empty table. strUid goes through ToNumberList, so it
        /// must be numeric text.
        /// </summary>
        public static DataTable GetByJurisdiction(string strUid, Transaction _Transaction)
        {
            DataTable _DataTable = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT PROVINCE_CODE,WMSYS.WM_CONCAT(DISTINCT(SERVERPART_ID)) AS SERVERPART_ID,
                    WMSYS.WM_CONCAT(DISTINCT(SERVERPARTSHOP_ID)) AS SERVERPARTSHOP_ID 
                FROM COOP_MERCHANT.T_RTAUTOTYPE WHERE USER_ID = {0} GROUP BY PROVINCE_CODE", ToNumberList(strUid)));
            return _DataTable;
        }
        /// <summary>
        /// Returns a single row whose only column is the comma list of distinct province codes in
        /// the user's rights. Because the aggregate has no GROUP BY, the row exists even when the
        /// user has no rights. Its value is then DBNull, whose ToString() is empty, and that is
        /// what the tree builders test before going on.
        /// </summary>
        public static DataTable GetByJurisdictionProvince(string strUid, Transaction _Transaction)
        {
            DataTable _DataTable = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(
                string.Format(
                    @"SELECT WMSYS.WM_CONCAT(DISTINCT(PROVINCE_CODE)) AS PROVINCE_CODE FROM COOP_MERCHANT.T_RTAUTOTYPE WHERE USER_ID = {0}", 
                    ToNumberList(strUid)));
            return _DataTable;
        }
        /// <summary>
        /// Returns one row with two comma lists in the province-prefixed form that GetMERCHANTS
        /// also produces; for example, province 5 with service area 12 and shop 40 gives "512" and
        /// "540".
        /// </summary>
        public static DataTable GetByJusticeTableProvinceServer(string strUid, Transaction _Transaction)
        {
            DataTable _DataTable = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT WMSYS.WM_CONCAT(DISTINCT(PROVINCE_CODE || SERVERPART_ID)) AS SERVERPART_ID,
                    WMSYS.WM_CONCAT(DISTINCT(PROVINCE_CODE || SERVERPARTSHOP_ID)) AS SERVERPARTSHOP_ID 
                FROM COOP_MERCHANT.T_RTAUTOTYPE WHERE USER_ID = {0}", ToNumberList(strUid)));
            return _DataTable;
        }
        /// <summary>
        /// Returns one row holding the comma list of the user's merchant ids, or DBNull when there
        /// are none; GetWarehouseValue pastes this list into an IN clause. DISTINCT is not used
        /// here, so a merchant linked twice appears twice.
        /// </summary>
        public static DataTable GetByJusticeTableMerchant(string strUid, Transaction _Transaction)
        {
            DataTable _DataTable = new Coop.Merchant.Business.RTUSER(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT WMSYS.WM_CONCAT(MERCHANTS_ID) AS MERCHANTS_ID 
                FROM COOP_MERCHANT.T_RTUSER WHERE USER_ID = {0}", ToNumberList(strUid)));
            return _DataTable;
        }
        /// <summary>
        /// Returns one row with comma lists of the distinct service area names and shop names bound
        /// to the type ids that GetSubType leaves in the working copy of Warehouse_ID.
        /// </summary>
        public static DataTable GetByJusticeTableWarehouse(string strUid,string Warehouse_ID, Transaction _Transaction)
        {
            // The copy starts as the given id and is passed by ref to GetSubType, which may
            // replace it. The IN list uses whatever text it holds afterwards, so that text has to
            // stay a comma list of numbers for ToNumberList.
            string ssWarehouse_ID = Warehouse_ID;
            new Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).GetSubType(ref ssWarehouse_ID, Warehouse_ID, "");
            DataTable _DataTable = new Coop.Merchant.Business.RTUSER(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT 
                    WM_CONCAT(DISTINCT A.SERVERPART_NAME) AS SERVERPART_NAME,
                    WM_CONCAT(DISTINCT A.SHOPNAME) AS SHOPNAME
                    FROM COOP_MERCHANT.T_RTUSERDEFINEDTYPE A 
                    WHERE A.USERDEFINEDTYPE_ID IN({0})", ToNumberList(ssWarehouse_ID)));
            return _DataTable;
        }
        /// <summary>
        /// 服务区树菜单三级菜单
        /// </summary>
        /// <param name="MyTreeView"></param>
        /// <param name="_PassportInfo"></param>
        /// <param name="_Transaction"></param>
        public void BindServerPartTreeView_Radio(TreeView MyTreeView, PassportInfo _PassportInfo,
                                                           Transaction _Transaction,string obscureName="",string CanUrl="",string requestPar="",bool OpenClick=true)
        {
            // Builds a five-level tree of merchant, province, region type, service area and, when
            // allowed, shop, all under a root that can't be clicked. Regions, provinces and
            // merchants are added only if they ended up with children. A merchant therefore shows
            // only when at least one of its listed service areas has a valid shop in its shop list
            // and falls under a region of one of the user's provinces.
            MyTreeView.Nodes.Clear();
            // ExpandAll acts on the just-cleared, empty tree, so how far the new tree opens comes
            // from each node's Expanded flag.
            MyTreeView.ExpandAll();
            TreeNode _RootNode = new TreeNode();
            _RootNode.NavigateUrl = "";
            _RootNode.Text = "所有商户";
            _RootNode.Value = "";
            _RootNode.ImageToolTip = "";
            _RootNode.Expanded = false;
            // The URL was set empty just above, so this test always holds and the root is never
            // selectable.
            if (_RootNode.NavigateUrl == "")
            {
                _RootNode.SelectAction = TreeNodeSelectAction.None; //不可点击
            }
            // The user's province codes come back as one comma list; with no rights the value is
            // DBNull and the whole tree is left empty.
            System.Data.DataTable _DataTable = GetByJurisdictionProvince(_PassportInfo.ID.ToString(), _Transaction);
            if (_DataTable != null && _DataTable.Rows.Count > 0 && _DataTable.Rows[0][0] != null && _DataTable.Rows[0][0].ToString()!="")
            {
                foreach (DataRow MerchantsRow in GetMERCHANTS(_Transaction, _PassportInfo).Rows)
                {
                    // Merchants whose MERCHANTS_STATISTICTYPE is "1000" get no shop level; the
                    // same flag travels, encrypted, in every link of that merchant.
                    bool bShopShow = true;
                    if (MerchantsRow["MERCHANTS_STATISTICTYPE"] != null && MerchantsRow["MERCHANTS_STATISTICTYPE"].ToString() == "1000")
                    {
                        bShopShow = false;
                    }
                    // The merchant name is encrypted once here and reused in every link under this
                    // merchant, while the node text uses the plain name.
                    string MERCHANTS_NAME = RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_NAME"]);
                    TreeNode _MerchantNode = new TreeNode();
                    // With OpenClick, the merchant link carries bInsert=1 and then requestPar as
                    // raw text right after Title=; without it, the node is not selectable.
                    if (OpenClick)
                    {
                    _MerchantNode.NavigateUrl = CanUrl+"?MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_ID"]) +
                                                "&MERCHANTS_NAME=" + MERCHANTS_NAME + "&bShopShow=" +
                                                RealEstate_Extend.ToEncrypt(bShopShow) + "&bInsert=1&Title="+requestPar;

                     }
                    else
                    {
                        _MerchantNode.NavigateUrl = "";
                        _MerchantNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                    }
                    _MerchantNode.Text = MerchantsRow["MERCHANTS_NAME"].ToString();
                    _MerchantNode.Value = MerchantsRow["MERCHANTS_ID"].ToString();
                    _MerchantNode.Expanded = true;
                    _MerchantNode.ImageToolTip = "MERCHANTS";
                    // Turns the province-prefixed lists from GetMERCHANTS into the inside of a
                    // quoted IN list. For example, "512,513" becomes 512','513, and the query text
                    // adds the outer quotes to give ('512','513').
                    string SERVERPART_ID_IN = MerchantsRow["SERVERPART_ID"].ToString().Replace(@",", @"','");
                    string SERVERPATHSHOP_ID_IN = MerchantsRow["SERVERPARTSHOP_ID"].ToString().Replace(@",", @"','");
                    // Reads the region types of the merchant's service areas, one row per region
                    // and province. Areas with no region are put under id 9999 with the name 其他区域
                    // and index 9999, so they sort after regions with a lower index.
                    DataTable alSPREGIONTYPE = new MobileServicePlatform.Business.SERVERPART(_Transaction).ExecuteDataTable(
                        string.Format(
                            @"SELECT SPREGIONTYPE_ID,SPREGIONTYPE_NAME,SPREGIONTYPE_INDEX,PROVINCE_CODE 
                        FROM (
                            SELECT PROVINCE_CODE,NVL(SPREGIONTYPE_ID,9999) as SPREGIONTYPE_ID,
                                NVL(SPREGIONTYPE_NAME,'其他区域') as SPREGIONTYPE_NAME,
                                NVL(A.SPREGIONTYPE_INDEX,9999) as SPREGIONTYPE_INDEX 
                            FROM MOBILESERVICE_PLATFORM.T_SERVERPART A
                            WHERE A.PROVINCE_CODE || A.SERVERPART_ID IN ('{0}')) 
                        GROUP BY SPREGIONTYPE_ID,SPREGIONTYPE_NAME,SPREGIONTYPE_INDEX,PROVINCE_CODE", 
                            SERVERPART_ID_IN));

                    // Reads the service areas in the merchant's list that have at least one valid
                    // shop in the merchant's shop list, narrowed by name when obscureName is
                    // given. Single quotes in the name are doubled so the LIKE literal stays one
                    // string. These rows are not split by province; they are matched to regions
                    // below by region id only.
                    DataTable alSERVERPART = new MobileServicePlatform.Business.SERVERPART(_Transaction).ExecuteDataTable(
                                                 "SELECT SPREGIONTYPE_ID,SERVERPART_INDEX,SERVERPART_CODE,SERVERPART_NAME,SERVERPART_ID " +
                                                 @"FROM MOBILESERVICE_PLATFORM.T_SERVERPART A 
                        WHERE EXISTS(SELECT 1 FROM MOBILESERVICE_PLATFORM.T_SERVERPARTSHOP B 
                            WHERE A.SERVERPART_ID = B.SERVERPART_ID AND B.ISVALID = 1 AND B.PROVINCE_CODE || B.SERVERPARTSHOP_ID IN('" +
                                                 SERVERPATHSHOP_ID_IN + @"')) AND A.PROVINCE_CODE || A.SERVERPART_ID IN ('" + SERVERPART_ID_IN + @"')" +
                                                 (obscureName != "" ? (" AND SERVERPART_NAME LIKE '%" + (obscureName ?? "").Replace("'", "''") + @"%'") : ""));
                    // Reads the valid shops in the merchant's list that also have BUSINESS_STATE
                    // 1000. Because of that extra state test, a service area may appear with no
                    // shop children.
                    DataTable alSERVERPARTSHOP = new MobileServicePlatform.Business.SERVERPARTSHOP(_Transaction).
                        ExecuteDataTable(
                            "SELECT distinct SERVERPARTSHOP_ID,SHOPNAME,SHOPCODE,SERVERPART_ID  " +
                            @"FROM MOBILESERVICE_PLATFORM.T_SERVERPARTSHOP  WHERE PROVINCE_CODE||SERVERPARTSHOP_ID IN ('" +
                            SERVERPATHSHOP_ID_IN + @"') AND ISVALID = 1 AND BUSINESS_STATE = 1000 ");
                    // Loops over every province in the user's rights, not only the merchant's own;
                    // provinces with nothing to show are dropped further down.
                    foreach (string Pid in _DataTable.Rows[0][0].ToString().Split(','))
                    {
                        TreeNode _DIVISION_CODENode = new TreeNode();
                        // The node text is the name that DictionaryHelper returns for this code
                        // under DIVISION_CODE, and it is also encrypted into the Title of the
                        // province link.
                        _DIVISION_CODENode.Text = DictionaryHelper.GetFieldEnumName("DIVISION_CODE",
                                                                                         Pid,
                                                                                         _Transaction);

                        if (OpenClick)
                        {
                        _DIVISION_CODENode.NavigateUrl = CanUrl+"?PROVINCE_CODE=" + RealEstate_Extend.ToEncrypt(Pid) + 
                            "&MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_ID"]) +
                                                 "&MERCHANTS_NAME=" + MERCHANTS_NAME + 
                            "&bShopShow=" + RealEstate_Extend.ToEncrypt(bShopShow) +
                            "&Title=" + RealEstate_Extend.ToEncrypt(_DIVISION_CODENode.Text) + requestPar;
                        }
                        else
                        {
                            _DIVISION_CODENode.NavigateUrl = "";
                            _DIVISION_CODENode.SelectAction = TreeNodeSelectAction.None; //不可点击
                        }
                        _DIVISION_CODENode.Value = Pid;
                        _DIVISION_CODENode.Expanded = true;
                        _DIVISION_CODENode.ImageToolTip = "PROVINCE_CODE";
                        // DataTable.Select narrows the region rows to this province and sorts them
                        // by index; Pid is put in unquoted, so it must be numeric text.
                        foreach (DataRow SPREGIONTYPEROW in
                            alSPREGIONTYPE.Select("PROVINCE_CODE=" + Pid, "SPREGIONTYPE_INDEX ASC "))
                        {
                            TreeNode _SPREGIONTYPENode = new TreeNode();
                            _SPREGIONTYPENode.Text = SPREGIONTYPEROW["SPREGIONTYPE_NAME"].ToString();
                            if (OpenClick)
                            {
                            // Link ids at this level and below use the province-prefixed form,
                            // while the node Value keeps the plain id. For example, province 5 and
                            // region 3 encrypt "53".
                            _SPREGIONTYPENode.NavigateUrl = CanUrl+"?SPREGIONTYPE_ID=" + RealEstate_Extend.ToEncrypt(Pid + SPREGIONTYPEROW["SPREGIONTYPE_ID"]) +
                                                            "&MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_ID"]) +
                                                            "&MERCHANTS_NAME=" + MERCHANTS_NAME + "&bShopShow=" +
                                                            RealEstate_Extend.ToEncrypt(bShopShow)+"&Title="+RealEstate_Extend.ToEncrypt(_SPREGIONTYPENode.Text)+requestPar;
                            }
                            else
                            {
                                _SPREGIONTYPENode.NavigateUrl = "";
                                _SPREGIONTYPENode.SelectAction = TreeNodeSelectAction.None; //不可点击
                            }
                            _SPREGIONTYPENode.Value = SPREGIONTYPEROW["SPREGIONTYPE_ID"].ToString();
                            _SPREGIONTYPENode.Expanded = true;
                            _SPREGIONTYPENode.ImageToolTip = "SERVERPARTTYPE";
                            // ISNULL maps areas without a region to 9999, the same id the region
                            // query gave them, so they land in that catch-all group. Results are
                            // ordered by area index, then by code.
                            DataRow[] alSERVERPARTROW = alSERVERPART.Select(" ISNULL(SPREGIONTYPE_ID,9999) = " + SPREGIONTYPEROW["SPREGIONTYPE_ID"],
                                                                            " SERVERPART_INDEX ASC,SERVERPART_CODE ASC");
                            for (int i = 0; i < alSERVERPARTROW.Length; i++)
                            {
                                TreeNode _SERVERPARTNode = new TreeNode();
                            // Service area links are set whether or not OpenClick is on, so these
                            // nodes stay clickable.
                            _SERVERPARTNode.NavigateUrl = CanUrl+"?SERVERPART_ID=" +
                                                        RealEstate_Extend.ToEncrypt(Pid + alSERVERPARTROW[i]["SERVERPART_ID"]) +
                                                        "&MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_ID"]) +
                                                        "&MERCHANTS_NAME=" + MERCHANTS_NAME + "&bShopShow=" +
                                                        RealEstate_Extend.ToEncrypt(bShopShow)+
                            "&Title="+
                                RealEstate_Extend.ToEncrypt(alSERVERPARTROW[i]["SERVERPART_NAME"])
                                +requestPar;
                                _SERVERPARTNode.Text = alSERVERPARTROW[i]["SERVERPART_NAME"].ToString();
                                _SERVERPARTNode.Value = alSERVERPARTROW[i]["SERVERPART_ID"].ToString();
                                _SERVERPARTNode.Expanded = true;
                                _SERVERPARTNode.ImageToolTip = "SERVERPART";

                                // The shop level is built only when bShopShow is true for this
                                // merchant; shops are matched by plain SERVERPART_ID and ordered
                                // by SHOPCODE.
                                if (bShopShow)
                                {
                                    DataRow[] alSERVERPARTSHOPROW =
                                        alSERVERPARTSHOP.Select(" SERVERPART_ID = " + alSERVERPARTROW[i]["SERVERPART_ID"],
                                                                " SHOPCODE");
                                    for (int j = 0; j < alSERVERPARTSHOPROW.Length; j++)
                                    {
                                        TreeNode SERVERPARTSHOPNode = new TreeNode();
                                        // As with service areas, the shop id in the link is
                                        // prefixed by the province code, and the node is clickable
                                        // whatever OpenClick says.
                                        SERVERPARTSHOPNode.NavigateUrl = CanUrl+"?SERVERPARTSHOP_ID=" +
                                                                         RealEstate_Extend.ToEncrypt(Pid +
                                                                                                    alSERVERPARTSHOPROW[
                                                                                                        j][
                                                                                                        "SERVERPARTSHOP_ID"]) +
                                                                         "&MERCHANTS_ID=" +
                                                                         RealEstate_Extend.ToEncrypt(
                                                                             MerchantsRow["MERCHANTS_ID"]) +
                                                                         "&MERCHANTS_NAME=" + MERCHANTS_NAME +
                                                                         "&bShopShow=" +
                                                                         RealEstate_Extend.ToEncrypt(bShopShow) +
                                                                         "&Title=" +
                                                                         RealEstate_Extend.ToEncrypt(
                                                                             alSERVERPARTSHOPROW[j]["SHOPNAME"])
                                                                         + requestPar;
                                        SERVERPARTSHOPNode.Text = alSERVERPARTSHOPROW[j]["SHOPNAME"].ToString();
                                        SERVERPARTSHOPNode.Value = alSERVERPARTSHOPROW[j]["SERVERPARTSHOP_ID"].ToString();
                                        SERVERPARTSHOPNode.Expanded = true;
                                        SERVERPARTSHOPNode.ImageToolTip = "SERVERPARTSHOP";
                                        _SERVERPARTNode.ChildNodes.Add(SERVERPARTSHOPNode);
                                    }
                                }
                                _SPREGIONTYPENode.ChildNodes.Add(_SERVERPARTNode);
                            }
                            // A region is kept only when at least one service area fell under it.
                            if (_SPREGIONTYPENode.ChildNodes.Count > 0)
                            {
                                _DIVISION_CODENode.ChildNodes.Add(_SPREGIONTYPENode);
                            }
                        }
                        // A province is kept only when it still has a region.
                        if (_DIVISION_CODENode.ChildNodes.Count > 0)
                        {
                            _MerchantNode.ChildNodes.Add(_DIVISION_CODENode);
                        }
                    }
                    // A merchant with no province left is dropped.
                    if (_MerchantNode.ChildNodes.Count > 0)
                    {
                        _RootNode.ChildNodes.Add(_MerchantNode);
                    }
                }
                // If nothing remains, the tree stays empty rather than showing a bare root.
                if (_RootNode.ChildNodes.Count > 0)
                {
                    MyTreeView.Nodes.Add(_RootNode);
                }
            }
        }
        /// <summary>
        /// 获取商户列表
        /// </summary>
        /// <param name="MyTreeView"></param>
        /// <param name="_PassportInfo"></param>
        /// <param name="_Transaction"></param>
        public static void BindMerchantTreeView(TreeView MyTreeView, PassportInfo _PassportInfo,
            Transaction _Transaction, string obscureName = "", string CanUrl = "", string requestPar = "")
        {
            // Lists the user's merchants that have MERCHANTS_STATE 1 under one root, ordered by
            // OPERATE_DATE. With CanUrl set, the root links to CanUrl and each merchant links to
            // CanUrl plus its encrypted MERCHANTS_ID; with CanUrl empty, no node is selectable.
            MyTreeView.Nodes.Clear();
            MyTreeView.ExpandAll();
            TreeNode _RootNode = new TreeNode();
            if (CanUrl!= "")
            {
                _RootNode.NavigateUrl = CanUrl;
            }
            else
            {
                _RootNode.SelectAction = TreeNodeSelectAction.None;
            }
            _RootNode.Text = "所有商家";
            _RootNode.Value = "";
            _RootNode.ImageToolTip = "";
            _RootNode.Expanded = false;
            DataTable _MERCHANTS = new Coop.Merchant.Business.MERCHANTS(_Transaction).ExecuteDataTable(string.Format(
                    @"SELECT A.MERCHANTS_NAME,A.MERCHANTS_ID FROM COOP_MERCHANT.T_MERCHANTS A,COOP_MERCHANT.T_RTUSER B
                WHERE A.MERCHANTS_ID = B.MERCHANTS_ID AND A.MERCHANTS_STATE = 1 AND B.USER_ID = {0} ORDER BY A.OPERATE_DATE",
                    _PassportInfo.ID));
            if (_MERCHANTS != null && _MERCHANTS.Rows.Count > 0)
            {
                foreach (DataRow MerchantsRow in _MERCHANTS.Rows)
                {
                    TreeNode _MerchantNode = new TreeNode();
                    if (CanUrl != "")
                    {
                        _MerchantNode.NavigateUrl = CanUrl+"?MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_ID"].ToString());
                    }
                    else
                    {
                        _MerchantNode.SelectAction = TreeNodeSelectAction.None;
                    }
                    // Names over 10 characters are cut to their first 10 plus "...", and the full
                    // name is kept as the tooltip. A 12-character name shows 10 characters and the
                    // dots; a 10-character name shows as is.
                    if (MerchantsRow["MERCHANTS_NAME"].ToString().Length > 10)
                    {
                        _MerchantNode.Text = MerchantsRow["MERCHANTS_NAME"].ToString().Substring(0, 10) + "...";
                        _MerchantNode.ToolTip = MerchantsRow["MERCHANTS_NAME"].ToString();
                    }
                    else
                    {
                        _MerchantNode.Text = MerchantsRow["MERCHANTS_NAME"].ToString();
                    }
                    _MerchantNode.Value = MerchantsRow["MERCHANTS_ID"].ToString();
                    _MerchantNode.Expanded = true;
                    // Every merchant node opens in the frame or window named MERCHANT.
                    _MerchantNode.Target = "MERCHANT";
                    _MerchantNode.ImageToolTip = "MERCHANT";
                    _RootNode.ChildNodes.Add(_MerchantNode);
                }
            }
            // The root is added only when at least one merchant was found.
            if (_RootNode.ChildNodes.Count > 0)
            {
                MyTreeView.Nodes.Add(_RootNode);
            }
        }
        /// <summary>
        /// 商品所属类型
        /// </summary>
        /// <param name="MyTreeView"></param>
        /// <param name="_PassportInfo"></param>
        /// <param name="_Transaction"></param>
        /// <param name="_MERCHANTS_ID">商户ID</param>
        /// <param name="_SERVERPART_ID">服务区ID</param>
        /// <param name="_SERVERPATHSHOP_ID">门店ID</param>
        public static void BindGoodsTypeTreeView(TreeView MyTreeView, PassportInfo _PassportInfo,
            Transaction _Transaction, string _MERCHANTS_ID, string _SERVERPART_ID, string _SERVERPATHSHOP_ID = "", string _PROVINCE_CODE = "", string obscureName = "", string CanUrl = "", string requestPar = "",string _Target="")
        {
            // Adds a goods-type tree under an "all types" root, but only when the merchant id is
            // found. Level-two nodes are the active children of active top-level types (parent
            // -1). The third level holds the active children of level-two types whose GOODSTYPE is
            // 3000, filtered by the service area, shop, province and name conditions built below.
            // The tree is not cleared here, so callers clear it first if needed.
            Coop.Merchant.Business.MERCHANTS MERCHANTS =
                new SuperMap.RealEstate.Coop.Merchant.Business.MERCHANTS(_Transaction);
            // Convert.ToInt32 throws on text that is not a whole number before any query runs; a
            // null id becomes 0.
            MERCHANTS.MERCHANTS_ID = Convert.ToInt32(_MERCHANTS_ID);
            string SQLCondition = "";
            // When Select returns false, nothing is added to the tree.
            if (MERCHANTS.Select())
            {
                // Both id lists are normalized first; _SERVERPART_ID must not be null, since Split
                // is called on the result.
                _SERVERPART_ID = ToNumberList(_SERVERPART_ID);
                _SERVERPATHSHOP_ID = ToNumberList(_SERVERPATHSHOP_ID);
                // Wrapping the stored list in commas makes the LIKE match whole items. For id 7
                // the pattern becomes '%,7,%', which matches "15,7" as ",15,7," but not "17". With
                // several ids, the terms are ORed inside one pair of parentheses: "5,7" gives AND
                // (... LIKE '%,' || 5 || ',%' OR ... LIKE '%,' || 7 || ',%').
                if (_SERVERPART_ID.Split(',').Length > 1)
                {
                    for (int i = 0; i < _SERVERPART_ID.Split(',').Length; i++)
                    {
                        // The first term opens the parenthesis and the last closes it, while
                        // middle terms only add OR, so the brackets balance for any count above
                        // one.
                        if (i == 0)
                        {
                            SQLCondition = SQLCondition + " AND (',' || SERVERPART_ID || ',' LIKE '%,' || " +
                                           _SERVERPART_ID.Split(',')[i] + @" || ',%'";
                        }
                        else if (i == _SERVERPART_ID.Split(',').Length - 1)
                        {
                            SQLCondition = SQLCondition + " OR ',' || SERVERPART_ID || ',' LIKE '%,' || " +
                                           _SERVERPART_ID.Split(',')[i] + @" || ',%')";
                        }
                        else
                        {
                            SQLCondition = SQLCondition + " OR ',' || SERVERPART_ID || ',' LIKE '%,' || " +
                                           _SERVERPART_ID.Split(',')[i] + @" || ',%'";
                        }
                    }
                }
                else
                {
                    SQLCondition = SQLCondition + " AND ',' || SERVERPART_ID || ',' LIKE '%,' || " +
                                           _SERVERPART_ID + @" || ',%'";
                }
                // Same whole-item matching as above, applied to shop ids; no shop id adds no shop filter.
                if (_SERVERPATHSHOP_ID.Split(',').Length > 1)
                {
                    for (int i = 0; i < _SERVERPATHSHOP_ID.Split(',').Length; i++)
                    {
                        if (i == 0)
                        {
                            SQLCondition = SQLCondition + " AND (',' ||  SERVERPARTSHOP_ID || ',' LIKE '%,' || " +
                                           _SERVERPATHSHOP_ID.Split(',')[i] + @" || ',%'";
                        }
                        else if (i == _SERVERPATHSHOP_ID.Split(',').Length - 1)
                        {
                            SQLCondition = SQLCondition + " OR ',' || SERVERPARTSHOP_ID || ',' LIKE '%,' || " +
                                           _SERVERPATHSHOP_ID.Split(',')[i] + @" || ',%')";
                        }
                        else
                        {
                            SQLCondition = SQLCondition + " OR ',' || SERVERPARTSHOP_ID || ',' LIKE '%,' || " +
                                           _SERVERPATHSHOP_ID.Split(',')[i] + @" || ',%'";
                        }
                    }
                }
                else if (_SERVERPATHSHOP_ID != "")
                {
                    SQLCondition = SQLCondition + " AND ',' || SERVERPARTSHOP_ID || ',' LIKE '%,' || " +
                                           _SERVERPATHSHOP_ID + @" || ',%'";
                }
                // Province codes filter through a plain IN list after ToNumberList.
                if (!string.IsNullOrEmpty(_PROVINCE_CODE))
                {
                    SQLCondition = SQLCondition + " AND PROVINCE_CODE IN (" + ToNumberList(_PROVINCE_CODE)+")";
                }
                // Single quotes in the name are doubled so the LIKE literal stays one string.
                if (!string.IsNullOrWhiteSpace(obscureName))
                {
                    SQLCondition = SQLCondition + " AND USERDEFINEDTYPE_NAME LIKE '%" + obscureName.Replace("'", "''") + @"%'";
                }
                TreeNode _RootNode = new TreeNode();
                _RootNode.Text = "全部类型";
                // The root value "1=1" is the same as the leading entry of BindDropDownListEx.
                // With CanUrl set, the root links to CanUrl with requestPar as the whole query
                // string; otherwise it gets an inert javascript link and is not selectable.
                _RootNode.Value = "1=1";
                _RootNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?"+requestPar : "javascript:void(0)";
                _RootNode.Target = !string.IsNullOrEmpty(_Target)?_Target:"MERCHANTS";
            if (_RootNode.NavigateUrl == "javascript:void(0)")
            {
                _RootNode.SelectAction = TreeNodeSelectAction.None; //不可点击
            }
                // Level-two types are read for all merchants and without the filters; they only
                // matter through the third-level rows attached to them.
                DataTable Merchants_List = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(
                    @"SELECT USERDEFINEDTYPE_PID,MERCHANTS_ID,
                        GOODSTYPE,USERDEFINEDTYPE_INDEX,USERDEFINEDTYPE_ID,USERDEFINEDTYPE_NAME 
                    FROM COOP_MERCHANT.T_USERDEFINEDTYPE B 
                    WHERE  USERDEFINEDTYPE_STATE = 1 AND EXISTS(select 1 from COOP_MERCHANT.T_USERDEFINEDTYPE A
                        WHERE B.USERDEFINEDTYPE_PID = A.USERDEFINEDTYPE_ID AND A.USERDEFINEDTYPE_PID = -1 AND USERDEFINEDTYPE_STATE =1 )");
                // Third-level types carry SQLCondition, so every filter acts here. Since their
                // parent must have GOODSTYPE 3000, only level-two types of that kind can ever get
                // children.
                DataTable Three_List = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(
                    string.Format(
                        @"SELECT USERDEFINEDTYPE_PID,MERCHANTS_ID,
                        GOODSTYPE,USERDEFINEDTYPE_INDEX,USERDEFINEDTYPE_ID,USERDEFINEDTYPE_NAME 
                    FROM COOP_MERCHANT.T_USERDEFINEDTYPE C 
                    WHERE USERDEFINEDTYPE_STATE = 1 AND EXISTS (SELECT 1 FROM COOP_MERCHANT.T_USERDEFINEDTYPE A,COOP_MERCHANT.T_USERDEFINEDTYPE B 
                        WHERE C.USERDEFINEDTYPE_PID = B.USERDEFINEDTYPE_ID AND B.USERDEFINEDTYPE_STATE = 1 AND B.GOODSTYPE = 3000 AND
                            B.USERDEFINEDTYPE_PID = A.USERDEFINEDTYPE_ID AND A.USERDEFINEDTYPE_PID = -1 AND A.USERDEFINEDTYPE_STATE = 1) {0}", SQLCondition));
                // Level-two nodes without any third-level child are dropped, so the filters decide
                // which level-two nodes show.
                foreach (DataRow TypeRow in Merchants_List.Rows)
                {
                    TreeNode TypeTwoNode = new TreeNode();
                    TypeTwoNode.Text = TypeRow["USERDEFINEDTYPE_NAME"].ToString();
                    TypeTwoNode.Value = TypeRow["USERDEFINEDTYPE_ID"].ToString();
                    TypeTwoNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?USERDEFINEDTYPE_ID=" + RealEstate_Extend.ToEncrypt(TypeTwoNode.Value) + requestPar : "javascript:void(0)";
                    if (TypeTwoNode.NavigateUrl == "javascript:void(0)")
                    {
                        TypeTwoNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                    }
                    TypeTwoNode.Target = !string.IsNullOrEmpty(_Target) ? _Target : "UserType_Two";
                    // Children are picked from the loaded table by parent id and ordered by
                    // USERDEFINEDTYPE_INDEX.
                    DataRow[] Three_Rows = Three_List.Select(string.Format("USERDEFINEDTYPE_PID = {0}",TypeRow["USERDEFINEDTYPE_ID"].ToString()), "USERDEFINEDTYPE_INDEX");
                    foreach (DataRow row in Three_Rows)
                    {
                        TreeNode TypeThreeNode = new TreeNode();
                        TypeThreeNode.Text = row["USERDEFINEDTYPE_NAME"].ToString();
                        TypeThreeNode.Value = row["USERDEFINEDTYPE_ID"].ToString();
                        TypeThreeNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?USERDEFINEDTYPE_ID=" + RealEstate_Extend.ToEncrypt(TypeThreeNode.Value) + requestPar : "javascript:void(0)";
                        TypeThreeNode.Target = !string.IsNullOrEmpty(_Target) ? _Target : "UserType_Three";
                        if (TypeThreeNode.NavigateUrl == "javascript:void(0)")
                        {
                            TypeThreeNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                        }
                        TypeTwoNode.ChildNodes.Add(TypeThreeNode);
                    }
                    // Level-two nodes start collapsed.
                    TypeTwoNode.Expanded = false;
                    if (TypeTwoNode.ChildNodes.Count > 0)
                        _RootNode.ChildNodes.Add(TypeTwoNode);
                }
                // Unlike the other trees, the root is added even when no level-two node survived,
                // so an existing merchant always gets the "all types" entry.
                MyTreeView.Nodes.Add(_RootNode);
            }
        }
        /// <summary>
        /// 商品所属类型
        /// </summary>
        /// <param name="MyTreeView"></param>
        /// <param name="_PassportInfo"></param>
        /// <param name="_Transaction"></param>
        /// <param name="_MERCHANTS_ID">商户ID</param>
        /// <param name="_SERVERPART_ID">服务区ID</param>
        /// <param name="_SERVERPATHSHOP_ID">门店ID</param>
        public static void BindGoodsTypeTreeViewNew(TreeView MyTreeView, PassportInfo _PassportInfo,
            Transaction _Transaction, string _MERCHANTS_ID, string _SERVERPART_ID, string _SERVERPATHSHOP_ID = "", string obscureName = "", string CanUrl = "", string requestPar = "", string _Target = "")
        {
            // Builds the same goods-type tree as BindGoodsTypeTreeView, but third-level types are
            // filtered only by a service area id and an optional name. There is no shop or
            // province filter, and the tree is not cleared here.
            Coop.Merchant.Business.MERCHANTS MERCHANTS =
                new SuperMap.RealEstate.Coop.Merchant.Business.MERCHANTS(_Transaction);
            MERCHANTS.MERCHANTS_ID = Convert.ToInt32(_MERCHANTS_ID);
            string SQLCondition = "";
            if (MERCHANTS.Select())
            {
                // The normalized id text is used as a single term, so this matches one service
                // area id within the stored comma list.
                SQLCondition = " AND ',' || SERVERPART_ID || ',' LIKE '%,' || " +
                   ToNumberList(_SERVERPART_ID) + @" || ',%'";
                if (!string.IsNullOrWhiteSpace(obscureName))
                {
                    // Single quotes in the name are doubled so the LIKE literal stays one string.
                    SQLCondition = SQLCondition + " AND USERDEFINEDTYPE_NAME LIKE '%" + obscureName.Replace("'", "''") + @"%'";
                }
                TreeNode _RootNode = new TreeNode();
                _RootNode.Text = "全部类型";
                _RootNode.Value = "1=1";
                _RootNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?" + requestPar : "javascript:void(0)";
                _RootNode.Target = !string.IsNullOrEmpty(_Target) ? _Target : "MERCHANTS";
                if (_RootNode.NavigateUrl == "javascript:void(0)")
                {
                    _RootNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                }
                DataTable Merchants_List = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(
                    @"SELECT USERDEFINEDTYPE_PID,MERCHANTS_ID,
                        GOODSTYPE,USERDEFINEDTYPE_INDEX,USERDEFINEDTYPE_ID,USERDEFINEDTYPE_NAME 
                    FROM COOP_MERCHANT.T_USERDEFINEDTYPE B 
                    WHERE  USERDEFINEDTYPE_STATE = 1 AND EXISTS(select 1 from COOP_MERCHANT.T_USERDEFINEDTYPE A
                        WHERE B.USERDEFINEDTYPE_PID = A.USERDEFINEDTYPE_ID AND A.USERDEFINEDTYPE_PID = -1 AND USERDEFINEDTYPE_STATE =1 )");
                DataTable Three_List = new Coop.Merchant.Business.RTAUTOTYPE(_Transaction).ExecuteDataTable(
                    string.Format(
                        @"SELECT USERDEFINEDTYPE_PID,MERCHANTS_ID,
                        GOODSTYPE,USERDEFINEDTYPE_INDEX,USERDEFINEDTYPE_ID,USERDEFINEDTYPE_NAME 
                    FROM COOP_MERCHANT.T_USERDEFINEDTYPE C 
                    WHERE USERDEFINEDTYPE_STATE = 1 AND EXISTS (SELECT 1 FROM COOP_MERCHANT.T_USERDEFINEDTYPE A,COOP_MERCHANT.T_USERDEFINEDTYPE B 
                        WHERE C.USERDEFINEDTYPE_PID = B.USERDEFINEDTYPE_ID AND B.USERDEFINEDTYPE_STATE = 1 AND B.GOODSTYPE = 3000 AND
                            B.USERDEFINEDTYPE_PID = A.USERDEFINEDTYPE_ID AND A.USERDEFINEDTYPE_PID = -1 AND A.USERDEFINEDTYPE_STATE = 1) {0}", SQLCondition));
                // Level-two nodes with no matching third-level child are dropped, as in
                // BindGoodsTypeTreeView.
                foreach (DataRow TypeRow in Merchants_List.Rows)
                {
                    TreeNode TypeTwoNode = new TreeNode();
                    TypeTwoNode.Text = TypeRow["USERDEFINEDTYPE_NAME"].ToString();
                    TypeTwoNode.Value = TypeRow["USERDEFINEDTYPE_ID"].ToString();
                    TypeTwoNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?USERDEFINEDTYPE_ID=" + RealEstate_Extend.ToEncrypt(TypeTwoNode.Value) + requestPar : "javascript:void(0)";
                    if (TypeTwoNode.NavigateUrl == "javascript:void(0)")
                    {
                        TypeTwoNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                    }
                    TypeTwoNode.Target = !string.IsNullOrEmpty(_Target) ? _Target : "UserType_Two";
                    DataRow[] Three_Rows = Three_List.Select(string.Format("USERDEFINEDTYPE_PID = {0}", TypeRow["USERDEFINEDTYPE_ID"].ToString()), "USERDEFINEDTYPE_INDEX");
                    foreach (DataRow row in Three_Rows)
                    {
                        TreeNode TypeThreeNode = new TreeNode();
                        TypeThreeNode.Text = row["USERDEFINEDTYPE_NAME"].ToString();
                        TypeThreeNode.Value = row["USERDEFINEDTYPE_ID"].ToString();
                        TypeThreeNode.NavigateUrl = !string.IsNullOrEmpty(CanUrl) ? CanUrl + "?USERDEFINEDTYPE_ID=" + RealEstate_Extend.ToEncrypt(TypeThreeNode.Value) + requestPar : "javascript:void(0)";
                        TypeThreeNode.Target = !string.IsNullOrEmpty(_Target) ? _Target : "UserType_Three";
                        if (TypeThreeNode.NavigateUrl == "javascript:void(0)")
                        {
                            TypeThreeNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                        }
                        TypeTwoNode.ChildNodes.Add(TypeThreeNode);
                    }
                    TypeTwoNode.Expanded = false;
                    if (TypeTwoNode.ChildNodes.Count > 0)
                        _RootNode.ChildNodes.Add(TypeTwoNode);
                }
                // The root is added even when it has no children.
                MyTreeView.Nodes.Add(_RootNode);
            }
        }

        /// <summary>
        /// 仓库下拉绑定
        /// </summary>
        /// <param name="_DataTable"></param>
        /// <param name="_Transaction"></param>
        /// <param name="pid"></param>
        /// <param name="items"></param>
        /// <param name="disabledValue"></param>
        /// <param name="level"></param>
        /// <param name="disabled"></param>
        /// <param name="_MERCHANTS_ID"></param>
        /// <param name="bShow"></param>
        public static void BindWarehouseDropDown(DataTable _DataTable, Transaction _Transaction, string pid,
            List<ListItemEx> items, string disabledValue, int level, bool disabled, string _MERCHANTS_ID,
            bool bShow = false,string UserID="")
        {
            // Forwards with EnabledSelect and ShowTips both false, so depth depends only on bShow
            // and level.
            BindWarehouseDropDown(_DataTable, _Transaction, pid, items, disabledValue, level, disabled, _MERCHANTS_ID,
                bShow, false,false, UserID);
        }
        /// <summary>
        /// 仓库下拉绑定
        /// </summary>
        /// <param name="_DataTable"></param>
        /// <param name="_Transaction"></param>
        /// <param name="pid"></param>
        /// <param name="items"></param>
        /// <param name="disabledValue"></param>
        /// <param name="level"></param>
        /// <param name="disabled"></param>
        /// <param name="_MERCHANTS_ID"></param>
        /// <param name="bShow"></param>
        /// <param name="disabledValue"></param>
        public static void BindWarehouseDropDown(DataTable _DataTable, Transaction _Transaction, string pid,
            List<ListItemEx> items, string disabledValue, int level, bool disabled, string _MERCHANTS_ID,
            bool bShow = false,bool EnabledSelect=false, string UserID = "")
        {
            // Forwards with ShowTips false.
            BindWarehouseDropDown(_DataTable, _Transaction, pid, items, disabledValue, level, disabled, _MERCHANTS_ID,
                bShow,EnabledSelect, false, UserID);
        }
        /// <summary>
        /// Appends the warehouse types under parent pid to items depth first, each parent before
        /// its children and each tagged with its Level.
        /// </summary>
        public static void BindWarehouseDropDown(DataTable _DataTable, Transaction _Transaction, string pid, List<ListItemEx> items, string disabledValue, int level, bool disabled, string _MERCHANTS_ID, bool bShow = false, bool EnabledSelect = false,bool ShowTips = false, string UserID = "")
        {
            // Without a table, loads the merchant's warehouse types (GOODSTYPE 5000) that are
            // bound to a service area in the user's rights; both ids go through ToNumberList.
            // Recursive calls pass this table back in, so the query runs once per top-level call
            // and UserID is not needed again.
            if (_DataTable == null)
            {
                _DataTable =
                    new Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).ExecuteDataTable(
                        @"SELECT DISTINCT A.* FROM COOP_MERCHANT.T_USERDEFINEDTYPE A,COOP_MERCHANT.T_RTUSERDEFINEDTYPE B,
                        COOP_MERCHANT.T_RTAUTOTYPE C
                    WHERE A.GOODSTYPE = 5000 AND A.USERDEFINEDTYPE_ID = B.USERDEFINEDTYPE_ID 
                        AND C.PROVINCE_CODE = B.PROVINCE_CODE AND C.SERVERPART_ID = B.SERVERPART_ID 
                        AND A.MERCHANTS_ID = " +
                        ToNumberList(_MERCHANTS_ID) + @" AND C.USER_ID = " + ToNumberList(UserID));
            }
            // pid goes into the filter unquoted, so it must be numeric text; for example, pid "-1"
            // gives USERDEFINEDTYPE_PID = -1.
            foreach (DataRow WarehouseRow in _DataTable.Select(@"USERDEFINEDTYPE_PID = " + pid))
            {
                bool _disabled = disabled;
                ListItemEx _ListItemEx = new ListItemEx();
                _ListItemEx.Value = WarehouseRow["USERDEFINEDTYPE_ID"].ToString();
                _ListItemEx.Text = WarehouseRow["USERDEFINEDTYPE_NAME"].ToString();
                _ListItemEx.Level = level;
                // One query per listed warehouse checks for any binding row, and a warehouse with
                // none is marked (未绑定门店) in red. Rows loaded by the query above were all joined to
                // a binding row, so the mark can appear only for tables the caller passes in.
                if (new Coop.Merchant.Business.RTUSERDEFINEDTYPE(_Transaction).ExecuteDataTable(
                    "SELECT 1 FROM COOP_MERCHANT.T_RTUSERDEFINEDTYPE WHERE USERDEFINEDTYPE_ID = " + _ListItemEx.Value).
                    Rows.Count < 1)
                {
                    _ListItemEx.Text += "(未绑定门店)";
                    _ListItemEx.ColorStringEx = "#ff0000";
                }
                // Enabled starts from the stored state: only "1" gives an enabled item.
                if (WarehouseRow["USERDEFINEDTYPE_STATE"].ToString() == "1")
                {
                    _ListItemEx.Enabled = true;
                }
                else
                {
                    _ListItemEx.Enabled = false;
                }
                // The item whose id equals disabledValue is disabled whatever its state.
                if ((WarehouseRow["USERDEFINEDTYPE_ID"].ToString() == disabledValue))
                {
                    _ListItemEx.Enabled = false;
                }
                // With ShowTips, a warehouse that no row names as its parent is disabled, so an
                // item can be enabled only if it has children.
                if (ShowTips)
                {
                    if (_DataTable.Select(@"USERDEFINEDTYPE_PID = '" + WarehouseRow["USERDEFINEDTYPE_ID"] + @"'").Length <1)
                    {
                        _ListItemEx.Enabled = false;
                    }
                }
                // EnabledSelect lists the whole subtree at every depth.
                if (EnabledSelect)
                {
                    items.Add(_ListItemEx);
                    BindWarehouseDropDown(_DataTable,_Transaction, WarehouseRow["USERDEFINEDTYPE_ID"].ToString(), items, disabledValue, level + 1, _disabled, _MERCHANTS_ID, false,EnabledSelect,ShowTips);
                }
                else
                {
                    // Otherwise, with bShow false, only the starting level and the one below it
                    // are listed. Starting at level 0, children come in at level 1 and stop there;
                    // starting at level 1, no children are added.
                    if (bShow == false)
                    {
                        items.Add(_ListItemEx);
                        if (level < 1)
                        {
                            BindWarehouseDropDown(_DataTable, _Transaction, WarehouseRow["USERDEFINEDTYPE_ID"].ToString(), items, disabledValue, level + 1, _disabled, _MERCHANTS_ID, false, EnabledSelect, ShowTips);
                        }
                    }
                    else
                    {
                        // With bShow true, the full subtree is listed and bShow stays true in the
                        // recursion.
                        items.Add(_ListItemEx);
                        BindWarehouseDropDown(_DataTable, _Transaction, WarehouseRow["USERDEFINEDTYPE_ID"].ToString(), items, disabledValue, level + 1, _disabled, _MERCHANTS_ID, true, EnabledSelect, ShowTips);
                    }
                }
                
            }
        }
        /// <summary>
        /// 仓库三级菜单
        /// </summary>
        /// <param name="MyTreeView"></param>
        /// <param name="_PassportInfo"></param>
        /// <param name="_Transaction"></param>
        public void BindWarehouseTreeView_Radio(TreeView MyTreeView, PassportInfo _PassportInfo,
                                                           Transaction _Transaction, string obscureName = "", string CanUrl = "", string requestPar = "",bool IsEnableds=false,bool OpenClick=true)
        {
            // Builds one top-level node per merchant of the user, each holding that merchant's
            // warehouse tree from GetWarehouse. Merchants with no warehouse left after the name
            // filter are not shown, and nothing is built when the user has no province in their
            // rights.
            MyTreeView.Nodes.Clear();
            MyTreeView.ExpandAll();
            DataTable _DataTable = GetByJurisdictionProvince(_PassportInfo.ID.ToString(), _Transaction);
            if (_DataTable != null && _DataTable.Rows.Count > 0 && _DataTable.Rows[0][0] != null && _DataTable.Rows[0][0].ToString() != "")
            {
                foreach (DataRow MerchantsRow in GetMERCHANTS(_Transaction, _PassportInfo).Rows)
                {
                    string MERCHANTS_NAME = RealEstate_Extend.ToEncrypt(MerchantsRow["MERCHANTS_NAME"]);
                    string MERCHANTS_ID = MerchantsRow["MERCHANTS_ID"].ToString();
                    TreeNode _MerchantNode = new TreeNode();
                    if (!string.IsNullOrEmpty(CanUrl))
                    {
                        // The merchant link ends in USERDEFINEDTYPE_NAME= followed by requestPar
                        // as raw text; without CanUrl, the node gets an inert javascript link.
                        _MerchantNode.NavigateUrl = CanUrl + "?MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MERCHANTS_ID) +
                                                "&MERCHANTS_NAME=" + MERCHANTS_NAME + "&USERDEFINEDTYPE_NAME=" + requestPar;
                    }
                    else
                    {
                        _MerchantNode.NavigateUrl = "javascript:void(0)";
                    }
                    _MerchantNode.Text = MerchantsRow["MERCHANTS_NAME"].ToString();
                    _MerchantNode.Value = MerchantsRow["MERCHANTS_ID"].ToString();
                    _MerchantNode.Expanded = true;
                    _MerchantNode.ImageToolTip = "MERCHANTS";
                    // IsEnableds makes merchant nodes unselectable, and GetWarehouse does the same
                    // for warehouse nodes that have children.
                    if (IsEnableds)
                    {
                        _MerchantNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                    }
                    // Starts at parent id -1 with no table, so GetWarehouse loads this merchant's
                    // warehouses for the user once and reuses them at every level.
                    GetWarehouse(_Transaction, MERCHANTS_ID, -1, _MerchantNode.ChildNodes, CanUrl, MERCHANTS_NAME, requestPar, obscureName, _PassportInfo.ID.ToString(), null, IsEnableds);
                    if (_MerchantNode.ChildNodes.Count > 0)
                    {
                        MyTreeView.Nodes.Add(_MerchantNode);
                    }
                }
            }
        }
        /// <summary>
        /// 仓库递归菜单
        /// </summary>
        /// <param name="_Transaction"></param>
        /// <param name="MERCHANTS_ID"></param>
        /// <param name="USERDEFINEDTYPE_PID"></param>
        /// <param name="_node"></param>
        /// <param name="CanUrl"></param>
        /// <param name="MERCHANTS_NAME"></param>
        /// <param name="requestPar"></param>
        /// <param name="obscureName"></param>
        /// <param name="UserId"></param>
        public void GetWarehouse(Transaction _Transaction, string MERCHANTS_ID, int? USERDEFINEDTYPE_PID, TreeNodeCollection _node, string CanUrl, string MERCHANTS_NAME, string requestPar, string obscureName, string UserId, DataTable WarehouseTable, bool IsEnableds = false)
        {
            // Only the outermost call queries; the table is then handed down, so deeper levels
            // filter the same rows in memory.
            if (WarehouseTable == null)
            {
                WarehouseTable = new Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).ExecuteDataTable(string.Format(
                        @"SELECT DISTINCT A.* FROM COOP_MERCHANT.T_USERDEFINEDTYPE A,COOP_MERCHANT.T_RTUSERDEFINEDTYPE B,
                            COOP_MERCHANT.T_RTAUTOTYPE C
                        WHERE A.GOODSTYPE = 5000 AND A.USERDEFINEDTYPE_ID = B.USERDEFINEDTYPE_ID 
                            AND C.PROVINCE_CODE = B.PROVINCE_CODE AND C.SERVERPART_ID = B.SERVERPART_ID 
                            AND A.MERCHANTS_ID = {0} AND C.USER_ID = {1}", ToNumberList(MERCHANTS_ID), ToNumberList(UserId)));
            }
            // The parent id is quoted in the filter; for example, -1 gives USERDEFINEDTYPE_PID =
            // '-1'.
            foreach (DataRow WarehouseRow in WarehouseTable.Select("USERDEFINEDTYPE_PID = '" + USERDEFINEDTYPE_PID + "'"))
            {
                TreeNode _WarehouseNode = new TreeNode();
                if (!string.IsNullOrEmpty(CanUrl))
                {
                    // Warehouse links repeat the encrypted merchant id and name, add the encrypted
                    // warehouse id and name, and then append requestPar as raw text.
                    _WarehouseNode.NavigateUrl = CanUrl + "?MERCHANTS_ID=" + RealEstate_Extend.ToEncrypt(MERCHANTS_ID) +
                                                "&MERCHANTS_NAME=" + MERCHANTS_NAME + "&Warehouse_ID=" + RealEstate_Extend.ToEncrypt(WarehouseRow["USERDEFINEDTYPE_ID"]) +
                                                "&USERDEFINEDTYPE_NAME=" + RealEstate_Extend.ToEncrypt(WarehouseRow["USERDEFINEDTYPE_NAME"]) + requestPar;
                }
                else
                {
                    _WarehouseNode.NavigateUrl = "javascript:void(0)";
                }
                _WarehouseNode.Text = WarehouseRow["USERDEFINEDTYPE_NAME"].ToString();
                _WarehouseNode.Value = WarehouseRow["USERDEFINEDTYPE_ID"].ToString();
                _WarehouseNode.Expanded = true;
                _WarehouseNode.PopulateOnDemand = true;
                // The node is attached before recursing so its children land in its own
                // ChildNodes; the name filter below can then judge it by what survived beneath it.
                _node.Add(_WarehouseNode);
                // Each child level is built from the same table, with this row's id as the next
                // parent.
                GetWarehouse(_Transaction, MERCHANTS_ID, Convert.ToInt32(WarehouseRow["USERDEFINEDTYPE_ID"]),
                    _WarehouseNode.ChildNodes, CanUrl, MERCHANTS_NAME, requestPar, obscureName, UserId, WarehouseTable, IsEnableds);
                _WarehouseNode.PopulateOnDemand = false;
                // Filtering is bottom-up: a node whose children were all removed, or that had
                // none, is kept only if its own text contains obscureName, ignoring case under the
                // current culture. For example, with A holding child B and filter "B", B stays and
                // keeps A in place; with filter "C", both are removed.
                if (!string.IsNullOrEmpty(obscureName))
                {
                    if (_WarehouseNode.ChildNodes.Count == 0)
                    {
                        if (_WarehouseNode.Text.IndexOf(obscureName, StringComparison.CurrentCultureIgnoreCase) < 0)
                        {
                            // The loop walks the DataRow array from Select, not _node, so removing
                            // from _node does not disturb it.
                            _node.Remove(_WarehouseNode);
                        }
                    }
                    else
                    {
                        _WarehouseNode.Expanded = true;
                    }
                }
                // & evaluates both sides with the same result as && here; with IsEnableds, only
                // warehouses without children stay selectable.
                if (_WarehouseNode.ChildNodes.Count > 0 & IsEnableds)
                {
                    _WarehouseNode.SelectAction = TreeNodeSelectAction.None; //不可点击
                }
            }
        }
        /// <summary>
        /// 获取用户所有仓库
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="_Transaction"></param>
        /// <returns></returns>
        public static string GetWarehouseValue(string UserId,Transaction _Transaction)
        {
            // Returns the comma list of every warehouse id the user can reach across all of their
            // merchants, or an empty string.
            DataTable _DataTable = CommonHelper.GetByJusticeTableMerchant(UserId, _Transaction);
            // DBNull means the user has no merchant link, and an empty string is returned.
            if (_DataTable != null && _DataTable.Rows.Count > 0 && _DataTable.Rows[0][0] != DBNull.Value)
            {
                // The merchant list is pasted as is into IN (...); it comes from the database
                // through GetByJusticeTableMerchant, not from the caller.
                DataTable _DataTable2 = new Coop.Merchant.Business.USERDEFINEDTYPE(_Transaction).ExecuteDataTable(
                    @"SELECT WMSYS.WM_CONCAT(DISTINCT A.USERDEFINEDTYPE_ID) 
                    FROM 
                        COOP_MERCHANT.T_USERDEFINEDTYPE A,
                        COOP_MERCHANT.T_RTUSERDEFINEDTYPE B,
                        COOP_MERCHANT.T_RTAUTOTYPE C
                    WHERE A.GOODSTYPE = 5000 AND A.USERDEFINEDTYPE_ID = B.USERDEFINEDTYPE_ID 
                        AND C.PROVINCE_CODE = B.PROVINCE_CODE AND C.SERVERPART_ID = B.SERVERPART_ID 
                        AND A.MERCHANTS_ID IN (" + _DataTable.Rows[0][0] + @") AND C.USER_ID = " + ToNumberList(UserId));
                // The aggregate yields one row. With no warehouses, its value is DBNull, which is
                // not null, so the return is DBNull.ToString(), which is the empty string.
                if (_DataTable2 != null && _DataTable2.Rows.Count > 0 && _DataTable2.Rows[0][0] != null)
                {
                    return _DataTable2.Rows[0][0].ToString();
                }
            }
            return "";
        }
    }
}
