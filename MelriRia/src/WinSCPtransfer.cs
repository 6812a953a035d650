/*
 * Uploads files over SFTP with WinSCP in two ways. The open, transfer and close methods drive a
 * WinSCP console process by writing script commands to its standard input. The transferFileList
 * and DORtransfer methods use the WinSCP .NET session API instead. The script path has to be
 * called in order: open, then any number of transfer calls, then close. The connected flag gates
 * the later two calls, and results are only read when close ends the input and waits for the
 * process to exit. Connection settings come from appSettings keys, and outcomes are recorded
 * through log.writeToLog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Configuration;
using System.Data.OleDb;

namespace MelriRia
{
    public class WinSCPtransfer
    {
        /// <summary>
        /// The running WinSCP console process; its redirected standard input carries the script
        /// commands written by open, transfer and close.
        /// </summary>
        private System.Diagnostics.Process winscp;

        /// <summary>
        /// Set by open once the process has started and its commands are queued; transfer and close
        /// return false while it is unset.
        /// </summary>
        private bool connected;

        public WinSCPtransfer()
        {
            Console.WriteLine("initializing WinSCPtransfer");
            connected = false;
        }

        public void open()
        {
            // A second open call while connected returns without starting another process, so
            // repeated calls share one process.
            if (connected)
            {
                return;
            }

            winscp = new System.Diagnostics.Process();
            // The working directory and the executable path are read from appSettings; the host
            // key is also passed on the command line.
            winscp.StartInfo.WorkingDirectory = System.Configuration.ConfigurationManager.AppSettings["DOR_FTP_PATH"];
            winscp.StartInfo.FileName = System.Configuration.ConfigurationManager.AppSettings["DOR_FTP_PROGRAM"];
            winscp.StartInfo.Arguments += " -hostkey=\"" + System.Configuration.ConfigurationManager.AppSettings["DOR_SSH_KEY"] + "\"";
            // UseShellExecute must be false for standard input and output to be redirected.
            winscp.StartInfo.UseShellExecute = false;
            winscp.StartInfo.RedirectStandardInput = true;
            winscp.StartInfo.RedirectStandardOutput = true;
            winscp.StartInfo.CreateNoWindow = false;
            winscp.Start();
            // In batch abort mode WinSCP stops the script at the first error, and confirm off
            // suppresses prompts, so a failed command ends the process instead of waiting for
            // input.
            winscp.StandardInput.WriteLine("option batch abort");
            winscp.StandardInput.WriteLine("option confirm off");
            string openStr = string.Format("open sftp://{0}@{1}", System.Configuration.ConfigurationManager.AppSettings["DOR_FTP_UnPwd"], System.Configuration.ConfigurationManager.AppSettings["DOR_FTP_HOSTNAME"]);
            openStr += " -hostkey=\"" + System.Configuration.ConfigurationManager.AppSettings["DOR_SSH_KEY"] + "\"";
            winscp.StandardInput.WriteLine(openStr);
            // Set as soon as the commands are written, without waiting for the connection to
            // succeed; a failed connection only shows up in the exit code that close checks.
            connected = true;
        }

        public bool transfer(string filename)
        {
            // Returns false without writing anything when open has not run.
            if (!connected)
            {
                return false;
            }

            // Queues a put for the quoted local path into the current remote directory, without
            // setting permissions or keeping the modification time; returning true only means the
            // command was written, not that the upload worked.
            winscp.StandardInput.WriteLine(string.Format("put -nopermissions -nopreservetime \"{0}\"", filename));
            return true;
        }

        public bool close()
        {
            if (!connected)
            {
                return false;
            }

            // Closing standard input after the close command ends the script, so WinSCP can exit;
            // the output is read to the end before WaitForExit so the process cannot block on a
            // full output pipe.
            winscp.StandardInput.WriteLine("close");
            winscp.StandardInput.Close();
            string ret = winscp.StandardOutput.ReadToEnd();
            winscp.WaitForExit();

            // A nonzero exit code is logged with the TRACX_ERROR type and returns false; a zero
            // exit code is logged as GENERAL and returns true.
            if (winscp.ExitCode != 0)
            {
                Console.WriteLine("Error occured");

                // The output is cut to at most 950 characters: a 2000-character output logs
                // characters 0 to 949, and a 300-character output is logged whole.
                log.writeToLog(-1, LOGTYPES.TRACX_ERROR, string.Format("DMV transfer returned error {0} {1}", winscp.ExitCode, ret.Substring(0,Math.Min(950,ret.Length))));

                return false;
            }

            log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("DMV transfer successful exitcode {0} with return message {1}", winscp.ExitCode, ret.Substring(0, Math.Min(950, ret.Length))));
            return true;
        }

        /// <summary>
        /// Uploads every file in fileList over SFTP, reading its settings as hostInfoPrefix plus a
        /// suffix: the prefix "XYZ" reads XYZ_FTP_HOSTNAME, XYZ_FTP_UN, XYZ_FTP_PWD, XYZ_SSH_KEY
        /// and XYZ_REMOTE_DIR. It returns true only when every step finishes; any exception is
        /// logged and false is returned.
        /// </summary>
        public bool transferFileList(List<string> fileList, string hostInfoPrefix, bool removeFiles)
        {
            try
            {

                // Setup session options
                Console.WriteLine("create session options");
                // SshHostKeyFingerprint makes the session accept only a server whose host key
                // matches the configured fingerprint.
                WinSCP.SessionOptions sessionOptions = new WinSCP.SessionOptions
                {
                    Protocol = WinSCP.Protocol.Sftp,
                    HostName = ConfigurationManager.AppSettings[hostInfoPrefix + "_FTP_HOSTNAME"],
                    UserName = ConfigurationManager.AppSettings[hostInfoPrefix + "_FTP_UN"],
                    Password = ConfigurationManager.AppSettings[hostInfoPrefix + "_FTP_PWD"],
                    SshHostKeyFingerprint = ConfigurationManager.AppSettings[hostInfoPrefix + "_SSH_KEY"]
                };
                Console.WriteLine("created session options");
                Console.WriteLine(sessionOptions.HostName);
                Console.WriteLine(sessionOptions.UserName);
                Console.WriteLine(sessionOptions.SshHostKeyFingerprint);
                using (WinSCP.Session session = new WinSCP.Session())
                {
                    Console.WriteLine("open session");
                    try
                    {
                        // Connect
                        session.Open(sessionOptions);
                    }
                    catch (Exception e)
                    {
                        // Connection errors are printed to the console and rethrown, reaching the
                        // outer catch, which logs them and returns false.
                        Console.WriteLine(e.Message);
                        Console.WriteLine("---");
                        Console.WriteLine(e.Source);
                        Console.WriteLine("---");
                        Console.WriteLine(e.StackTrace);
                        if(e.InnerException != null)
                        {
                            Console.WriteLine(e.InnerException.Message);
                        }
                        throw e;
                    }
                    Console.WriteLine("session opened");

                    // Upload files
                    Console.WriteLine("create transfer options");
                    WinSCP.TransferOptions transferOptions = new WinSCP.TransferOptions();
                    // Binary mode sends the file bytes unchanged.
                    transferOptions.TransferMode = WinSCP.TransferMode.Binary;
                    transferOptions.PreserveTimestamp = false;
                    Console.WriteLine("created transfer options");

                    if(removeFiles)
                    {
                        Console.WriteLine("create removal options");
                        string remoteDir = ConfigurationManager.AppSettings[hostInfoPrefix + "_REMOTE_DIR"];
                        remoteDir += "*";
                        Console.WriteLine("begin removal");
                        WinSCP.RemovalOperationResult removalResult = session.RemoveFiles(remoteDir);
                        Console.WriteLine("removal complete");
                        removalResult.Check();
                        Console.WriteLine("removal check complete");
                    }

                    foreach (string filename in fileList)
                    {
                        Console.WriteLine("transfer file " + filename);
                        // The remote path is the remote directory setting, a slash and the local
                        // file name, so C:\out\a.txt with the remote directory /in becomes
                        // /in/a.txt; the false argument keeps the local file after the upload.
                        WinSCP.TransferOperationResult transferResult = session.PutFiles(filename, ConfigurationManager.AppSettings[hostInfoPrefix + "_REMOTE_DIR"] + "/" + System.IO.Path.GetFileName(filename), false, transferOptions);
                        Console.WriteLine("transferred file");

                        // Check throws on a failed upload, so later files in the list are not sent
                        // and the method returns false.
                        transferResult.Check();
                        Console.WriteLine("checked file");

                        // Iterate over every upload
                        foreach (WinSCP.TransferEventArgs transfer in transferResult.Transfers)
                        {
                            // Writes one GENERAL log row for each transferred file, naming the
                            // prefix as the destination.
                            log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Successfully transferred {0} to {1}", transfer.FileName, hostInfoPrefix));
                        }
                    }
                    session.Dispose();
                }
                // Reached only when the session opened and every removal and upload passed Check.
                return true;
            }
            catch (Exception e)
            {
                // Written through the two-argument overload, so the row's type is UNKNOWN.
                log.writeToLog(-1, string.Format("{0} transfer failed with exception {1} ({2})", hostInfoPrefix, e.Message, e.InnerException?.Message));
            }

            return false;
        }

        /// <summary>
        /// Uses the WinSCP library to transfer files to DOR
        /// </summary>
        /// <param name="fileList"></param>
        /// <returns></returns>
        public bool DORtransfer(List<string> fileList)
        {
           
            // Same flow as transferFileList but with the DOR_ settings, no remote
            // clearing, and connection errors also written to the log before rethrowing.
            try
            {
                // Setup session options
                Console.WriteLine("create session options");
                // The same options as transferFileList, read from the fixed DOR_ keys.
                WinSCP.SessionOptions sessionOptions = new WinSCP.SessionOptions
                {   
                    Protocol = WinSCP.Protocol.Sftp,
                    HostName = ConfigurationManager.AppSettings["DOR_FTP_HOSTNAME"],
                    UserName = ConfigurationManager.AppSettings["DOR_FTP_UN"],
                    Password = ConfigurationManager.AppSettings["DOR_FTP_PWD"],
                    SshHostKeyFingerprint = ConfigurationManager.AppSettings["DOR_SSH_KEY"]
                };
                Console.WriteLine("created session options");
                Console.WriteLine(sessionOptions.HostName);
                Console.WriteLine(sessionOptions.UserName);
                Console.WriteLine(sessionOptions.SshHostKeyFingerprint);
                using (WinSCP.Session session = new WinSCP.Session())
                {
                    Console.WriteLine("open session");
                    try
                    {
                        // Connect
                        session.Open(sessionOptions);
                    }
                    catch (Exception e)
                    {
                        // Connection failures are logged with the GENERAL type before being
                        // rethrown; the outer catch then logs them a second time with the UNKNOWN
                        // type.
                        log.writeToLog(-1, LOGTYPES.GENERAL, String.Format("error {0}  when attemping connection to to DOR server", (e.Message + ", "+e.InnerException?.ToString()) ));
                        throw e;
                    }
                    Console.WriteLine("session opened");

                    // Upload files
                    Console.WriteLine("create transfer options");
                    WinSCP.TransferOptions transferOptions = new WinSCP.TransferOptions();
                    transferOptions.TransferMode = WinSCP.TransferMode.Binary;
                    transferOptions.PreserveTimestamp = false;
                    Console.WriteLine("created transfer options");

                    foreach (string filename in fileList)
                    {
                        WinSCP.TransferOperationResult transferResult;
                        try
                        {  // Upload file
                            Console.WriteLine("transfer file " + filename);
                            // The remote path is the DOR_REMOTE_DIR setting, a slash and the local
                            // file name; the local file is kept.
                            transferResult = session.PutFiles(filename, ConfigurationManager.AppSettings["DOR_REMOTE_DIR"] + "/" + System.IO.Path.GetFileName(filename), false, transferOptions);
                            Console.WriteLine("transferred file");

                            // A failed Check leaves the loop through the outer catch, so files
                            // after it are not uploaded and false is returned.
                            transferResult.Check();
                            Console.WriteLine("checked file");

                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                            Console.WriteLine("---");
                            Console.WriteLine(e.Source);
                            Console.WriteLine("---");
                            Console.WriteLine(e.StackTrace);
                            if (e.InnerException != null)
                            {
                                Console.WriteLine(e.InnerException.Message);
                            }
                            throw e;
                        }
                        // Iterate over every upload
                        foreach (WinSCP.TransferEventArgs transfer in transferResult.Transfers)
                        {
                            log.writeToLog(-1, LOGTYPES.GENERAL, string.Format("Successfully transferred {0} to DOR server", transfer.FileName));
                        }
                    }
                    session.Dispose();
                }
                // Returned only when the session opened and every file passed Check.
                return true;
            }
            catch(Exception e)
            {
                log.writeToLog(-1,  string.Format("DOR transfer failed with exception {0} ({1})", e.Message, e.InnerException?.Message));
            }

            return false;
        }
    }
}
