// Stand-in for PetaPoco (micro-ORM, not served here): rewrites positional @N parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace PetaPoco
{
    internal static class ParametersHelper
    {
        private static readonly Regex RxParams = new Regex(@"(?<!@)@(\d+)(?!\w)", RegexOptions.Compiled);

        /// <summary>
        /// Replaces each @N of <paramref name="sql"/> by @M, where M is the position of args[N] once
        /// appended to <paramref name="argsDest"/>. Each occurrence gets its own slot. A list argument
        /// (not a string) expands to one parameter per item, for IN (@0).
        /// </summary>
        public static string ProcessParams(string sql, object[] args, List<object> argsDest)
        {
            return RxParams.Replace(sql, m =>
            {
                var index = int.Parse(m.Groups[1].Value);
                if (args == null || index >= args.Length)
                    throw new ArgumentOutOfRangeException(string.Format("Parameter '@{0}' specified but only {1} parameters supplied (in `{2}`)", index, args == null ? 0 : args.Length, sql));
                var arg = args[index];

                if (arg is IEnumerable && !(arg is string) && !(arg is byte[]))
                {
                    var sb = new StringBuilder();
                    foreach (var item in (IEnumerable)arg)
                    {
                        if (sb.Length > 0)
                            sb.Append(",");
                        sb.Append("@" + argsDest.Count);
                        argsDest.Add(item);
                    }
                    if (sb.Length == 0)
                        return "NULL";
                    return sb.ToString();
                }

                argsDest.Add(arg);
                return "@" + (argsDest.Count - 1);
            });
        }
    }
}
