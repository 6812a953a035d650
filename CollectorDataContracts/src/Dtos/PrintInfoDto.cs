/*
 * Print record of report type, arguments, time, PDF path and name, all as fields.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class PrintInfoDto
    {
        public int id;
        public DateTime printTime;
        public string reportArgs;
        public string reportType;
        public string pdfPath;
        public string pdfName;
    }
}
