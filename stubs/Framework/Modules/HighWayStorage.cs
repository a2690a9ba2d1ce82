// Stand-in for the highway storage module's business classes (schema HIGHWAY_STORAGE).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using SuperMap.RealEstate.CoreFrameWork.Dictionary.Business;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.HighWay.Storage.Business
{
    /// <summary>
    /// A service area (HIGHWAY_STORAGE.T_SERVERPART); PROVINCE_CODE holds the DIVISION_CODE
    /// dictionary id, STATISTIC_TYPE 4000 marks a province's summary area.
    /// </summary>
    public class SERVERPART : TableRecord
    {
        public SERVERPART(Transaction transaction)
            : base("HIGHWAY_STORAGE.T_SERVERPART", "SERVERPART_ID", transaction)
        {
        }

        /// <summary>
        /// The key in its encrypted form, as pages pass it.
        /// </summary>
        public string SERVERPART_ID_Encrypt
        {
            get { return Key.ToEncrypt(); }
            set { Key = value.ToDecryptInt32(); }
        }

        public int? PROVINCE_CODE
        {
            get { return GetInt32("PROVINCE_CODE"); }
        }
    }

    /// <summary>
    /// A shop of a service area (HIGHWAY_STORAGE.T_SERVERPARTSHOP).
    /// </summary>
    public class SERVERPARTSHOP : TableRecord
    {
        public SERVERPARTSHOP(Transaction transaction)
            : base("HIGHWAY_STORAGE.T_SERVERPARTSHOP", "SERVERPARTSHOP_ID", transaction)
        {
        }
    }

    public static class CommonHelper
    {
        /// <summary>
        /// The appSettings value of the key; "" when it is not set.
        /// </summary>
        public static string GetConfigValue(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// The province code (FIELDENUM_VALUE) of a DIVISION_CODE dictionary id; "" when unknown.
        /// </summary>
        public static string GetProvinceCode(int? provinceId, Transaction transaction)
        {
            if (provinceId == null) return string.Empty;
            FieldEnum fieldEnum = new FieldEnum(transaction);
            fieldEnum.AddSearchParameter("FIELDENUM_ID", provinceId);
            return fieldEnum.Search() ? fieldEnum.PropertyObject["FIELDENUM_VALUE"].ToString() : string.Empty;
        }
    }

    /// <summary>
    /// The business-operation log (HIGHWAY_STORAGE.T_BUSINESSLOG): one row per business object,
    /// keyed by the object's table code, id, table name and owner.
    /// </summary>
    public static class BusinessHelper
    {
        /// <summary>
        /// Adds a log row. <paramref name="checkState"/> is a number or its text; null or empty
        /// text leaves the check state empty.
        /// </summary>
        public static void RecordBusinessLog(Transaction transaction, int objectTable, int objectId, string tableName, string ownerName,
            string logDetail, int? state, object checkState)
        {
            string checkText = checkState == null ? null : Convert.ToString(checkState, CultureInfo.InvariantCulture).Trim();
            Dictionary<string, object> parameters = KeyParameters(objectTable, objectId, tableName, ownerName);
            parameters.Add("LOG_DETAIL", logDetail);
            parameters.Add("LOG_STATE", state);
            parameters.Add("CHECK_STATE", string.IsNullOrEmpty(checkText) ? (int?)null : int.Parse(checkText, NumberStyles.Integer, CultureInfo.InvariantCulture));
            new BUSINESSLOG(transaction).ExecuteNonQuery(@"INSERT INTO HIGHWAY_STORAGE.T_BUSINESSLOG
                    (BUSINESSLOG_ID, OBJECT_TABLE, OBJECT_ID, TABLE_NAME, OWNER_NAME, LOG_DETAIL, LOG_STATE, CHECK_STATE, RECORD_DATE)
                VALUES (HIGHWAY_STORAGE.SEQ_BUSINESSLOG.NEXTVAL, :OBJECT_TABLE, :OBJECT_ID, :TABLE_NAME, :OWNER_NAME, :LOG_DETAIL, :LOG_STATE, :CHECK_STATE, SYSDATE)",
                parameters);
        }

        /// <summary>
        /// Sets the check state of the object's log rows, and their text and state when those are
        /// given. When the object has no log row yet and a text is given, one is added.
        /// </summary>
        public static void UpdateBusinessLogCheckState(Transaction transaction, int objectTable, int objectId, string tableName, string ownerName,
            string logDetail, int? state, int checkState)
        {
            Dictionary<string, object> parameters = KeyParameters(objectTable, objectId, tableName, ownerName);
            parameters.Add("LOG_DETAIL", logDetail);
            parameters.Add("LOG_STATE", state);
            parameters.Add("CHECK_STATE", checkState);
            int rows = new BUSINESSLOG(transaction).ExecuteNonQuery(@"UPDATE HIGHWAY_STORAGE.T_BUSINESSLOG
                SET CHECK_STATE = :CHECK_STATE, LOG_DETAIL = NVL(:LOG_DETAIL, LOG_DETAIL), LOG_STATE = NVL(:LOG_STATE, LOG_STATE)
                WHERE OBJECT_TABLE = :OBJECT_TABLE AND OBJECT_ID = :OBJECT_ID AND TABLE_NAME = :TABLE_NAME AND OWNER_NAME = :OWNER_NAME",
                parameters);
            if (rows == 0 && logDetail != null)
            {
                RecordBusinessLog(transaction, objectTable, objectId, tableName, ownerName, logDetail, state, checkState);
            }
        }

        private static Dictionary<string, object> KeyParameters(int objectTable, int objectId, string tableName, string ownerName)
        {
            return new Dictionary<string, object>
            {
                { "OBJECT_TABLE", objectTable },
                { "OBJECT_ID", objectId },
                { "TABLE_NAME", tableName },
                { "OWNER_NAME", ownerName }
            };
        }

        private sealed class BUSINESSLOG : TableRecord
        {
            public BUSINESSLOG(Transaction transaction)
                : base("HIGHWAY_STORAGE.T_BUSINESSLOG", "BUSINESSLOG_ID", transaction)
            {
            }
        }
    }
}
