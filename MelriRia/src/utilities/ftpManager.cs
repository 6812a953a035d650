/*
 * Uploads and downloads files over FTP using FtpWebRequest, with settings taken either from config
 * keys built from a name prefix or from a list. Each constructor sets ready only if loading the
 * settings threw nothing, and every transfer method checks ready first. Uploads send the whole
 * file and let exceptions reach the caller. acquire catches all errors, logs them and returns an
 * empty path.
 */
using Collector.DataAccess.MySql;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace MelriRia.utilities
{
    public class ftpManager
    {
        /// <summary>
        /// NOT_READY means the constructor failed, so no request was attempted.
        /// </summary>
        public enum FTPStatus
        {

            NOT_READY = -1,
            FAIL = 0,
            SUCCESS = 1

        }


        private struct FTPcredentials
        {
            public string username;
            public string password;
            public string domain;
        }
        private string configString_prefix;
        private FTPcredentials ftplogin_credentials;
        private string ftplogin_server;
        private string downloadDirectory;
        private bool ready;


        /// <summary>
        /// Builds keys such as FTPname + "_LOGIN_URL". AppSettings returns null for a missing key
        /// rather than throwing, so ready can be true while some settings are null; only the domain
        /// defaults to "".
        /// </summary>
        public ftpManager(string FTPname)
        {
            ready = false;
            this.configString_prefix = FTPname;
            try
            {
                this.ftplogin_credentials.username = System.Configuration.ConfigurationManager.AppSettings[FTPname + "_LOGIN_USERNAME"];
                this.ftplogin_credentials.password = System.Configuration.ConfigurationManager.AppSettings[FTPname + "_LOGIN_PASSWORD"];
                this.ftplogin_credentials.domain = System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains(FTPname + "_LOGIN_DOMAIN") ? System.Configuration.ConfigurationManager.AppSettings[FTPname + "_LOGIN_DOMAIN"] : "";
                this.ftplogin_server = System.Configuration.ConfigurationManager.AppSettings[FTPname + "_LOGIN_URL"];
                downloadDirectory = System.Configuration.ConfigurationManager.AppSettings["PAYMENT_SYSTEM_UPLOAD_LOCATION"];
                ready = true;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error: could not get FTP credentials for {0}, exception {1}", FTPname, ex.Message));
            }

        }

        /// <summary>
        /// The list order is username, password, domain, server URL, download directory. A list
        /// with fewer than five items throws on the index, which is logged, and ready stays false.
        /// </summary>
        public ftpManager(List<string> cred)
        {
            ready = false;
            this.configString_prefix = "";
            try
            {
                this.ftplogin_credentials.username = cred[0];
                this.ftplogin_credentials.password = cred[1];
                this.ftplogin_credentials.domain = cred[2];
                this.ftplogin_server = cred[3];
                downloadDirectory   = cred[4];
                ready = true;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("Error: could not import FTP credentials for OLPP credential list, exception {0}", ex.Message));
            }

        }


        
        /// <summary>
        /// Files are uploaded in list order. An exception stops the loop, leaves earlier files on
        /// the server and propagates, so SUCCESS means every file was sent.
        /// </summary>
        public FTPStatus send(List<string> fileList)
        {
            if (!ready)
            {
                return FTPStatus.NOT_READY;
            }
            foreach (string file in fileList)
            {
                // Keeps only the part after the last backslash or slash, e.g. "C:\out\pay.txt"
                // becomes "pay.txt".
                string shortName = file.Split('\\', '/')[file.Split('\\', '/').Length - 1];
                // The target is the configured server URL plus "/" and the short name, so
                // ftplogin_server should not end with a slash.
                var request = (FtpWebRequest)WebRequest.Create(ftplogin_server + "/" + shortName);
                request.Proxy = null;
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UsePassive = true;
                // 600000 ms, which is ten minutes.
                request.Timeout = (1000 * 60) * 10;
                request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password);
                // The credential is rebuilt with the domain only when a domain is set, so a blank
                // domain sends just the username and password.
                if (ftplogin_credentials.domain.Length > 0)
                {
                    request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password, ftplogin_credentials.domain);
                }
                // The file's bytes are sent as they are on disk, whatever their encoding.
                byte[] fileToUpload = File.ReadAllBytes(file);
                request.ContentLength = fileToUpload.Length;

                // The body must be written and closed before GetResponse, which completes the
                // upload and returns the server's status.
                Stream arbitrary = request.GetRequestStream();
                arbitrary.Write(fileToUpload, 0, fileToUpload.Length);
                arbitrary.Close();
                var resObj = (FtpWebResponse)request.GetResponse();
                log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Upload File {0} complete with status {1}", file, resObj.StatusDescription));
                resObj.Close();
            }
            return FTPStatus.SUCCESS;
        }

        /// <summary>
        /// Same as send, but sets UseBinary explicitly; FtpWebRequest already defaults to binary
        /// mode.
        /// </summary>
        public FTPStatus sendbinary(List<string> fileList)
        {
            if (!ready)
            {
                return FTPStatus.NOT_READY;
            }
            foreach (string file in fileList)
            {
                string shortName = file.Split('\\', '/')[file.Split('\\', '/').Length - 1];
                var request = (FtpWebRequest)WebRequest.Create(ftplogin_server + "/" + shortName);
                request.Proxy = null;
                request.UseBinary = true;
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.UsePassive = true;
                request.Timeout = (1000 * 60) * 10;
                request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password);
                if (ftplogin_credentials.domain.Length > 0)
                {
                    request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password, ftplogin_credentials.domain);
                }
                byte[] fileToUpload = File.ReadAllBytes(file);
                request.ContentLength = fileToUpload.Length;

                Stream arbitrary = request.GetRequestStream();
                arbitrary.Write(fileToUpload, 0, fileToUpload.Length);
                arbitrary.Close();
                var resObj = (FtpWebResponse)request.GetResponse();
                log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Upload File {0} complete with status {1}", file, resObj.StatusDescription));
                resObj.Close();
            }
            return FTPStatus.SUCCESS;
        }

        /// <summary>
        /// Returns the local path of the saved file, or "" when the manager is not ready or any
        /// step fails.
        /// </summary>
        public string acquire(string fname, bool binary)
        {
            if (!ready)
            {
                return "";
            }
            FtpWebResponse response = null;
            try
            {

                // Only backslashes are split here, unlike the uploads, which split on both kinds
                // of slash.
                string shortName = fname.Split('\\')[fname.Split('\\').Length - 1];
                var request = (FtpWebRequest)WebRequest.Create(ftplogin_server + "/" + shortName);
                request.Proxy = null;
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UsePassive = true;
                request.Timeout = (1000 * 60) * 10;
                request.UseBinary = binary;
                request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password);
                if (ftplogin_credentials.domain.Length > 0)
                {
                    request.Credentials = new NetworkCredential(ftplogin_credentials.username, ftplogin_credentials.password, ftplogin_credentials.domain);
                }

                response = (FtpWebResponse)request.GetResponse();

                // The full fname is combined, not shortName. For example, "E:\pay" and "a.txt"
                // give "E:\pay\incoming\a.txt", but a rooted fname replaces the whole path. The
                // incoming folder must already exist.
                var localDownloadFile = Path.Combine(downloadDirectory, "incoming\\", fname);

                // Text mode writes the response as text, and binary mode copies its bytes.
                if (!binary)
                {
                    // Text mode decodes the stream and writes it back out with StreamWriter's
                    // default UTF-8, so the bytes saved can differ from the server's.
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    StreamWriter sw = new StreamWriter(localDownloadFile);
                    sw.Write(sr.ReadToEnd());
                    sw.Flush();
                    sr.Close();
                    sw.Close();

                }
                else
                {
                    using (FileStream fs = File.Create(localDownloadFile))
                        response.GetResponseStream().CopyTo(fs);
                }

                return localDownloadFile;
            }
            catch (Exception ex)
            {
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, "Error in FTP file download: " + ex.Message);
                return "";
            }
            finally
            {
                // The response is closed on every path, including failures after it was opened.
                if (response != null)
                {
                    response.Close();
                }
            }

        }

        /// <summary>
        /// Returns username, password, domain and server in the same order as the list constructor
        /// takes them, without the download directory.
        /// </summary>
        internal List<string> credentials()
        { 
            return new List<string>() 
            { ftplogin_credentials.username, 
                ftplogin_credentials.password, 
                ftplogin_credentials.domain, 
                ftplogin_server 
            };
        }
    }
}
