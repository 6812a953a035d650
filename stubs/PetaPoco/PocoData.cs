// Stand-in for PetaPoco (micro-ORM, not served here): how a POCO type maps to a table and columns.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PetaPoco
{
    internal class PocoColumn
    {
        public string ColumnName;
        public bool ResultColumn;
        public PropertyInfo Property;
        public FieldInfo Field;

        public Type MemberType
        {
            get { return Property != null ? Property.PropertyType : Field.FieldType; }
        }

        public bool CanWrite
        {
            get { return Field != null || Property.GetSetMethod(true) != null; }
        }

        public object GetValue(object target)
        {
            return Property != null ? Property.GetValue(target, null) : Field.GetValue(target);
        }

        public void SetValue(object target, object value)
        {
            if (Property != null)
                Property.SetValue(target, value, null);
            else
                Field.SetValue(target, value);
        }
    }

    internal class PocoData
    {
        private static readonly ConcurrentDictionary<Type, PocoData> Cache = new ConcurrentDictionary<Type, PocoData>();

        public Type Type;
        public string TableName;
        public string PrimaryKey;
        public bool AutoIncrement;
        /// <summary>Columns by name, case-insensitive.</summary>
        public Dictionary<string, PocoColumn> Columns = new Dictionary<string, PocoColumn>(StringComparer.OrdinalIgnoreCase);

        public static PocoData ForType(Type t)
        {
            return Cache.GetOrAdd(t, type => new PocoData(type));
        }

        /// <summary>
        /// Table = [TableName] or the class name; key = [PrimaryKey] or "ID" (auto-increment);
        /// columns = public properties and fields, plus any member marked [Column]/[ResultColumn].
        /// </summary>
        private PocoData(Type t)
        {
            Type = t;
            var tn = t.GetCustomAttributes(typeof(TableNameAttribute), true).OfType<TableNameAttribute>().FirstOrDefault();
            TableName = tn != null ? tn.Value : t.Name;
            var pk = t.GetCustomAttributes(typeof(PrimaryKeyAttribute), true).OfType<PrimaryKeyAttribute>().FirstOrDefault();
            PrimaryKey = pk != null ? pk.Value : "ID";
            AutoIncrement = pk == null || pk.AutoIncrement;

            if (IsScalar(t))
                return;

            // This stub maps members without looking at [ExplicitColumns] or [Ignore]; PetaPoco
            // maps only the [Column] members of an [ExplicitColumns] class and skips members
            // marked [Ignore].
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var pi in t.GetProperties(flags))
            {
                if (pi.GetIndexParameters().Length > 0 || pi.GetGetMethod(true) == null)
                    continue;
                Add(pi, null, pi.GetGetMethod(true).IsPublic);
            }
            foreach (var fi in t.GetFields(flags))
            {
                if (fi.IsInitOnly || fi.IsLiteral || fi.Name.Contains("<"))
                    continue;
                Add(null, fi, fi.IsPublic);
            }
        }

        private void Add(PropertyInfo pi, FieldInfo fi, bool isPublic)
        {
            var member = (MemberInfo)pi ?? fi;
            var colAttr = member.GetCustomAttributes(typeof(ColumnAttribute), true).OfType<ColumnAttribute>().FirstOrDefault();
            if (!isPublic && colAttr == null)
                return;
            var col = new PocoColumn
            {
                Property = pi,
                Field = fi,
                ColumnName = colAttr != null && !string.IsNullOrEmpty(colAttr.Name) ? colAttr.Name : member.Name,
                ResultColumn = colAttr is ResultColumnAttribute
            };
            if (!Columns.ContainsKey(col.ColumnName))
                Columns.Add(col.ColumnName, col);
        }

        /// <summary>Columns that Insert/Update write and auto-select reads.</summary>
        public IEnumerable<PocoColumn> TableColumns
        {
            get { return Columns.Values.Where(c => !c.ResultColumn); }
        }

        public PocoColumn PrimaryKeyColumn
        {
            get
            {
                PocoColumn c;
                return Columns.TryGetValue(PrimaryKey, out c) ? c : null;
            }
        }

        public static bool IsScalar(Type t)
        {
            var u = Nullable.GetUnderlyingType(t) ?? t;
            return u.IsPrimitive || u.IsEnum || u == typeof(string) || u == typeof(decimal) || u == typeof(DateTime)
                   || u == typeof(TimeSpan) || u == typeof(Guid) || u == typeof(byte[]) || u == typeof(DateTimeOffset);
        }

        /// <summary>Converts a value read from the database to a member's type; DBNull gives the type's default.</summary>
        public static object ConvertValue(object value, Type dstType)
        {
            var u = Nullable.GetUnderlyingType(dstType);
            if (value == null || value is DBNull)
                return dstType.IsValueType && u == null ? Activator.CreateInstance(dstType) : null;
            var target = u ?? dstType;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
            {
                if (value is string)
                    return Enum.Parse(target, (string)value, true);
                return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.InvariantCulture));
            }
            if (target == typeof(string))
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            if (target == typeof(bool) && value is string)
            {
                var s = ((string)value).Trim();
                int n;
                if (int.TryParse(s, out n))
                    return n != 0;
                return bool.Parse(s);
            }
            if (target == typeof(DateTime) && value.GetType().Name == "MySqlDateTime")
                return Convert.ChangeType(value.GetType().GetMethod("GetDateTime").Invoke(value, null), target);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
