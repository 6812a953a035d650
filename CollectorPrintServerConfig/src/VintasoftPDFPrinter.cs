using System;
using System.Drawing.Printing;
using Vintasoft.Imaging;
using Vintasoft.Imaging.Print;
using Vintasoft.Imaging.Pdf.Print;

namespace CollectorPrintServerConfig
{
/// <summary>
/// Shares page state between PrintPdfPages and its print handler, so one instance must run only one
/// print job at a time.
/// </summary>
public class VintasoftPDFPrinter
{
    /// <summary>
    /// The collection of PDF pages, which need to print.
    /// </summary>
    ImageCollection _printingPdfPages;
    /// <summary>
    /// The index of PDF page, which need to print.
    /// </summary>
    int _printingPdfPageIndex;
    /// <summary>
    /// Prints every page of the PDF at its original size, single-sided, with zero margins, on the
    /// named printer; licences are registered on every call.
    /// </summary>
    public void PrintPdfPages(string pdfFilePath, string printerName)
    {
        // Vintasoft Imaging .NET License key
        ImagingGlobalSettings.RegisterImaging("Example Licensee", "licensee@company.example", "YOUR_IMAGING_LICENSE_KEY");
        // Vintasoft Imaging PDF.NET SDK - PDF reader
        ImagingGlobalSettings.RegisterPdfReader("YOUR_PDF_READER_LICENSE_KEY");
        // Vintasoft Imaging PDF.NET SDK - PDF writer
        ImagingGlobalSettings.RegisterPdfWriter("YOUR_PDF_WRITER_LICENSE_KEY");

        this._printingPdfPages = new ImageCollection();
        // Adding the file path fills the collection with the file's pages; the handler indexes
        // this collection from zero.
        _printingPdfPages.Add(pdfFilePath);
        // The index must restart at zero on each call, because the handler keeps counting from
        // wherever the previous run stopped.
        this._printingPdfPageIndex = 0;
        // create the PDF print document
        Vintasoft.Imaging.Pdf.Print.PdfPrintDocument pdfPrintDocument = new Vintasoft.Imaging.Pdf.Print.PdfPrintDocument();
        // specify printer name
        pdfPrintDocument.PrinterSettings.PrinterName = printerName;
        // specify the print scale mode
        pdfPrintDocument.PrintScaleMode = PrintScaleMode.NotScale;
        // specify the page margins
        pdfPrintDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

        // set duplex printing mode for vintasoft
        pdfPrintDocument.DefaultPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;
        // add event handler for printing
        pdfPrintDocument.PrintImage += new EventHandler<PrintImageEventArgs>(pdfPrintDocument_PrintImage);
        // print PDF document
        pdfPrintDocument.Print();
        // clear printing buffer
        _printingPdfPages.ClearAndDisposeItems();
    }
    /// <summary>
    /// Adds pages of PDF document to the printer.
    /// </summary>
    void pdfPrintDocument_PrintImage(object sender, PrintImageEventArgs e)
    {
        // specify the image to print
        e.Image = _printingPdfPages[_printingPdfPageIndex];

        _printingPdfPageIndex++;
        // The counter advances before the check, so the last page sets HasMoreImages to false;
        // with one page loaded, that page is the only one printed.
        if (_printingPdfPageIndex >= _printingPdfPages.Count)
        {
            // remove event handler
            ((ImagePrintDocument)sender).PrintImage -= pdfPrintDocument_PrintImage;

            // specify that the images are printed
            e.HasMoreImages = false;
        }
        else
            e.HasMoreImages = true;
    }
}
}
