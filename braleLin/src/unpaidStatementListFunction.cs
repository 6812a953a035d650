/*
 * Groups unpaid-statement renderers into pages, each a list of at most statementsPerPage reports,
 * and returns the pages in order. Real accounts get one report each. Personal property accounts
 * with more than eight items are split into a first report plus continuation reports of up to
 * eight items, and each part takes its own page slot. The single-statement overload also renders
 * levee accounts that have drainage data, while the list overload skips levee accounts. Every
 * overload appends to the instance field m_xrs and returns it, so a later call on the same
 * instance returns the earlier pages too.
 */
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using braleLin.generic;
using braleLin.renderer;
using MelriRia;

namespace braleLin
{
    public class unpaidStatementListFunction
    {
        /// <summary>
        /// Items per personal property report; this is both the threshold for splitting and the
        /// chunk size.
        /// </summary>
        private static int persprop_per_unpaid = 8;
        /// <summary>
        /// Pages built so far; it lives as long as the instance and is shared by all overloads.
        /// </summary>
        private List<List<DevExpress.XtraReports.UI.XtraReport>> m_xrs = new List<List<DevExpress.XtraReports.UI.XtraReport>>();

        /// <summary>
        /// Pages are not broken between statements, so one page can hold reports from different
        /// statements. An empty input adds nothing and returns m_xrs as it stands.
        /// </summary>
        public List<List<DevExpress.XtraReports.UI.XtraReport>> getList(List<unpaidStatement> unpaidStatements, int statementsPerPage)
        {
            systemInfo sys = new systemInfo();


            List<DevExpress.XtraReports.UI.XtraReport> re = new List<DevExpress.XtraReports.UI.XtraReport>();

            foreach (unpaidStatement uns in unpaidStatements)
            {
                foreach (tracxItem ti in uns.details)
                {
                    // The page is flushed only when another report is about to go in, so a full
                    // last page is never followed by an empty one. With statementsPerPage 0, an
                    // empty page is added first and then every report shares one page.
                    if (re.Count == statementsPerPage)
                    {
                        m_xrs.Add(re);
                        re = new List<DevExpress.XtraReports.UI.XtraReport>();
                    }

                    if (ti.acctType == ACCT_TYPES.REAL)
                    {
                        unpaidStatementRealEstate r = new unpaidStatementRealEstate(ti, sys);
                        re.Add(r);
                    }
                    else if (ti.acctType == ACCT_TYPES.PP)
                    {
                        if (ti.ppItem.Count > persprop_per_unpaid)
                        {
                            // n counts items still to place and o is the offset of the next chunk.
                            // For 20 items the first report takes 0-7, the loop takes 8-15, and
                            // the tail takes 16-19.
                            int n = ti.ppItem.Count;
                            int o = 0;
                            unpaidStatementPersonalProperty up = new unpaidStatementPersonalProperty(ti, ti.ppItem.GetRange(o, persprop_per_unpaid), sys);
                            re.Add(up);
                            n -= persprop_per_unpaid;
                            o += persprop_per_unpaid;

                            // The strict comparison sends an exact remainder of eight to the tail
                            // block, so 16 items give items 0-7 and then 8-15 there.
                            while (n > persprop_per_unpaid)
                            {
                                // Each continuation needs its own page check, so one account's
                                // parts can span two pages.
                                if (re.Count == statementsPerPage)
                                {
                                    m_xrs.Add(re);
                                    re = new List<DevExpress.XtraReports.UI.XtraReport>();
                                }

                                unpaidStatementPersonalPropertyContinued upc = new unpaidStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(o, persprop_per_unpaid), sys);

                                re.Add(upc);
                                n -= persprop_per_unpaid;
                                o += persprop_per_unpaid;

                            }

                            if (n > 0)
                            {
                                if (re.Count == statementsPerPage)
                                {
                                    m_xrs.Add(re);
                                    re = new List<DevExpress.XtraReports.UI.XtraReport>();
                                }

                                unpaidStatementPersonalPropertyContinued upc = new unpaidStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(o, n), sys);

                                re.Add(upc);
                            }
                        }
                        else
                        {
                            // Eight or fewer items, zero included, give one report with the whole
                            // list.
                            unpaidStatementPersonalProperty up = new unpaidStatementPersonalProperty(ti, ti.ppItem, sys);
                            re.Add(up);
                        }
                    }
                }
            }

            // Adds the last, partly filled page.
            if (re.Count > 0)
            {
                m_xrs.Add(re);
            }


            return m_xrs;
        }

        /// <summary>
        /// Same paging and personal property split as the list overload, for one statement.
        /// </summary>
        public List<List<DevExpress.XtraReports.UI.XtraReport>> getList(unpaidStatement uns, int statementsPerPage)
        {
            systemInfo sys = new systemInfo();

            List<DevExpress.XtraReports.UI.XtraReport> re = new List<DevExpress.XtraReports.UI.XtraReport>();

            foreach (tracxItem ti in uns.details)
            {
                if (re.Count == statementsPerPage)
                {
                    m_xrs.Add(re);
                    re = new List<DevExpress.XtraReports.UI.XtraReport>();
                }

                if (ti.acctType == ACCT_TYPES.REAL)
                {
                    unpaidStatementRealEstate r = new unpaidStatementRealEstate(ti, sys);
                    re.Add(r);
                }
                else if (ti.acctType == ACCT_TYPES.PP)
                {
                    if (ti.ppItem.Count > persprop_per_unpaid)
                    {
                        int n = ti.ppItem.Count;
                        int o = 0;
                        unpaidStatementPersonalProperty up = new unpaidStatementPersonalProperty(ti, ti.ppItem.GetRange(o, persprop_per_unpaid), sys);
                        re.Add(up);
                        n -= persprop_per_unpaid;
                        o += persprop_per_unpaid;

                        while (n > persprop_per_unpaid)
                        {
                            if (re.Count == statementsPerPage)
                            {
                                m_xrs.Add(re);
                                re = new List<DevExpress.XtraReports.UI.XtraReport>();
                            }

                            unpaidStatementPersonalPropertyContinued upc = new unpaidStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(o, persprop_per_unpaid), sys);

                            re.Add(upc);
                            n -= persprop_per_unpaid;
                            o += persprop_per_unpaid;

                        }

                        if (n > 0)
                        {
                            if (re.Count == statementsPerPage)
                            {
                                m_xrs.Add(re);
                                re = new List<DevExpress.XtraReports.UI.XtraReport>();
                            }

                            unpaidStatementPersonalPropertyContinued upc = new unpaidStatementPersonalPropertyContinued(ti, ti.ppItem.GetRange(o, n), sys);

                            re.Add(upc);
                        }
                    }
                    else
                    {
                        unpaidStatementPersonalProperty up = new unpaidStatementPersonalProperty(ti, ti.ppItem, sys);
                        re.Add(up);
                    }
                }
                else if (ti.acctType == ACCT_TYPES.LEVEE)
                {
                    // Levee accounts without drainage entries produce no report and take no slot.
                    if (ti.drainageInfo.Count > 0)
                    {
                        unpaidStatementDrainage r = new unpaidStatementDrainage(ti, sys);
                        re.Add(r);
                    }
                }
            }

            if (re.Count > 0)
            {
                m_xrs.Add(re);
            }

            return m_xrs;
        }

        public List<List<DevExpress.XtraReports.UI.XtraReport>> getList(unpaidStatement uns)
        {
            // Defaults to three reports per page.
            return getList(uns, 3);
        }
    }

}
