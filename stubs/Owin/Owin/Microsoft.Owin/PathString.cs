// Stand-in for Microsoft.Owin.PathString: a request path, compared without regard to case.
using System;

namespace Microsoft.Owin
{
    public struct PathString
    {
        public PathString(string value)
        {
            Value = value;
        }

        public string Value { get; }

        public bool Matches(string path)
        {
            return string.Equals(Value, path, StringComparison.OrdinalIgnoreCase);
        }
    }
}
