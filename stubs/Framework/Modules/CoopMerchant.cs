// Stand-in for the merchant module's business classes (schema COOP_MERCHANT).
using System;
using System.Collections.Generic;
using System.Data;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.Web.UI.WebControls;

namespace SuperMap.RealEstate.Coop.Merchant.Business
{
    /// <summary>
    /// A user-defined category or warehouse (COOP_MERCHANT.T_USERDEFINEDTYPE): a tree through
    /// USERDEFINEDTYPE_PID (-1 at the top), GOODSTYPE 1000/2000/3000 goods, 5000 warehouses.
    /// </summary>
    public class USERDEFINEDTYPE : TableRecord
    {
        public USERDEFINEDTYPE(Transaction transaction)
            : base("COOP_MERCHANT.T_USERDEFINEDTYPE", "USERDEFINEDTYPE_ID", transaction)
        {
        }

        /// <summary>
        /// Adds the categories to <paramref name="items"/> as a tree: each under its parent, Level
        /// = depth, in USERDEFINEDTYPE_INDEX order. An item is enabled when its state is 1, unless it
        /// is <paramref name="disabledValue"/> or below it.
        /// </summary>
        /// <param name="validOnly">Only categories in state 1.</param>
        /// <param name="userId">The user for <paramref name="byUser"/>.</param>
        /// <param name="byUser">Only categories of no merchant or of a merchant linked to the user (T_RTUSER).</param>
        /// <param name="dataSource">Rows to list instead of querying them (null: query).</param>
        /// <param name="goodsTypes">GOODSTYPE values as a quoted list, e.g. "'1000','2000'"; empty: all.</param>
        /// <param name="serverpartIds">Comma list; when not empty, only categories whose SERVERPART_ID list holds one of them.</param>
        /// <param name="withChildren">List the levels below the top; false lists only the top level.</param>
        /// <param name="merchantsIds">Comma list; when not empty, only categories of these merchants.</param>
        public void BindingDropDownList(List<ListItemEx> items, string disabledValue, bool validOnly, int userId, bool byUser,
            DataTable dataSource, string goodsTypes, string serverpartIds, bool withChildren, string merchantsIds)
        {
            DataTable table = dataSource ?? GetBindingDataSource(validOnly, userId, byUser, goodsTypes, serverpartIds, merchantsIds);
            AddItems(table, "-1", items, disabledValue, 0, false, withChildren, new HashSet<string>());
        }

        /// <summary>
        /// Appends to the comma list <paramref name="retString"/> the ids of every category below
        /// <paramref name="pid"/>, depth first. With a name filter only matching categories are
        /// added and searched further.
        /// </summary>
        public void GetSubType(ref string retString, string pid, string obscureName)
        {
            DataTable table = ExecuteDataTable(@"SELECT USERDEFINEDTYPE_ID, USERDEFINEDTYPE_PID, USERDEFINEDTYPE_NAME
                FROM COOP_MERCHANT.T_USERDEFINEDTYPE ORDER BY USERDEFINEDTYPE_PID, USERDEFINEDTYPE_INDEX, USERDEFINEDTYPE_ID");
            string result = retString ?? string.Empty;
            AddSubTypes(table, (pid ?? string.Empty).Trim(), obscureName ?? string.Empty, ref result, new HashSet<string>());
            retString = result;
        }

        private DataTable GetBindingDataSource(bool validOnly, int userId, bool byUser, string goodsTypes, string serverpartIds, string merchantsIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            string sql = @"SELECT USERDEFINEDTYPE_ID, USERDEFINEDTYPE_PID, USERDEFINEDTYPE_NAME, USERDEFINEDTYPE_STATE
                FROM COOP_MERCHANT.T_USERDEFINEDTYPE WHERE 1 = 1";
            List<string> goods = ListParameters(goodsTypes, "G", parameters);
            if (goods.Count > 0) sql += " AND GOODSTYPE IN (" + string.Join(", ", goods) + ")";
            if (validOnly) sql += " AND USERDEFINEDTYPE_STATE = 1";
            if (byUser)
            {
                sql += " AND (MERCHANTS_ID IS NULL OR MERCHANTS_ID IN (SELECT MERCHANTS_ID FROM COOP_MERCHANT.T_RTUSER WHERE USER_ID = :USER_ID))";
                parameters.Add("USER_ID", userId);
            }
            List<string> merchants = ListParameters(merchantsIds, "M", parameters);
            if (merchants.Count > 0) sql += " AND MERCHANTS_ID IN (" + string.Join(", ", merchants) + ")";
            List<string> serverparts = ListParameters(serverpartIds, "S", parameters);
            if (serverparts.Count > 0)
            {
                sql += " AND (" + string.Join(" OR ", serverparts.ConvertAll(p => "',' || SERVERPART_ID || ',' LIKE '%,' || " + p + " || ',%'")) + ")";
            }
            return ExecuteDataTable(sql + " ORDER BY USERDEFINEDTYPE_PID, USERDEFINEDTYPE_INDEX, USERDEFINEDTYPE_ID", parameters);
        }

        /// <summary>
        /// Adds one parameter per item of a comma list (quotes and blanks dropped) and returns
        /// their placeholders.
        /// </summary>
        private static List<string> ListParameters(string list, string prefix, Dictionary<string, object> parameters)
        {
            List<string> names = new List<string>();
            foreach (string item in (list ?? string.Empty).Split(','))
            {
                string value = item.Trim().Trim('\'').Trim();
                if (value.Length == 0) continue;
                string name = prefix + names.Count;
                parameters.Add(name, value);
                names.Add(":" + name);
            }
            return names;
        }

        private static void AddItems(DataTable table, string pid, List<ListItemEx> items, string disabledValue, int level, bool disabled,
            bool withChildren, HashSet<string> done)
        {
            foreach (DataRow row in table.Rows)
            {
                string id = row["USERDEFINEDTYPE_ID"].ToString();
                if (row["USERDEFINEDTYPE_PID"].ToString() != pid || !done.Add(id)) continue;
                bool itemDisabled = disabled || id == disabledValue;
                items.Add(new ListItemEx
                {
                    Value = id,
                    Text = row["USERDEFINEDTYPE_NAME"].ToString(),
                    Level = level,
                    Enabled = !itemDisabled && row["USERDEFINEDTYPE_STATE"].ToString() == "1"
                });
                if (withChildren) AddItems(table, id, items, disabledValue, level + 1, itemDisabled, true, done);
            }
        }

        private static void AddSubTypes(DataTable table, string pid, string obscureName, ref string retString, HashSet<string> done)
        {
            foreach (DataRow row in table.Rows)
            {
                string id = row["USERDEFINEDTYPE_ID"].ToString();
                if (row["USERDEFINEDTYPE_PID"].ToString() != pid
                    || row["USERDEFINEDTYPE_NAME"].ToString().IndexOf(obscureName, StringComparison.Ordinal) < 0
                    || !done.Add(id)) continue;
                retString += retString.Length == 0 ? id : "," + id;
                AddSubTypes(table, id, obscureName, ref retString, done);
            }
        }
    }

    /// <summary>
    /// Links of users to merchants (COOP_MERCHANT.T_RTUSER).
    /// </summary>
    public class RTUSER : TableRecord
    {
        public RTUSER(Transaction transaction)
            : base("COOP_MERCHANT.T_RTUSER", null, transaction)
        {
        }
    }

    /// <summary>
    /// A user's rights to provinces, service areas and shops of merchants (COOP_MERCHANT.T_RTAUTOTYPE).
    /// </summary>
    public class RTAUTOTYPE : TableRecord
    {
        public RTAUTOTYPE(Transaction transaction)
            : base("COOP_MERCHANT.T_RTAUTOTYPE", null, transaction)
        {
        }
    }

    /// <summary>
    /// Links of warehouses to service areas and shops (COOP_MERCHANT.T_RTUSERDEFINEDTYPE).
    /// </summary>
    public class RTUSERDEFINEDTYPE : TableRecord
    {
        public RTUSERDEFINEDTYPE(Transaction transaction)
            : base("COOP_MERCHANT.T_RTUSERDEFINEDTYPE", null, transaction)
        {
        }
    }

    /// <summary>
    /// A merchant (COOP_MERCHANT.T_MERCHANTS).
    /// </summary>
    public class MERCHANTS : TableRecord
    {
        public MERCHANTS(Transaction transaction)
            : base("COOP_MERCHANT.T_MERCHANTS", "MERCHANTS_ID", transaction)
        {
        }

        public int? MERCHANTS_ID
        {
            get { return Key; }
            set { Key = value; }
        }
    }

    /// <summary>
    /// A commodity of the item master (COOP_MERCHANT.T_COMMODITY). It joins the Transaction of the
    /// record it is made with, so it reads within the caller's work.
    /// </summary>
    public class COMMODITY : TableRecord
    {
        public COMMODITY(IBusinessModel outer)
            : base("COOP_MERCHANT.T_COMMODITY", "COMMODITY_ID", outer == null ? null : outer.Transaction)
        {
        }

        public int? COMMODITY_ID
        {
            get { return Key; }
            set { Key = value; }
        }

        /// <summary>
        /// "1000"/"2000" parts and sets, "3000" retail.
        /// </summary>
        public string COMMODITY_TYPE
        {
            get { return GetString("COMMODITY_TYPE"); }
        }

        public string COMMODITY_CODE
        {
            get { return GetString("COMMODITY_CODE"); }
        }

        /// <summary>
        /// The unit; "斤" counts are kept in stock ×500.
        /// </summary>
        public string COMMODITY_UNIT
        {
            get { return GetString("COMMODITY_UNIT"); }
        }
    }
}
