using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Collector.DataContracts;

namespace MelriRia.controllers
{
    public class adminLoginPayload
    {
        public string un { get; set; }
        public string pwd { get; set; }
        public string reason { get; set; }
        public string token { get; set; }
    }

    /// <summary>
    /// :serves endpoints under api/logging, as defined by the api defiintion
    /// </summary>
    public class LoggingController : ApiController
    {
        private IPersistenceFactory factory;

        public LoggingController(IPersistenceFactory _factory)
        {
            factory = _factory;
        }

        /// <summary>
        /// Used to audit login events by users which will be performing particular actions
        /// designed to force the user to log in before a specific action.
        /// Can be used to verify login credentials of any user, but that may not have been the intention of use
        /// </summary>
        /// <param name="un">User Sys ID</param>
        /// <param name="pwd">User SHORT password</param>
        /// <param name="reason">A message describing which function the login is valiating. Will be logged to system</param>
        /// <returns></returns>
        [Route("api/logging/adminauthorization")]
        [HttpPost]
        public bool requireAdminLogin([FromBody] adminLoginPayload payload)
        {
            string un = payload.un;
            string pwd = payload.pwd;
            string reason = payload.reason;
            string token = payload.token;
            bool flag = false;
            //before moving forward the form always requires the user to login to verify their identity
            //any failed credentials (wrong user or wrong password) record a failed attempt to the logs message table
            //including the associated message based on the action they were performing before they typed an invalid/incorrect password
            //OR possibly a different login credential
            user authuser = sqlCollector.login(un, pwd);
            if (authuser != null && authuser.permissions.isCollAdmin)
            {
                //successfull login - log it and return positive feedback
                log.writeToLog(authuser.id, LOGTYPES.ADMIN, String.Format("User {0} validated credentials for reason({1})", un, reason));
                flag = true;
            }
            else  if(authuser != null && authuser.permissions.isClerkAdmin && reason.Contains("Approve abatement"))
            {
                //successfull login - log it and return positive feedback
                log.writeToLog(authuser.id, LOGTYPES.ADMIN, String.Format("User {0} (CLERK) validated credentials for reason({1})", un, reason));
                flag = true;
            }
            else
            {
                int uid = -1;
                if (authuser != null)
                {
                    uid = authuser.id;
                }
                log.writeToLog(uid, LOGTYPES.ADMIN, String.Format("Failed to validate credentials for user {0} to perform {1}", un, reason));
            }
            return flag;
        }

        /// <summary>
        /// Allows validation of a users login credentials and login permissions if these are different from the currently logged in user
        /// Logs this action to the database with a reason
        /// </summary>
        /// <param name="un">The un.</param>
        /// <param name="pwd">The PWD.</param>
        /// <param name="permission">The permission.</param>
        /// <param name="reason">The reason.</param>
        /// <returns></returns>
        [Route("api/logging/validatepermissions")]
        [HttpPost]
        public bool checkNamedPermission(string un, [FromBody] string pwd, string permission, string reason, string token)
        {
            bool flag = false;
            user authuser = sqlCollector.login(un, pwd);
            if (authuser != null && authuser.permissions.isCollAdmin)
            {
                //successfull login - log it and return positive feedback
                log.writeToLog(authuser.id, LOGTYPES.ADMIN, String.Format("User {0} validated credentials for reason({1})", un, reason));
                flag = true;
            }
            else
            {
                int uid = -1;
                if (authuser != null)
                {
                    uid = authuser.id;
                }
                log.writeToLog(uid, LOGTYPES.ADMIN, String.Format("Failed to validate credentials for user {0} to perform {1}", un, reason));
            }
            return flag;
        }


        [Route("api/logging/{date}")]
        /// <summary>
        /// Returns general messages logs from the system table by date
        /// </summary>
        /// <param name="date">date of log interest</param>
        /// <returns>Log Model</returns>
        public List<log> getLog(DateTime date)
        {
            return log.getLogEntries(date);
        }

        [Route("api/logging")]
        [HttpPost]
        public void logMessage([FromBody] int uid, [FromBody] string message)
        {
            log.writeToLog(uid, LOGTYPES.GENERAL, message);
        }

    }
}
