using System;
using System.Collections.Generic;

namespace MelriRia
{
    /// <summary>
    /// Sets guidelines for search result destinations for Estimate and Bill Creation,
    /// since they hold a list of IPdfPrints and their search type, and each just gets built
    /// and print using the same overloaded Add command
    /// </summary>
    public interface IpdfPrintList
    {
        /// <summary>
        /// Allows receiving the list of prints
        /// </summary>
        /// <returns></returns>
        List<pdfPrintInfo> retrieve();
        /// <summary>
        /// Sets how PrintInfos are added to the list
        /// They may require unique logic per class for checking if an object already
        /// exists in the list.
        /// </summary>
        /// <param name="info"></param>
        void add(pdfPrintInfo info);
    }
    /// <summary>
    /// This interface separates the category arrangement and the typed credentials
    /// The construction class is the visible match to securityRole and the enum holds 
    /// more grainularity on roles inside the server itself.  
    /// Several interfaces are combined for different instances, e.g. missing the accounts creation
    /// Classes that need object mapping should use this, not securityRole in authentication
    /// </summary>
    public interface ITracxPermissions
    {
        Boolean CollRead();
        Boolean CollWrite();
        Boolean ClerkRead();
        Boolean ClerkWrite();
        Boolean canCreateAccounts();
        Boolean canCreateCollector();
        Boolean canCreateCollectorAdmin();
        Boolean canCreateClerkAdmin();
        Boolean canCreateSuperAdmin();
    }
}
