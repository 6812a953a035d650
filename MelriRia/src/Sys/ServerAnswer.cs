/*
 * Carries one server reply. The constructor starts the three strings empty and the error flag
 * false, and two static strings hold shared marker values.
 */
using System;
using System.Web;

namespace MelriRia.Sys
{
    public class ServerAnswer
    {
        public string answerMessage;
        public Boolean answerErr;
        public string answerReason;
        public string instanceId;

        public static string noDBConnection = "NODBCONNETION";
        public static string permissionsChanged = "permissionschanged";

        public ServerAnswer()
        {
            this.answerMessage = "";
            this.answerReason = "";
            this.instanceId = "";
            answerErr = false;
        }

    }
}
