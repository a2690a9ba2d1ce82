// Stand-in for the framework's record base class: record work done as SQL sent through the
// service (see README, stubs). Table, key and sequence come from the TableSchema class; the
// columns are the model properties that have a Modify_ twin.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace SuperMap.RealEstate.ServiceModel
{
    public abstract class BusinessModelLogging<TModel, TClient, TSchema> : IBusinessModel, IDisposable
        where TModel : class, new()
        where TClient : IServiceBase
    {
        private static readonly string TableName = SchemaConstant("TableName");
        private static readonly string KeyFieldName = SchemaConstant("KeyFieldName");
        private static readonly string SequenceName = SchemaConstant("SequenceName");
        private static readonly PropertyInfo[] Columns = typeof(TModel).GetProperties()
            .Where(p => p.CanWrite && typeof(TModel).GetProperty("Modify_" + p.Name) != null).ToArray();

        private readonly List<SearchParameter> _SearchParameters = new List<SearchParameter>();

        protected BusinessModelLogging()
        {
            PropertyObject = new TModel();
        }

        protected BusinessModelLogging(IBusinessModel outer)
            : this(outer == null ? null : outer.Transaction)
        {
        }

        protected BusinessModelLogging(Transaction transaction)
            : this()
        {
            Transaction = transaction;
        }

        protected BusinessModelLogging(DataRow dataRow)
            : this(dataRow, (Transaction)null)
        {
        }

        protected BusinessModelLogging(DataRow dataRow, IBusinessModel outer)
            : this(dataRow, outer == null ? null : outer.Transaction)
        {
        }

        protected BusinessModelLogging(DataRow dataRow, Transaction transaction)
            : this(transaction)
        {
            Fill(dataRow);
        }

        public TModel PropertyObject { get; private set; }

        public Transaction Transaction { get; private set; }

        public abstract string KeyID { get; }

        protected abstract TClient CreateServerClientWithCertficate();

        #region Record work

        public abstract bool Select();

        /// <summary>
        /// Loads the row with that key; false when the key is null or no row has it.
        /// </summary>
        public virtual bool Select(ValueType keyValue)
        {
            if (keyValue == null) return false;
            DataTable table = ExecuteDataTable("SELECT * FROM " + TableName + " WHERE " + KeyFieldName + " = :KEYVALUE",
                new Dictionary<string, object> { { "KEYVALUE", keyValue } });
            if (table.Rows.Count == 0) return false;
            Fill(table.Rows[0]);
            return true;
        }

        public virtual bool Exists(ValueType keyValue)
        {
            return GetCount("WHERE " + KeyFieldName + " = :KEYVALUE", new Dictionary<string, object> { { "KEYVALUE", keyValue } }) > 0;
        }

        public abstract void Delete();

        public virtual void Delete(ValueType keyValue)
        {
            ExecuteNonQuery("DELETE FROM " + TableName + " WHERE " + KeyFieldName + " = :KEYVALUE",
                new Dictionary<string, object> { { "KEYVALUE", keyValue } });
        }

        /// <summary>
        /// Inserts the changed columns; a record without a key takes the next value of its
        /// sequence, and the key is written back into PropertyObject.
        /// </summary>
        public virtual void Insert()
        {
            PropertyInfo key = typeof(TModel).GetProperty(KeyFieldName);
            if (key.GetValue(PropertyObject) == null)
            {
                object next = ExecuteDataTable("SELECT " + SequenceName + ".NEXTVAL FROM DUAL").Rows[0][0];
                key.SetValue(PropertyObject, ToPropertyType(next, key.PropertyType));
            }
            List<PropertyInfo> columns = Changed().Where(p => p != key).ToList();
            columns.Insert(0, key);
            Dictionary<string, object> parameters = ParametersOf(columns);
            ExecuteNonQuery("INSERT INTO " + TableName + " (" + string.Join(", ", columns.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", columns.Select(p => ":" + p.Name)) + ")", parameters);
            ClearFlags();
        }

        /// <summary>
        /// Writes the columns whose Modify_ flag is set to the row with the current key.
        /// </summary>
        public virtual bool Update()
        {
            List<PropertyInfo> columns = Changed().Where(p => p.Name != KeyFieldName).ToList();
            if (columns.Count == 0) return true;
            Dictionary<string, object> parameters = ParametersOf(columns);
            parameters["KEYVALUE"] = typeof(TModel).GetProperty(KeyFieldName).GetValue(PropertyObject);
            int rows = ExecuteNonQuery("UPDATE " + TableName + " SET " + string.Join(", ", columns.Select(p => p.Name + " = :" + p.Name))
                + " WHERE " + KeyFieldName + " = :KEYVALUE", parameters);
            ClearFlags();
            return rows > 0;
        }

        public void AddSearchParameter(string fieldName, object value)
        {
            _SearchParameters.Add(new SearchParameter { FieldName = fieldName, Value = value });
        }

        /// <summary>
        /// Loads the first row that matches every search parameter added so far.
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
            DataTable table = FillDataTable(conditions.Count == 0 ? "" : "WHERE " + string.Join(" AND ", conditions), parameters, 0, 1);
            if (table.Rows.Count == 0) return false;
            Fill(table.Rows[0]);
            return true;
        }

        public DataTable FillDataTable(string whereSQLString, Dictionary<string, object> parameters = null, int startRecord = 0, int maxRecords = 0)
        {
            return Run(client => client.ExecuteDataSet("SELECT * FROM " + TableName + " " + whereSQLString, parameters, startRecord, maxRecords)).Tables[0];
        }

        public int GetCount(string whereSQLString, Dictionary<string, object> parameters = null)
        {
            return Convert.ToInt32(ExecuteDataTable("SELECT COUNT(*) FROM " + TableName + " " + whereSQLString, parameters).Rows[0][0]);
        }

        public DataTable ExecuteDataTable(string sql, Dictionary<string, object> parameters = null)
        {
            return Run(client => client.ExecuteDataSet(sql, parameters, 0, 0)).Tables[0];
        }

        public int ExecuteNonQuery(string sql, Dictionary<string, object> parameters = null)
        {
            return Run(client => client.ExecuteNonQuery(sql, parameters));
        }

        public void ResetProperty()
        {
            PropertyObject = new TModel();
        }

        /// <summary>
        /// Copies every column value of the source record; the copies count as changed.
        /// </summary>
        public void CopyFrom(BusinessModelLogging<TModel, TClient, TSchema> source)
        {
            foreach (PropertyInfo column in Columns)
            {
                column.SetValue(PropertyObject, column.GetValue(source.PropertyObject));
            }
        }

        /// <summary>
        /// Holds no resource of its own: the object stays usable after it.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Runs the work on the transaction's client, or on a client outside any transaction
        /// (auto-commit) that is given back when the work ends.
        /// </summary>
        private T Run<T>(Func<IServiceBase, T> work)
        {
            if (Transaction != null)
            {
                return work(Transaction.GetClient(() => CreateServerClientWithCertficate()));
            }
            IServiceBase client = Transaction.TakeClient(() => CreateServerClientWithCertficate());
            try
            {
                return work(client);
            }
            finally
            {
                Transaction.ReturnClient(client);
            }
        }

        private void Fill(DataRow dataRow)
        {
            foreach (PropertyInfo column in Columns)
            {
                if (dataRow.Table.Columns.Contains(column.Name))
                {
                    column.SetValue(PropertyObject, ToPropertyType(dataRow[column.Name], column.PropertyType));
                }
            }
            ClearFlags();
        }

        private IEnumerable<PropertyInfo> Changed()
        {
            return Columns.Where(p => (bool)typeof(TModel).GetProperty("Modify_" + p.Name).GetValue(PropertyObject));
        }

        private void ClearFlags()
        {
            foreach (PropertyInfo column in Columns)
            {
                typeof(TModel).GetProperty("Modify_" + column.Name).SetValue(PropertyObject, false);
            }
        }

        private Dictionary<string, object> ParametersOf(IEnumerable<PropertyInfo> columns)
        {
            return columns.ToDictionary(p => p.Name, p => p.GetValue(PropertyObject));
        }

        private static object ToPropertyType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target);
        }

        private static string SchemaConstant(string name)
        {
            FieldInfo field = typeof(TSchema).GetField(name);
            return field == null ? null : (string)field.GetRawConstantValue();
        }
    }
}
