/*
 * Lets hashed collections and Distinct treat taxEntityItem values as equal when their groupDesc
 * strings match, ignoring every other field.
 */
using System.Collections.Generic;

namespace braleLin.generic
{
    public class taxEntityComparer : IEqualityComparer<taxEntityItem>
    {
        public bool Equals(taxEntityItem t1, taxEntityItem t2)
        {
            // Any null argument, even two nulls together, compares unequal.
            if (t1 == null || t2 == null)
            {
                return false;
            }
            return (t1.groupDesc == t2.groupDesc);
        }
        public int GetHashCode(taxEntityItem t)
        {
            return t.groupDesc.GetHashCode();
        }
    }
}
