// Stand-in for PetaPoco (micro-ORM, not served here): a small working replacement over ADO.NET.
// Maps rows to POCOs by column and member name, adds SELECT ... FROM for SQL that starts with
// WHERE/ORDER BY/FROM, and writes POCOs with INSERT/UPDATE/DELETE by their primary key.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PetaPoco.Core;
using PetaPoco.Providers;

namespace PetaPoco
{
    public class Database : IDatabase
    {
        private static readonly Regex RxSelect = new Regex(@"^\s*(SELECT|CALL|EXEC|EXECUTE|WITH|SHOW)\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex RxFrom = new Regex(@"^\s*FROM\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex RxAutoSelect = new Regex(@"^\s*(WHERE|ORDER\s+BY|GROUP\s+BY|LIMIT)\s", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        private readonly string _connectionString;
        private readonly IProvider _provider;
        private readonly DbProviderFactory _factory;
        private IDbConnection _sharedConnection;
        private int _sharedConnectionDepth;
        private IDbTransaction _transaction;
        private int _transactionDepth;
        private bool _transactionCancelled;

        /// <summary>Reads the named entry of the config file's connectionStrings, with its providerName.</summary>
        public Database(string connectionStringName)
        {
            var entry = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (entry == null)
                throw new InvalidOperationException(string.Format("Can't find a connection string with the name '{0}'", connectionStringName));
            _connectionString = entry.ConnectionString;
            _provider = ResolveProvider(entry.ProviderName);
            _factory = _provider.GetFactory();
        }

        public Database(string connectionString, string providerName)
        {
            _connectionString = connectionString;
            _provider = ResolveProvider(providerName);
            _factory = _provider.GetFactory();
        }

        public Database(string connectionString, IProvider provider)
        {
            _connectionString = connectionString;
            _provider = provider;
            _factory = provider.GetFactory();
        }

        /// <summary>Uses a connection the caller holds; it is opened if needed and never closed here.</summary>
        public Database(IDbConnection connection)
        {
            _sharedConnection = connection;
            _connectionString = connection.ConnectionString;
            _sharedConnectionDepth = 2;
            _provider = ResolveProvider(connection.GetType().FullName);
        }

        private static IProvider ResolveProvider(string providerName)
        {
            var name = providerName ?? "";
            // Names are matched by substring. A null or empty provider name gives the MySQL
            // provider here, whereas PetaPoco's default is SQL Server.
            if (name.Length == 0 || name.IndexOf("MySql", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("MariaDb", StringComparison.OrdinalIgnoreCase) >= 0)
                return new MySqlDatabaseProvider();
            if (name.Equals("SqlServer", StringComparison.OrdinalIgnoreCase))
                return new GenericDatabaseProvider("System.Data.SqlClient");
            return new GenericDatabaseProvider(name);
        }

        #region Connection and transactions

        public void OpenSharedConnection()
        {
            if (_sharedConnectionDepth == 0)
            {
                _sharedConnection = _factory.CreateConnection();
                _sharedConnection.ConnectionString = _connectionString;
            }
            if (_sharedConnection.State == ConnectionState.Broken)
                _sharedConnection.Close();
            if (_sharedConnection.State == ConnectionState.Closed)
                _sharedConnection.Open();
            _sharedConnectionDepth++;
        }

        public void CloseSharedConnection()
        {
            if (_sharedConnectionDepth > 0)
            {
                _sharedConnectionDepth--;
                if (_sharedConnectionDepth == 0)
                {
                    _sharedConnection.Dispose();
                    _sharedConnection = null;
                }
            }
        }

        /// <summary>Nested begins are counted; only the outermost CompleteTransaction commits.</summary>
        public void BeginTransaction()
        {
            _transactionDepth++;
            if (_transactionDepth == 1)
            {
                OpenSharedConnection();
                _transaction = _sharedConnection.BeginTransaction();
                _transactionCancelled = false;
            }
        }

        public void CompleteTransaction()
        {
            if (_transactionDepth == 0)
                return;
            _transactionDepth--;
            if (_transactionDepth == 0)
                CleanupTransaction();
        }

        public void AbortTransaction()
        {
            _transactionCancelled = true;
            if (_transactionDepth == 0)
                return;
            _transactionDepth--;
            if (_transactionDepth == 0)
                CleanupTransaction();
        }

        private void CleanupTransaction()
        {
            if (_transactionCancelled)
                _transaction.Rollback();
            else
                _transaction.Commit();
            _transaction.Dispose();
            _transaction = null;
            CloseSharedConnection();
        }

        public void Dispose()
        {
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
                _transactionDepth = 0;
            }
            if (_sharedConnection != null && _sharedConnectionDepth < 2)
            {
                _sharedConnection.Dispose();
                _sharedConnection = null;
                _sharedConnectionDepth = 0;
            }
        }

        #endregion

        #region Commands

        private IDbCommand CreateCommand(string sql, object[] args)
        {
            var finalArgs = new List<object>();
            sql = ParametersHelper.ProcessParams(sql, args, finalArgs);
            var cmd = _sharedConnection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = _transaction;
            for (var i = 0; i < finalArgs.Count; i++)
            {
                var p = cmd.CreateParameter();
                p.ParameterName = "@" + i;
                var v = finalArgs[i];
                if (v == null)
                    p.Value = DBNull.Value;
                else if (v is Enum)
                    p.Value = Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()));
                else if (v is Guid)
                    p.Value = v.ToString();
                else
                    p.Value = v;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public int Execute(string sql, params object[] args)
        {
            OpenSharedConnection();
            try
            {
                using (var cmd = CreateCommand(sql, args))
                    return cmd.ExecuteNonQuery();
            }
            finally
            {
                CloseSharedConnection();
            }
        }

        public int Execute(Sql sql)
        {
            return Execute(sql.SQL, sql.Arguments);
        }

        public T ExecuteScalar<T>(string sql, params object[] args)
        {
            OpenSharedConnection();
            try
            {
                using (var cmd = CreateCommand(sql, args))
                    return (T)PocoData.ConvertValue(cmd.ExecuteScalar(), typeof(T));
            }
            finally
            {
                CloseSharedConnection();
            }
        }

        public T ExecuteScalar<T>(Sql sql)
        {
            return ExecuteScalar<T>(sql.SQL, sql.Arguments);
        }

        #endregion

        #region Queries

        private string AddSelectClause(Type t, string sql)
        {
            if (PocoData.IsScalar(t) || RxSelect.IsMatch(sql))
                return sql;
            var isFrom = RxFrom.IsMatch(sql);
            if (!isFrom && !RxAutoSelect.IsMatch(sql))
                return sql;
            var pd = PocoData.ForType(t);
            var table = _provider.EscapeSqlIdentifier(pd.TableName);
            var cols = pd.TableColumns.Any()
                ? string.Join(", ", pd.TableColumns.Select(c => table + "." + _provider.EscapeSqlIdentifier(c.ColumnName)))
                : "NULL";
            return isFrom
                ? string.Format("SELECT {0} {1}", cols, sql)
                : string.Format("SELECT {0} FROM {1} {2}", cols, table, sql);
        }

        /// <summary>Builds one object of type t from the columns [first, end) of the current row.</summary>
        private static object MapRow(Type t, IDataRecord r, int first, int end)
        {
            if (PocoData.IsScalar(t))
                return PocoData.ConvertValue(r.GetValue(first), t);
            var pd = PocoData.ForType(t);
            var poco = Activator.CreateInstance(t, true);
            for (var i = first; i < end; i++)
            {
                PocoColumn col;
                if (!pd.Columns.TryGetValue(r.GetName(i), out col) || !col.CanWrite)
                    continue;
                var value = r.GetValue(i);
                if (value is DBNull && col.MemberType.IsValueType && Nullable.GetUnderlyingType(col.MemberType) == null)
                    continue;
                col.SetValue(poco, PocoData.ConvertValue(value, col.MemberType));
            }
            return poco;
        }

        private List<object[]> ReadRows(Type[] types, string sql, object[] args)
        {
            var rows = new List<object[]>();
            OpenSharedConnection();
            try
            {
                using (var cmd = CreateCommand(sql, args))
                using (var r = cmd.ExecuteReader())
                {
                    int[] splits = null;
                    while (r.Read())
                    {
                        if (splits == null)
                            splits = FindSplitPoints(types, r);
                        var row = new object[types.Length];
                        for (var i = 0; i < types.Length; i++)
                            row[i] = MapRow(types[i], r, splits[i], splits[i + 1]);
                        rows.Add(row);
                    }
                }
            }
            finally
            {
                CloseSharedConnection();
            }
            return rows;
        }

        /// <summary>
        /// Multi-type rows: a type's columns end where a name repeats, or where a column that the
        /// type lacks belongs to the next type. The last type takes the rest.
        /// </summary>
        private static int[] FindSplitPoints(Type[] types, IDataRecord r)
        {
            var splits = new int[types.Length + 1];
            var pos = 0;
            for (var i = 0; i < types.Length; i++)
            {
                splits[i] = pos;
                if (i == types.Length - 1)
                {
                    pos = r.FieldCount;
                    break;
                }
                var pdThis = PocoData.ForType(types[i]);
                var pdNext = PocoData.ForType(types[i + 1]);
                var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                for (; pos < r.FieldCount; pos++)
                {
                    var name = r.GetName(pos);
                    if (used.Contains(name) || (!pdThis.Columns.ContainsKey(name) && pdNext.Columns.ContainsKey(name)))
                        break;
                    used.Add(name);
                }
                if (pos >= r.FieldCount)
                    throw new InvalidOperationException(string.Format("Couldn't find split point between {0} and {1}", types[i], types[i + 1]));
            }
            splits[types.Length] = pos;
            return splits;
        }

        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            sql = AddSelectClause(typeof(T), sql);
            // All rows are read and mapped into a list before this returns, so the connection is
            // already closed and database errors are thrown here; PetaPoco's Query yields rows
            // lazily as they are enumerated.
            return ReadRows(new[] { typeof(T) }, sql, args).Select(row => (T)row[0]).ToList();
        }

        public IEnumerable<T> Query<T>(Sql sql)
        {
            return Query<T>(sql.SQL, sql.Arguments);
        }

        public List<T> Fetch<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).ToList();
        }

        public List<T> Fetch<T>(Sql sql)
        {
            return Fetch<T>(sql.SQL, sql.Arguments);
        }

        /// <summary>Two types without a callback: the T2 object goes into T1's property of type T2.</summary>
        public IEnumerable<T1> Query<T1, T2>(string sql, params object[] args)
        {
            var prop = typeof(T1).GetProperties().FirstOrDefault(p => p.PropertyType == typeof(T2) && p.CanWrite);
            return Query<T1, T2, T1>((a, b) =>
            {
                if (a != null && prop != null)
                    prop.SetValue(a, b, null);
                return a;
            }, sql, args);
        }

        public IEnumerable<TRet> Query<T1, T2, TRet>(Func<T1, T2, TRet> cb, string sql, params object[] args)
        {
            return QueryMulti<TRet>(new[] { typeof(T1), typeof(T2) }, row => cb((T1)row[0], (T2)row[1]), sql, args);
        }

        public IEnumerable<TRet> Query<T1, T2, T3, TRet>(Func<T1, T2, T3, TRet> cb, string sql, params object[] args)
        {
            return QueryMulti<TRet>(new[] { typeof(T1), typeof(T2), typeof(T3) }, row => cb((T1)row[0], (T2)row[1], (T3)row[2]), sql, args);
        }

        public IEnumerable<TRet> Query<T1, T2, T3, T4, TRet>(Func<T1, T2, T3, T4, TRet> cb, string sql, params object[] args)
        {
            return QueryMulti<TRet>(new[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4) }, row => cb((T1)row[0], (T2)row[1], (T3)row[2], (T4)row[3]), sql, args);
        }

        /// <summary>
        /// Calls the relator for each row and keeps what it returns when not null; after the last row
        /// it is called once more with all arguments null, to hand back the object it still holds.
        /// </summary>
        private List<TRet> QueryMulti<TRet>(Type[] types, Func<object[], TRet> cb, string sql, object[] args)
        {
            // Every row is read and mapped before the first callback runs, and the final all-null
            // call is made for every multi-type query, including the two-type form without a
            // callback. PetaPoco streams rows and makes that call only if some row's callback
            // returned null.
            var result = new List<TRet>();
            foreach (var row in ReadRows(types, sql, args))
            {
                var item = cb(row);
                if (item != null)
                    result.Add(item);
            }
            var last = cb(new object[types.Length]);
            if (last != null)
                result.Add(last);
            return result;
        }

        public T Single<T>(string sql, params object[] args) { return Query<T>(sql, args).Single(); }
        public T Single<T>(Sql sql) { return Query<T>(sql).Single(); }
        public T SingleOrDefault<T>(string sql, params object[] args) { return Query<T>(sql, args).SingleOrDefault(); }
        public T SingleOrDefault<T>(Sql sql) { return Query<T>(sql).SingleOrDefault(); }
        public T First<T>(string sql, params object[] args) { return Query<T>(sql, args).First(); }
        public T First<T>(Sql sql) { return Query<T>(sql).First(); }
        public T FirstOrDefault<T>(string sql, params object[] args) { return Query<T>(sql, args).FirstOrDefault(); }
        public T FirstOrDefault<T>(Sql sql) { return Query<T>(sql).FirstOrDefault(); }

        #endregion

        #region Writes

        public object Insert(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            return Insert(pd.TableName, pd.PrimaryKey, pd.AutoIncrement, poco);
        }

        public object Insert(string tableName, object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            return Insert(tableName, pd.PrimaryKey, pd.AutoIncrement, poco);
        }

        /// <summary>
        /// Writes every non-result column (the key too unless it auto-increments) and returns the new
        /// id, which is also set on the object's key member.
        /// </summary>
        public object Insert(string tableName, string primaryKeyName, bool autoIncrement, object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            var names = new List<string>();
            var values = new List<string>();
            var args = new List<object>();
            foreach (var col in pd.TableColumns)
            {
                if (autoIncrement && string.Equals(col.ColumnName, primaryKeyName, StringComparison.OrdinalIgnoreCase))
                    continue;
                names.Add(_provider.EscapeSqlIdentifier(col.ColumnName));
                values.Add("@" + args.Count);
                args.Add(col.GetValue(poco));
            }
            var sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", _provider.EscapeSqlIdentifier(tableName),
                string.Join(",", names), string.Join(",", values));

            OpenSharedConnection();
            try
            {
                using (var cmd = CreateCommand(sql + (autoIncrement ? _provider.GetInsertIdSql() : ""), args.ToArray()))
                {
                    if (!autoIncrement)
                    {
                        cmd.ExecuteNonQuery();
                        PocoColumn keyCol;
                        return pd.Columns.TryGetValue(primaryKeyName, out keyCol) ? keyCol.GetValue(poco) : true;
                    }
                    var id = cmd.ExecuteScalar();
                    PocoColumn pk;
                    if (pd.Columns.TryGetValue(primaryKeyName, out pk) && pk.CanWrite && id != null && !(id is DBNull))
                        pk.SetValue(poco, PocoData.ConvertValue(id, pk.MemberType));
                    return id;
                }
            }
            finally
            {
                CloseSharedConnection();
            }
        }

        public int Update(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            return Update(pd.TableName, pd.PrimaryKey, poco);
        }

        /// <summary>Writes every non-result column except the key, matched on the key's value.</summary>
        public int Update(string tableName, string primaryKeyName, object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            var sb = new StringBuilder();
            var args = new List<object>();
            foreach (var col in pd.TableColumns)
            {
                if (string.Equals(col.ColumnName, primaryKeyName, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.AppendFormat("{0} = @{1}", _provider.EscapeSqlIdentifier(col.ColumnName), args.Count);
                args.Add(col.GetValue(poco));
            }
            var sql = string.Format("UPDATE {0} SET {1} WHERE {2} = @{3}", _provider.EscapeSqlIdentifier(tableName), sb,
                _provider.EscapeSqlIdentifier(primaryKeyName), args.Count);
            args.Add(GetPrimaryKeyValue(pd, primaryKeyName, poco));
            return Execute(sql, args.ToArray());
        }

        public int Delete(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            return DeleteByKey(pd.TableName, pd.PrimaryKey, GetPrimaryKeyValue(pd, pd.PrimaryKey, poco));
        }

        /// <summary>
        /// Deletes from T's table. The argument is a key value, or an object whose member of the key's
        /// name holds it.
        /// </summary>
        public int Delete<T>(object pocoOrPrimaryKey)
        {
            var pd = PocoData.ForType(typeof(T));
            var key = pocoOrPrimaryKey;
            if (key != null && !PocoData.IsScalar(key.GetType()))
                key = GetPrimaryKeyValue(PocoData.ForType(key.GetType()), pd.PrimaryKey, key);
            return DeleteByKey(pd.TableName, pd.PrimaryKey, key);
        }

        private int DeleteByKey(string tableName, string primaryKeyName, object key)
        {
            return Execute(string.Format("DELETE FROM {0} WHERE {1} = @0", _provider.EscapeSqlIdentifier(tableName),
                _provider.EscapeSqlIdentifier(primaryKeyName)), key);
        }

        private static object GetPrimaryKeyValue(PocoData pd, string primaryKeyName, object poco)
        {
            PocoColumn pk;
            if (!pd.Columns.TryGetValue(primaryKeyName, out pk))
                throw new InvalidOperationException(string.Format("{0} has no member for the primary key '{1}'", pd.Type.Name, primaryKeyName));
            return pk.GetValue(poco);
        }

        /// <summary>True when the key is null or its type's default (0 for an auto-increment id).</summary>
        public bool IsNew(object poco)
        {
            var pd = PocoData.ForType(poco.GetType());
            var key = GetPrimaryKeyValue(pd, pd.PrimaryKey, poco);
            if (key == null)
                return true;
            var t = key.GetType();
            if (t.IsValueType)
                return key.Equals(Activator.CreateInstance(t));
            return false;
        }

        public void Save(object poco)
        {
            if (IsNew(poco))
                Insert(poco);
            else
                Update(poco);
        }

        #endregion
    }
}
