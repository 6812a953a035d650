/*
 * Lets installation tools register the service, which runs as LocalSystem and starts
 * automatically.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace CollectorPrintService
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        //
        // ProjectInstaller
        //
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
