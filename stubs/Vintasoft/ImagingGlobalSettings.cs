// Stand-in for Vintasoft Imaging (not served here): its licence registration. The stand-in holds no
// key and cannot verify one, so every registration is refused, as an unverified licence is.
using System.ComponentModel;

namespace Vintasoft.Imaging
{
    public static class ImagingGlobalSettings
    {
        public static void RegisterImaging(string userName, string userEmail, string registrationCode)
        {
            Refuse("Imaging");
        }

        public static void RegisterPdfReader(string registrationCode)
        {
            Refuse("PDF reader");
        }

        public static void RegisterPdfWriter(string registrationCode)
        {
            Refuse("PDF writer");
        }

        static void Refuse(string component)
        {
            throw new LicenseException(typeof(ImagingGlobalSettings), null,
                "Vintasoft " + component + " licence could not be verified: registration refused.");
        }
    }
}
