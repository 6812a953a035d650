/*
 * System configuration covering parcel format, database connection, custom statement texts, email,
 * timeouts, feature switches, county name, DOR transfer settings, property type ids and report
 * options. Every value is a string, so callers must parse numbers, ports, switches and ids
 * themselves.
 */
namespace Collector.DataContracts.Dtos
{
    public class SystemSetup
    {
        /// <summary>
        /// The only public field, since all other members are properties, so property-only binding
        /// skips it.
        /// </summary>
        public string parcelFormat;

        public string DB_UserName { get; set; }

        public string DB_Password { get; set; }

        /// <summary>
        /// The port is kept as text, so a value that is not a number fails only when a caller
        /// parses it.
        /// </summary>
        public string DB_Port { get; set; }

        public string DB_ServerLocation { get; set; }

        public string DB_DatabaseName { get; set; }

        public string CustomTextCourtReceiptAffidavit { get; set; }

        public string CustomTextEmailStatement { get; set; }

        public string CustomTextLeveePIAPropertyStatement { get; set; }

        public string CustomTextLeveePropertyStatement { get; set; }
        public string CustomTextPersonalPropertyPIAStatement { get; set; }
        public string CustomTextPersonalPropertyStatement { get; set; }
        public string CustomTextRealPropertyPIAStatement { get; set; }

        public string CustomTextRealPropertyStatement { get; set; }

        public string emailSMTPServer { get; set; }

        public string emailSMTPPort { get; set; }

        public string emailAccount { get; set; }

        public string emailFrom { get; set; }

        public string emailPass { get; set; }

        public string Vanguard_township { get; set; }

        /// <summary>
        /// Timeouts and lockPostDate are strings too, and this class fixes neither their units nor
        /// their formats.
        /// </summary>
        public string timeout { get; set; }

        public string lockPostDate { get; set; }

        public string loginTimeout { get; set; }

        /// <summary>
        /// Switches like these are strings, not bools, so the spellings they accept depend on the
        /// code that reads them.
        /// </summary>
        public string AutoApproveUnpaidPPAbate { get; set; }

        public string AutoApproveAllCourtOrders { get; set; }

        public string SortSearchResults { get; set; }

        public string SharedRealCalcType { get; set; }

        public string SharedPpCalcType { get; set; }

        public string PpCityStickerPen { get; set; }

        public string useWeldaniaTownshipField { get; set; }

        public string useCommercialFlag { get; set; }

        public string CopsBackgroundStyle { get; set; }

        public string countyName { get; set; }

        public string DOR_FTP_PATH { get; set; }

        public string DOR_FTP_PROGRAM { get; set; }

        public string DOR_FTP_UnPwd { get; set; }

        public string DOR_FTP_UN { get; set; }

        public string DOR_FTP_PWD { get; set; }

        public string DOR_REMOTE_DIR { get; set; }

        public string DOR_SSH_KEY { get; set; }
        public string SharedEntityCount { get; set; }
        /// <summary>
        /// Type ids are stored as text, while VehicleTypesDto.typeId is an int.
        /// </summary>
        public string mobHomeTypeId { get; set; }
        public string busEquipTypeId { get; set; }
        public string hvyEquipTypeId { get; set; }
        public string otherPropTypeId { get; set; }
        /// <summary>
        /// Report layout options, margins included, are also strings.
        /// </summary>
        public string ReportslandscapeReceipt { get; set; }

        public string ReportslandscapeReceiptTopMargin { get; set; }
        public string ReportslandscapeReceiptLeftMargin { get; set; }
        public string ReportsfullPageReceipt { get; set; }
        public string ReportsprintDuplicateLenderStatements { get; set; }
        public string ReportsthirdPageStatement { get; set; }
        public string ReportsAbstractIgnoreReversals { get; set; }

    }
}
