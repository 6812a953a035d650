// Stand-in for PetaPoco (micro-ORM, not served here): the SQL builder. Each appended fragment numbers
// its own parameters from @0; Build() joins the fragments and renumbers them into one list.
using System.Collections.Generic;
using System.Text;

namespace PetaPoco
{
    public class Sql
    {
        private readonly string _sql;
        private readonly object[] _args;
        private Sql _rhs;
        private string _sqlFinal;
        private object[] _argsFinal;

        public Sql()
        {
        }

        public Sql(string sql, params object[] args)
        {
            _sql = sql;
            _args = args ?? new object[0];
        }

        /// <summary>A new, empty builder on every call.</summary>
        public static Sql Builder
        {
            get { return new Sql(); }
        }

        public string SQL
        {
            get { Build(); return _sqlFinal; }
        }

        public object[] Arguments
        {
            get { Build(); return _argsFinal; }
        }

        private void Build()
        {
            if (_sqlFinal != null)
                return;
            var sb = new StringBuilder();
            var args = new List<object>();
            Build(sb, args, null);
            _sqlFinal = sb.ToString();
            _argsFinal = args.ToArray();
        }

        public Sql Append(Sql sql)
        {
            if (_rhs != null)
                _rhs.Append(sql);
            else
                _rhs = sql;
            _sqlFinal = null;
            return this;
        }

        public Sql Append(string sql, params object[] args)
        {
            return Append(new Sql(sql, args));
        }

        public Sql Select(params object[] columns)
        {
            return Append(new Sql("SELECT " + string.Join(", ", columns)));
        }

        public Sql From(params object[] tables)
        {
            return Append(new Sql("FROM " + string.Join(", ", tables)));
        }

        public Sql Where(string sql, params object[] args)
        {
            return Append(new Sql("WHERE (" + sql + ")", args));
        }

        public Sql OrderBy(params object[] columns)
        {
            return Append(new Sql("ORDER BY " + string.Join(", ", columns)));
        }

        private static bool Is(Sql sql, string sqltype)
        {
            // This stub trims leading whitespace before testing the keyword, so a fragment such as
            // "  WHERE x" still joins with AND; PetaPoco compares from the fragment's first
            // character.
            return sql != null && sql._sql != null && sql._sql.TrimStart().StartsWith(sqltype, System.StringComparison.OrdinalIgnoreCase);
        }

        private void Build(StringBuilder sb, List<object> args, Sql lhs)
        {
            if (!string.IsNullOrEmpty(_sql))
            {
                if (sb.Length > 0)
                    sb.Append("\n");

                var sql = ParametersHelper.ProcessParams(_sql, _args, args);

                // Two WHERE fragments in a row join with AND, two ORDER BY fragments with a comma.
                if (Is(lhs, "WHERE ") && Is(this, "WHERE "))
                    sql = "AND " + sql.TrimStart().Substring(6);
                if (Is(lhs, "ORDER BY ") && Is(this, "ORDER BY "))
                    sql = ", " + sql.TrimStart().Substring(9);

                sb.Append(sql);
            }

            if (_rhs != null)
                _rhs.Build(sb, args, this);
        }
    }
}
