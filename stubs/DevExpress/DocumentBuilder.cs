// Stand-in for DevExpress XtraReports 15.2 (a renderer, not served here): builds a report's pages without
// layout. Bands print in report order, the detail once per DataSource row (once when there is none),
// Text bindings are read from the current row, and BeforePrint, AfterPrint, DataSourceRowChanged and
// PrintOnPage are raised. Pages break only where the report asks (band PageBreak, XRPageBreak).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class DocumentBuilder
    {
        /// <summary>The data a report prints from: its source, that source's rows and the current row.</summary>
        private class DataContext
        {
            internal object Source;
            internal IList Rows;
            internal int Row;
        }

        private readonly XtraReport report;
        private readonly PageList pages;
        private Page page;
        private bool breakPending;

        internal DocumentBuilder(XtraReport report)
        {
            this.report = report;
            pages = report.Pages;
        }

        internal void Build()
        {
            pages.Clear();
            report.PrintingSystem.PageOpen = false;
            page = null;
            breakPending = false;
            PrintReport(report, null, true);
            ClosePage(true);
            SettlePageTexts();
        }

        /// <summary>Prints a report (or detail report band) and, for the top report, its page bands.</summary>
        private void PrintReport(XtraReportBase rep, DataContext master, bool top)
        {
            if (rep == null) return;
            ResetPrintCounts(rep);
            if (rep is XtraReport && !rep.OnBeforePrint()) return;
            var ctx = new DataContext { Source = rep.DataSource, Rows = RowsOf(rep.DataSource) };
            if (rep is DetailReportBand && rep.DataSource == null && master != null) ctx = master;
            int count = ctx == master || ctx.Rows == null ? 1 : ctx.Rows.Count > 0 ? ctx.Rows.Count : (rep as XtraReport)?.DetailPrintCountOnEmptyDataSource ?? 1;
            int rowCount = ctx.Rows?.Count ?? 0;
            int masterRow = ctx.Row;

            List<Band> bands = rep.Bands.ToList();
            if (top && bands.Count > 0) EnsurePage();
            PrintBand(bands.OfType<ReportHeaderBand>().FirstOrDefault(), rep, ctx);
            foreach (GroupHeaderBand b in bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level))
                PrintBand(b, rep, ctx);
            // The detail prints once per row in the order the data source returns them, with no
            // grouping, sorting or filtering. Real XtraReports can reorder or filter rows through
            // the report's filter string and the band's sort and group fields.
            for (int i = 0; i < count; i++)
            {
                if (ctx != master) ctx.Row = i;
                if (ctx != master && i < rowCount) rep.OnDataSourceRowChanged(i, rowCount);
                PrintBand(bands.OfType<DetailBand>().FirstOrDefault(), rep, ctx);
                foreach (DetailReportBand d in bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                    PrintReport(d, ctx, false);
            }
            if (ctx != master) ctx.Row = Math.Max(0, rowCount - 1);
            foreach (GroupFooterBand b in bands.OfType<GroupFooterBand>().OrderBy(b => b.Level))
                PrintBand(b, rep, ctx);
            PrintBand(bands.OfType<ReportFooterBand>().FirstOrDefault(), rep, ctx);
            if (ctx == master) ctx.Row = masterRow;
        }

        private static void ResetPrintCounts(XtraReportBase rep)
        {
            foreach (Band b in rep.Bands)
            {
                b.TimesPrinted = 0;
                foreach (SubBand s in b.SubBands) s.TimesPrinted = 0;
            }
        }

        /// <summary>Prints one band (then its sub-bands) into the current page, breaking pages as it asks.</summary>
        private void PrintBand(Band band, XtraReportBase rep, DataContext ctx)
        {
            if (band == null || !band.Visible) return;
            ApplyBindings(band, ctx);
            if (!band.OnBeforePrint() || !band.Visible) return;
            if (band.PageBreak == PageBreak.BeforeBand || (band.PageBreak == PageBreak.BeforeBandExceptFirstEntry && band.TimesPrinted > 0))
                RequestBreak();
            EnsurePage();
            PrintChildren(band);
            band.TimesPrinted++;
            band.OnAfterPrint();
            foreach (SubBand sub in band.SubBands) PrintBand(sub, rep, ctx);
            if (band.PageBreak == PageBreak.AfterBand) RequestBreak();
        }

        /// <summary>Prints a page band (margins, page header/footer) straight into the current page.</summary>
        private void PrintPageBand(Band band)
        {
            if (band == null || !band.Visible) return;
            ApplyBindings(band, new DataContext { Source = report.DataSource, Rows = RowsOf(report.DataSource) });
            if (!band.OnBeforePrint() || !band.Visible) return;
            PrintChildren(band);
            band.OnAfterPrint();
        }

        /// <summary>Prints a container's children top to bottom; texts at the same height share a line.</summary>
        private void PrintChildren(XRControl parent)
        {
            List<Brick> line = null;
            float lineTop = float.NaN;
            foreach (XRControl c in parent.Children.Where(x => x != null).OrderBy(x => x.TopF).ThenBy(x => x.LeftF).ToList())
            {
                if (!c.Visible || !c.OnBeforePrint() || !c.Visible) continue;
                if (c is XRPageBreak) { line = null; RequestBreak(); }
                else if (c is XRSubreport) { line = null; PrintSubreport(((XRSubreport)c).ReportSource); }
                else if (c is XRTable)
                {
                    line = null;
                    foreach (XRTableRow row in ((XRTable)c).Rows)
                    {
                        if (row == null || !row.Visible || !row.OnBeforePrint()) continue;
                        var cells = new List<Brick>();
                        foreach (XRTableCell cell in row.Cells)
                            if (cell != null && cell.Visible && cell.OnBeforePrint())
                            {
                                AddBrick(cells, cell);
                                cell.OnAfterPrint();
                            }
                        Emit(cells);
                        foreach (XRTableCell cell in row.Cells.Where(x => x != null && x.Visible && x.Controls.Count > 0)) PrintChildren(cell);
                        row.OnAfterPrint();
                    }
                }
                else
                {
                    if (line == null || Math.Abs(c.TopF - lineTop) > 0.5F)
                    {
                        line = new List<Brick>();
                        lineTop = c.TopF;
                        Emit(line);
                    }
                    AddBrick(line, c);
                    if (c.Controls.Count > 0) { line = null; PrintChildren(c); }
                }
                c.OnAfterPrint();
            }
        }

        private static void AddBrick(List<Brick> line, XRControl c)
        {
            var page = c as XRPageInfo;
            bool settleLater = c.HasPrintOnPage || (page != null && page.PageInfo != PageInfo.DateTime && page.PageInfo != PageInfo.None);
            string text = c.PrintedText();
            if (!string.IsNullOrEmpty(text) || settleLater) line.Add(new Brick { Text = text, Source = settleLater ? c : null });
        }

        /// <summary>A subreport prints its own report inline: no page bands, its own data source.</summary>
        private void PrintSubreport(XtraReport sub)
        {
            if (sub == null) return;
            PrintReport(sub, null, false);
        }

        private void Emit(List<Brick> line)
        {
            EnsurePage();
            page.Lines.Add(line);
        }

        private void RequestBreak()
        {
            if (page != null && page.Lines.Count > 0) breakPending = true;
        }

        /// <summary>Opens the first page, or the next one after a requested break, with its top page bands.</summary>
        private void EnsurePage()
        {
            if (page != null && !breakPending) return;
            breakPending = false;
            if (page != null) ClosePage(false);
            page = new Page();
            pages.Add(page);
            report.PrintingSystem.PageOpen = true;
            PrintPageBand(report.Bands.OfType<TopMarginBand>().FirstOrDefault());
            PageHeaderBand header = report.Bands.OfType<PageHeaderBand>().FirstOrDefault();
            bool firstWithReportHeader = pages.Count == 1 && report.Bands.OfType<ReportHeaderBand>().Any(b => b.Visible);
            if (header != null && !(firstWithReportHeader && (header.PrintOn == PrintOnPages.NotWithReportHeader || header.PrintOn == PrintOnPages.NotWithReportHeaderAndFooter)))
                PrintPageBand(header);
        }

        /// <summary>Ends the current page with its page footer and bottom margin.</summary>
        private void ClosePage(bool last)
        {
            if (page == null) return;
            Page closing = page;
            PageFooterBand footer = report.Bands.OfType<PageFooterBand>().FirstOrDefault();
            bool lastWithReportFooter = last && report.Bands.OfType<ReportFooterBand>().Any(b => b.Visible);
            if (footer != null && !(lastWithReportFooter && (footer.PrintOn == PrintOnPages.NotWithReportFooter || footer.PrintOn == PrintOnPages.NotWithReportHeaderAndFooter)))
                PrintPageBand(footer);
            PrintPageBand(report.Bands.OfType<BottomMarginBand>().FirstOrDefault());
            closing.Watermark = report.Watermark.Text;
            page = null;
            report.PrintingSystem.PageOpen = false;
        }

        /// <summary>Once the page count is known: page numbers, and PrintOnPage for the controls that handle it.</summary>
        private void SettlePageTexts()
        {
            for (int i = 0; i < pages.Count; i++)
                foreach (List<Brick> line in pages[i].Lines)
                    foreach (Brick b in line.Where(x => x.Source != null))
                    {
                        var info = b.Source as XRPageInfo;
                        if (info != null && info.PageInfo != PageInfo.DateTime)
                        {
                            b.Text = info.PageText(i, pages.Count);
                            continue;
                        }
                        b.Source.Text = b.Text;
                        b.Source.OnPrintOnPage(i, pages.Count);
                        b.Text = b.Source.PrintedText();
                    }
        }

        /// <summary>Sets each "Text" binding of a control tree (subreports keep their own) from the current row.</summary>
        private static void ApplyBindings(XRControl control, DataContext ctx)
        {
            foreach (XRBinding b in control.DataBindings.Where(x => x.PropertyName == "Text"))
                control.Text = BoundText(b, ctx);
            foreach (XRControl child in control.Children)
                if (child != null && !(child is XRSubreport)) ApplyBindings(child, ctx);
        }

        private static string BoundText(XRBinding b, DataContext ctx)
        {
            bool own = b.DataSource == null || ReferenceEquals(b.DataSource, ctx.Source);
            IList rows = own ? ctx.Rows : RowsOf(b.DataSource);
            int index = own ? ctx.Row : 0;
            object item = rows == null ? null : index < rows.Count ? rows[index] : null;
            object value = item == null ? null : MemberValue(item, b.DataMember);
            if (value == null || value is DBNull) return "";
            return string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(value) : string.Format(b.FormatString, value);
        }

        /// <summary>The rows of a data source: a table's rows, a list's items, or the single object itself.</summary>
        internal static IList RowsOf(object source)
        {
            if (source == null) return null;
            var ods = source as ObjectDataSource;
            if (ods != null)
            {
                if (ods.DataSource == null || ods.DataSource is Type) return new List<object>();
                return RowsOf(string.IsNullOrEmpty(ods.DataMember) ? ods.DataSource : MemberValue(ods.DataSource, ods.DataMember)) ?? new List<object>();
            }
            var ds = source as DataSet;
            if (ds != null) return ds.Tables.Count > 0 ? RowsOf(ds.Tables[0]) : new List<object>();
            var listSource = source as IListSource;
            if (listSource != null) return listSource.GetList();
            if (source is string) return new List<object> { source };
            var list = source as IEnumerable;
            if (list != null) return list.Cast<object>().ToList();
            return new List<object> { source };
        }

        /// <summary>A data member of a row (DataRowView, DataRow, dictionary or object property/field); dots walk a path.</summary>
        internal static object MemberValue(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item;
            foreach (string part in member.Split('.'))
            {
                if (item == null || item is DBNull) return null;
                var view = item as DataRowView;
                var row = view != null ? view.Row : item as DataRow;
                if (row != null) { item = row.Table.Columns.Contains(part) ? row[part] : null; continue; }
                var dict = item as IDictionary;
                if (dict != null) { item = dict.Contains(part) ? dict[part] : null; continue; }
                PropertyDescriptor prop = TypeDescriptor.GetProperties(item).Find(part, true);
                if (prop != null) { item = prop.GetValue(item); continue; }
                FieldInfo field = item.GetType().GetField(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                item = field?.GetValue(item);
            }
            return item;
        }
    }
}
