// Stand-in for DevExpress XtraReports 15.2 (a renderer, not served here): the report, band and control
// types braleLin's reports declare and set. Design-time properties are plain values; only Text, data
// bindings, visibility, events and the control tree matter to the document the stand-in builds.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None = 0, Top = 1, Bottom = 2, Both = 3 }
    public enum HorizontalAnchorStyles { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public enum PrintOnPages { AllPages, NotWithReportHeader, NotWithReportFooter, NotWithReportHeaderAndFooter }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum GroupFooterUnion { None, WithLastDetail }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ProcessDuplicatesMode { Leave, Merge, Suppress, SuppressAndShrink }
    public enum ProcessDuplicatesTarget { Value, Tag }
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink }

    public delegate void DataSourceRowEventHandler(object sender, DataSourceRowEventArgs e);

    public class DataSourceRowEventArgs : EventArgs
    {
        public DataSourceRowEventArgs(int currentRow, int rowCount) { CurrentRow = currentRow; RowCount = rowCount; }
        public int CurrentRow { get; private set; }
        public int RowCount { get; private set; }
    }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public class PrintOnPageEventArgs : EventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount) { PageIndex = pageIndex; PageCount = pageCount; }
        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    /// <summary>Binds a control property (braleLin binds only "Text") to a data member of a source.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }
    }

    /// <summary>A list of child controls that keeps each child's Parent.</summary>
    public class ControlList<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;
        internal ControlList(XRControl owner) { this.owner = owner; }
        public void AddRange(T[] controls) { foreach (T c in controls) Add(c); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); if (item != null) item.Parent = owner; }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); if (item != null) item.Parent = owner; }
    }

    public class XRControlCollection : ControlList<XRControl> { internal XRControlCollection(XRControl owner) : base(owner) { } }

    public class XRTableRowCollection : ControlList<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
        public XRTableRow LastRow { get { return Count == 0 ? null : this[Count - 1]; } }
    }

    public class XRTableCellCollection : ControlList<XRTableCell> { internal XRTableCellCollection(XRControl owner) : base(owner) { } }

    /// <summary>Base of every report element: placement, look, text, bindings, children and print events.</summary>
    public class XRControl : Component, ISupportInitialize
    {
        private string lastText;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
            Visible = true;
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        public HorizontalAnchorStyles AnchorHorizontal { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public bool LockedInUserDesigner { get; set; }
        public float Angle { get; set; }
        public XRControl BookmarkParent { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public ProcessDuplicatesTarget ProcessDuplicatesTarget { get; set; }
        public ValueSuppressType ProcessNullValues { get; set; }

        public float LeftF { get; set; }
        public float TopF { get; set; }
        public float WidthF { get; set; }
        public float HeightF { get; set; }
        public float BottomF { get { return TopF + HeightF; } }
        public float RightF { get { return LeftF + WidthF; } }
        public PointFloat LocationFloat { get { return new PointFloat(LeftF, TopF); } set { LeftF = value.X; TopF = value.Y; } }
        public PointF LocationF { get { return new PointF(LeftF, TopF); } set { LeftF = value.X; TopF = value.Y; } }
        public SizeF SizeF { get { return new SizeF(WidthF, HeightF); } set { WidthF = value.Width; HeightF = value.Height; } }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        /// <summary>
        /// Both are empty in this stub. In DevExpress the pair brackets designer initialization;
        /// here every property set between them takes effect at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raises BeforePrint; false when a handler cancels printing.</summary>
        internal bool OnBeforePrint()
        {
            var e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void OnAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
        internal bool HasPrintOnPage { get { return PrintOnPage != null; } }
        internal void OnPrintOnPage(int pageIndex, int pageCount) { PrintOnPage?.Invoke(this, new PrintOnPageEventArgs(pageIndex, pageCount)); }

        /// <summary>The children walked for bindings and printing.</summary>
        internal virtual IEnumerable<XRControl> Children { get { return Controls; } }

        /// <summary>The text this control prints, or null when it prints none.</summary>
        internal virtual string PrintedText()
        {
            string text = Text;
            if (ProcessDuplicatesMode == ProcessDuplicatesMode.Suppress || ProcessDuplicatesMode == ProcessDuplicatesMode.SuppressAndShrink)
            {
                string shown = text == lastText ? null : text;
                lastText = text;
                return shown;
            }
            return text;
        }
    }

    public class XRLabel : XRControl
    {
        public string[] Lines
        {
            get { return (Text ?? "").Replace("\r\n", "\n").Split('\n'); }
            set { Text = value == null ? null : string.Join(Environment.NewLine, value); }
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
        public double Weight { get; set; }
        internal override IEnumerable<XRControl> Children { get { return Cells.Cast<XRControl>().Concat(Controls); } }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        internal override IEnumerable<XRControl> Children { get { return Rows.Cast<XRControl>().Concat(Controls); } }

        public void DeleteRow(XRTableRow row) { Rows.Remove(row); }

        /// <summary>Adds a row with as many cells as baseRow (the last row when null) right below it.</summary>
        public XRTableRow InsertRowBelow(XRTableRow baseRow)
        {
            baseRow = baseRow ?? Rows.LastRow;
            var row = new XRTableRow { Weight = baseRow == null ? 1 : baseRow.Weight };
            if (baseRow != null)
                foreach (XRTableCell c in baseRow.Cells)
                    row.Cells.Add(new XRTableCell { Weight = c.Weight, Font = c.Font, TextAlignment = c.TextAlignment });
            Rows.Insert(baseRow == null ? Rows.Count : Rows.IndexOf(baseRow) + 1, row);
            return row;
        }
    }

    public class XRPanel : XRControl { }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; } = 1;
        public DashStyle LineStyle { get; set; }
        /// <summary>
        /// In this stub a line gives no printed text and nothing reads LineWidth or LineStyle.
        /// DevExpress draws the line.
        /// </summary>
        internal override string PrintedText() { return null; }
    }

    public class XRPageBreak : XRControl
    {
        internal override string PrintedText() { return null; }
    }

    public class XRPictureBox : XRControl
    {
        public string ImageUrl { get; set; }
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        /// <summary>
        /// In this stub a picture box gives no printed text and this class never reads Image,
        /// ImageUrl or Sizing. DevExpress draws the image.
        /// </summary>
        internal override string PrintedText() { return null; }
    }

    public class XRBarCode : XRControl
    {
        public bool AutoModule { get; set; }
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; }
        /// <summary>
        /// In this stub a barcode gives only its Text, and only while ShowText is true, with no
        /// bars. DevExpress draws the Symbology's bars and prints the text beneath them.
        /// </summary>
        internal override string PrintedText() { return ShowText ? Text : null; }
    }

    /// <summary>Page number or date; numbers are settled once the page count is known.</summary>
    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal override string PrintedText()
        {
            return PageInfo == PageInfo.DateTime ? (string.IsNullOrEmpty(Format) ? DateTime.Now.ToString() : string.Format(Format, DateTime.Now)) : null;
        }

        internal string PageText(int pageIndex, int pageCount)
        {
            if (PageInfo == PageInfo.Number) return string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, pageIndex + 1);
            if (PageInfo == PageInfo.NumberOfTotal) return string.Format(string.IsNullOrEmpty(Format) ? "{0} of {1}" : Format, pageIndex + 1, pageCount);
            return null;
        }
    }

    /// <summary>Rich text: Text may hold RTF, of which the plain text is printed.</summary>
    public class XRRichText : XRControl
    {
        public string SerializableRtfString { get; set; }
        internal override string PrintedText() { return RtfToText(Text); }

        internal static string RtfToText(string rtf)
        {
            // DevExpress lays out the RTF with its fonts, colours and paragraphs. This stub keeps
            // only the characters, and text that does not start with {\rtf is printed as it is.
            if (rtf == null || !rtf.StartsWith(@"{\rtf")) return rtf;
            var sb = new StringBuilder();
            int depth = 0, skipDepth = -1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                bool skip = skipDepth >= 0;
                if (c == '{') { depth++; continue; }
                if (c == '}') { if (depth == skipDepth) skipDepth = -1; depth--; continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (!skip) sb.Append(c); continue; }
                if (i + 1 >= rtf.Length) break;
                char n = rtf[i + 1];
                if (n == '\\' || n == '{' || n == '}') { if (!skip) sb.Append(n); i++; continue; }
                if (n == '\'' && i + 3 < rtf.Length)
                {
                    // A \'hh escape becomes the char with that hex code directly. RTF readers map
                    // the byte through the document's code page, so characters above 127 can
                    // differ from DevExpress output.
                    if (!skip) sb.Append((char)Convert.ToInt32(rtf.Substring(i + 2, 2), 16));
                    i += 3; continue;
                }
                if (n == '*') { if (!skip) skipDepth = depth; i++; continue; }
                int j = i + 1;
                while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                string word = rtf.Substring(i + 1, j - i - 1);
                if (word.Length == 0) { i++; continue; }
                while (j < rtf.Length && (char.IsDigit(rtf[j]) || rtf[j] == '-')) j++;
                if (j < rtf.Length && rtf[j] == ' ') j++;
                i = j - 1;
                if (skip) continue;
                if (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info") skipDepth = depth;
                else if (word == "par" || word == "line") sb.Append('\n');
                else if (word == "tab") sb.Append('\t');
            }
            return sb.ToString().TrimEnd('\n');
        }
    }

    /// <summary>Prints another report inline, with that report's own data source.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal override string PrintedText() { return null; }
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public PaddingInfo Padding { get; set; }
        public Color BackColor { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles) { foreach (XRControlStyle s in styles) Add(s); }
    }

    public class FormattingRule
    {
        public string Name { get; set; }
    }

    public class FormattingRuleSheet : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules) { foreach (FormattingRule r in rules) Add(r); }
    }

    public class ComponentStorage : Collection<IComponent>
    {
        public void AddRange(IComponent[] components) { foreach (IComponent c in components) Add(c); }
    }

    public class XRWatermark : PageWatermark { }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }
    }

    public class SubBandCollection : Collection<SubBand>
    {
        public void AddRange(SubBand[] bands) { foreach (SubBand b in bands) Add(b); }
    }

    /// <summary>A horizontal strip of a report; its sub-bands print right after it.</summary>
    public class Band : XRControl
    {
        public Band() { SubBands = new SubBandCollection(); }
        public PageBreak PageBreak { get; set; }
        public bool RepeatEveryPage { get; set; }
        public int Level { get; set; }
        public bool Expanded { get; set; } = true;
        public PaddingInfo SnapLinePadding { get; set; }
        public SubBandCollection SubBands { get; private set; }
        internal int TimesPrinted;
    }

    public class SubBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    public class PageHeaderBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class PageFooterBand : Band
    {
        public PrintOnPages PrintOn { get; set; }
    }

    public class GroupHeaderBand : Band
    {
        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public GroupFooterUnion GroupUnion { get; set; }
    }

    public class DetailBand : Band
    {
        public DetailBand() { MultiColumn = new MultiColumn(); }
        public MultiColumn MultiColumn { get; private set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
    }

    /// <summary>A report or detail report: bands printed once per row of DataSource.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public event DataSourceRowEventHandler DataSourceRowChanged;
        internal void OnDataSourceRowChanged(int row, int count) { DataSourceRowChanged?.Invoke(this, new DataSourceRowEventArgs(row, count)); }
    }

    /// <summary>Prints its bands once per row of the master report (it has no data source of its own here).</summary>
    public class DetailReportBand : XtraReportBase { }

    /// <summary>
    /// A report. CreateDocument walks the bands once per DataSource row, sets the Text bindings, raises
    /// the print events and collects Pages; the exports write the printed texts page by page.
    /// </summary>
    public class XtraReport : XtraReportBase
    {
        private bool documentCreated;

        public XtraReport()
        {
            PrintingSystem = new PrintingSystemBase();
            StyleSheet = new XRControlStyleSheet();
            FormattingRuleSheet = new FormattingRuleSheet();
            ComponentStorage = new ComponentStorage();
            Watermark = new XRWatermark();
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
            DetailPrintCountOnEmptyDataSource = 1;
        }

        public string Version { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public float SnapGridSize { get; set; }
        public int DetailPrintCountOnEmptyDataSource { get; set; }
        public XRControlStyleSheet StyleSheet { get; private set; }
        public FormattingRuleSheet FormattingRuleSheet { get; private set; }
        public ComponentStorage ComponentStorage { get; private set; }
        public XRWatermark Watermark { get; private set; }
        public PrintingSystemBase PrintingSystem { get; private set; }
        public PageList Pages { get { return PrintingSystem.Pages; } }

        /// <summary>Builds the pages from the bands and the data source (again, when called again).</summary>
        public void CreateDocument()
        {
            new DocumentBuilder(this).Build();
            documentCreated = true;
        }

        /// <summary>A report exported or printed before CreateDocument (and given no pages) builds its pages first.</summary>
        internal void EnsureDocument()
        {
            if (!documentCreated && Pages.Count == 0) CreateDocument();
        }

        public void ExportToPdf(string path) { using (FileStream s = File.Create(path)) ExportToPdf(s); }
        public void ExportToPdf(Stream stream) { EnsureDocument(); DocumentWriter.WritePdf(Pages, stream); }
        public void ExportToText(string path) { using (FileStream s = File.Create(path)) ExportToText(s); }
        public void ExportToText(Stream stream) { EnsureDocument(); DocumentWriter.WriteText(Pages, stream); }
        public void ExportToRtf(string path) { ExportToRtf(path, new RtfExportOptions()); }
        public void ExportToRtf(string path, RtfExportOptions options) { using (FileStream s = File.Create(path)) ExportToRtf(s, options); }
        public void ExportToRtf(Stream stream, RtfExportOptions options) { EnsureDocument(); DocumentWriter.WriteRtf(Pages, stream, options); }
    }

    /// <summary>Sends a report to a printer. A device: the stand-in raises StartPrint and prints nothing.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;
        public ReportPrintTool(XtraReport report) { this.report = report; }
        public PrintingSystemBase PrintingSystem { get { return report.PrintingSystem; } }

        public void Print() { Print(null); }

        public void Print(string printerName)
        {
            report.EnsureDocument();
            var document = new PrintDocument();
            // Mono's settings fail on a printer it does not have; the document then keeps the default printer.
            if (!string.IsNullOrEmpty(printerName) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName))
                document.PrinterSettings.PrinterName = printerName;
            PrintingSystem.OnStartPrint(document);
        }

        /// <summary>
        /// Empty in this stub. DevExpress's Dispose releases the tool's printing system and any
        /// preview it opened.
        /// </summary>
        public void Dispose() { }
    }
}
