namespace CollectorPrintService
{
    partial class ProjectInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CollectorPrintServiceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.CollectorPrintServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // CollectorPrintServiceProcessInstaller1
            // 
            this.CollectorPrintServiceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.CollectorPrintServiceProcessInstaller1.Password = null;
            this.CollectorPrintServiceProcessInstaller1.Username = null;
            // 
            // CollectorPrintServiceInstaller
            // 
            this.CollectorPrintServiceInstaller.Description = "Routes remote print queue to local printers";
            this.CollectorPrintServiceInstaller.DisplayName = "Selnetro Collector Print Service";
            this.CollectorPrintServiceInstaller.ServiceName = "CollectorPrintService";
            this.CollectorPrintServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.CollectorPrintServiceProcessInstaller1,
            this.CollectorPrintServiceInstaller});

        }

        #endregion

        private System.ServiceProcess.ServiceProcessInstaller CollectorPrintServiceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller CollectorPrintServiceInstaller;
    }
}
