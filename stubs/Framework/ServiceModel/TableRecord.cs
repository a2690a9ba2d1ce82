// Stand-in for the framework's business-model base as the other modules' classes use it: a record over one qualified table, through the service.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace SuperMap.RealEstate.ServiceModel
{
    /// <summary>
    /// A record of another module's table, read as a DataRow. The work runs on the Transaction's
    /// client when there is a Transaction, otherwise on a client outside any transaction that is
    /// given back when the work ends.
    /// </summary>
    public abstract class TableRecord : IBusinessModel
    {
        private readonly string _TableName;
        private readonly string _KeyFieldName;
        private readonly List<SearchParameter> _SearchParameters = new List<SearchParameter>();

        /// <param name="tableName">The table, qualified with its schema.</param>
        /// <param name="keyFieldName">The key column, or null for a table without one.</param>
        /// <param name="transaction">The caller's transaction, or null for auto-commit work.</param>
        protected TableRecord(string tableName, string keyFieldName, Transaction transaction)
        {
            _TableName = tableName;
            _KeyFieldName = keyFieldName;
            Transaction = transaction;
        }

        public Transaction Transaction { get; private set; }

        /// <summary>
        /// The loaded row; null until Select or Search finds one.
        /// </summary>
        public DataRow PropertyObject { get; private set; }

        /// <summary>
        /// The key: set before Select, taken from the row when one is loaded.
        /// </summary>
        protected int? Key { get; set; }

        /// <summary>
        /// The key as text, "" when there is none.
        /// </summary>
        public string KeyID
        {
            get { return Key == null ? string.Empty : Key.Value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Loads the row with the current key; false when there is no key or no such row.
        /// </summary>
        public bool Select()
        {
            if (_KeyFieldName == null || Key == null) return false;
            return Load(FillDataTable("WHERE " + _KeyFieldName + " = :KEYVALUE",
                new Dictionary<string, object> { { "KEYVALUE", Key.Value } }, 0, 1));
        }

        /// <summary>
        /// Adds a condition "field = value" (a null value means "field IS NULL") for Search.
        /// </summary>
        public void AddSearchParameter(string fieldName, object value)
        {
            _SearchParameters.Add(new SearchParameter { FieldName = fieldName, Value = value });
        }

        /// <summary>
        /// Loads the first row that meets every condition added so far; false when none does.
        /// </summary>
        public bool Search()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            List<string> conditions = new List<string>();
            foreach (SearchParameter parameter in _SearchParameters)
            {
                if (parameter.Value == null)
                {
                    conditions.Add(parameter.FieldName + " IS NULL");
                    continue;
                }
                string name = "P" + parameters.Count;
                conditions.Add(parameter.FieldName + " = :" + name);
                parameters.Add(name, parameter.Value);
            }
            return Load(FillDataTable(conditions.Count == 0 ? string.Empty : "WHERE " + string.Join(" AND ", conditions), parameters, 0, 1));
        }

        /// <summary>
        /// "SELECT * FROM table " followed by the where text as given; 0, 0 reads every row.
        /// </summary>
        public DataTable FillDataTable(string whereSQLString, Dictionary<string, object> parameters = null, int startRecord = 0, int maxRecords = 0)
        {
            return Run(client => client.ExecuteDataSet("SELECT * FROM " + _TableName + " " + whereSQLString, parameters, startRecord, maxRecords)).Tables[0];
        }

        /// <summary>
        /// Runs a query (Oracle SQL, parameters as :NAME) and returns its rows.
        /// </summary>
        public DataTable ExecuteDataTable(string sql, Dictionary<string, object> parameters = null)
        {
            return Run(client => client.ExecuteDataSet(sql, parameters, 0, 0)).Tables[0];
        }

        internal int ExecuteNonQuery(string sql, Dictionary<string, object> parameters = null)
        {
            return Run(client => client.ExecuteNonQuery(sql, parameters));
        }

        /// <summary>
        /// A column of the loaded row as text; null when no row is loaded or the value is null.
        /// </summary>
        protected string GetString(string column)
        {
            object value = PropertyObject == null ? null : PropertyObject[column];
            return value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A column of the loaded row as a number; null when no row is loaded or the value is null.
        /// </summary>
        protected int? GetInt32(string column)
        {
            object value = PropertyObject == null ? null : PropertyObject[column];
            return value == null || value == DBNull.Value ? (int?)null : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private bool Load(DataTable table)
        {
            PropertyObject = table.Rows.Count == 0 ? null : table.Rows[0];
            if (PropertyObject == null) return false;
            if (_KeyFieldName != null && table.Columns.Contains(_KeyFieldName)) Key = GetInt32(_KeyFieldName);
            return true;
        }

        private T Run<T>(Func<IServiceBase, T> work)
        {
            if (Transaction != null)
            {
                return work(Transaction.GetClient(() => new ServiceBaseClient()));
            }
            IServiceBase client = Transaction.TakeClient(() => new ServiceBaseClient());
            try
            {
                return work(client);
            }
            finally
            {
                Transaction.ReturnClient(client);
            }
        }
    }
}
