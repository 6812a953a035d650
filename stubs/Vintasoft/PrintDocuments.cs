// Stand-in for Vintasoft Imaging (not served here): print documents that hand images to a printer,
// a device. Print raises PrintImage until the handler says there are no more images; the pages
// go nowhere.
using System;
using System.Drawing.Printing;

namespace Vintasoft.Imaging.Print
{
    public enum PrintScaleMode
    {
        None,
        NotScale,
        BestFit,
        Stretch
    }

    public class PrintImageEventArgs : EventArgs
    {
        public VintasoftImage Image { get; set; }
        public bool HasMoreImages { get; set; }
    }

    /// <summary>The printer a document goes to.</summary>
    public class DevicePrinterSettings
    {
        public string PrinterName { get; set; }
        public Duplex Duplex { get; set; }
    }

    /// <summary>The page layout a document prints with.</summary>
    public class DevicePageSettings
    {
        public DevicePageSettings(DevicePrinterSettings printerSettings)
        {
            PrinterSettings = printerSettings;
            Margins = new Margins();
        }

        public Margins Margins { get; set; }
        public DevicePrinterSettings PrinterSettings { get; private set; }
    }

    public class ImagePrintDocument
    {
        public ImagePrintDocument()
        {
            PrinterSettings = new DevicePrinterSettings();
            DefaultPageSettings = new DevicePageSettings(PrinterSettings);
        }

        public DevicePrinterSettings PrinterSettings { get; private set; }
        public DevicePageSettings DefaultPageSettings { get; private set; }
        public PrintScaleMode PrintScaleMode { get; set; }

        public event EventHandler<PrintImageEventArgs> PrintImage;

        public void Print()
        {
            PrintImageEventArgs e;
            do
            {
                EventHandler<PrintImageEventArgs> handler = PrintImage;
                if (handler == null)
                    return;
                e = new PrintImageEventArgs();
                handler(this, e);
            }
            while (e.HasMoreImages);
        }
    }
}

namespace Vintasoft.Imaging.Pdf.Print
{
    public class PdfPrintDocument : Vintasoft.Imaging.Print.ImagePrintDocument
    {
    }
}
