/*
 * Collects levyType entries, each an integer id with a type string, in a list created on the first
 * addResult call.
 */
using System.Collections.Generic;
using System.Web;

namespace MelriRia
{
    public class levyTypes
    {
        private List<levyType> m_result;

        public void addResult(levyType lt)
        {
            if (m_result == null)
            {
                m_result = new List<levyType>();
            }
            m_result.Add(lt);
        }

        /// <summary>
        /// Returns null until addResult has run once.
        /// </summary>
        public List<levyType> results
        {
            get { return m_result; }
        }
    }

    public class levyType
    {
        public int id { get; set; }
        public string type { get; set; }
    }
}
