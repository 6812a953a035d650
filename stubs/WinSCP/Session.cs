// Stand-in for the WinSCP .NET assembly (WinSCPnet.dll): the members MelriRia calls (SessionOptions,
// Session.Open/PutFiles/RemoveFiles, TransferOptions, *OperationResult.Check, Transfers), carried out
// by the OpenSSH `sftp` client in batch mode. The password is handed over through SSH_ASKPASS.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace WinSCP
{
    public enum Protocol { Sftp, Scp, Ftp, Webdav, S3 }

    public enum TransferMode { Binary, Ascii, Automatic }

    public class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SshHostKeyFingerprint { get; set; }
    }

    public class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
        public bool PreserveTimestamp { get; set; } = true;
    }

    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message) : base(message) { }
    }

    public class TransferEventArgs
    {
        public string FileName { get; internal set; }
        public string Destination { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public class RemovalEventArgs
    {
        public string FileName { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public class OperationResultBase
    {
        public List<SessionRemoteException> Failures { get; } = new List<SessionRemoteException>();
        public bool IsSuccess { get { return Failures.Count == 0; } }

        public void Check()
        {
            if (!IsSuccess)
            {
                throw Failures[0];
            }
        }
    }

    public class TransferOperationResult : OperationResultBase
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
    }

    public class RemovalOperationResult : OperationResultBase
    {
        public List<RemovalEventArgs> Removals { get; } = new List<RemovalEventArgs>();
    }

    public class Session : IDisposable
    {
        private SessionOptions options;

        public bool Opened { get { return options != null; } }

        /// <summary>Checks that the host answers and accepts the login, then keeps the options for later commands.</summary>
        public void Open(SessionOptions sessionOptions)
        {
            if (sessionOptions == null || string.IsNullOrEmpty(sessionOptions.HostName))
            {
                throw new SessionRemoteException("No host name given");
            }
            options = sessionOptions;
            string output;
            // Unlike WinSCP, which keeps one connection open from Open until Dispose, this stub
            // only tests the login here with a pwd batch; every later command starts a new sftp
            // process and connection.
            if (RunBatch("pwd", out output) != 0)
            {
                options = null;
                throw new SessionRemoteException("Connection failed: " + output);
            }
        }

        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove, TransferOptions transferOptions)
        {
            EnsureOpen();
            TransferOperationResult result = new TransferOperationResult();
            string output;
            // TransferMode is never read, so an Ascii transfer sends the bytes unchanged where
            // WinSCP would convert line endings; only PreserveTimestamp takes effect, as sftp's
            // -p.
            string cmd = string.Format("put {0}\"{1}\" \"{2}\"", transferOptions != null && transferOptions.PreserveTimestamp ? "-p " : "", localPath, remotePath);
            if (RunBatch(cmd, out output) != 0)
            {
                result.Failures.Add(new SessionRemoteException(output));
                return result;
            }
            result.Transfers.Add(new TransferEventArgs() { FileName = localPath, Destination = remotePath });
            if (remove)
            {
                File.Delete(localPath);
            }
            return result;
        }

        public RemovalOperationResult RemoveFiles(string path)
        {
            EnsureOpen();
            RemovalOperationResult result = new RemovalOperationResult();
            string output;
            // "-rm" lets a wildcard that matches nothing pass, as WinSCP does.
            if (RunBatch(string.Format("-rm \"{0}\"", path), out output) != 0)
            {
                result.Failures.Add(new SessionRemoteException(output));
            }
            else
            {
                result.Removals.Add(new RemovalEventArgs() { FileName = path });
            }
            return result;
        }

        public void Dispose()
        {
            options = null;
        }

        private void EnsureOpen()
        {
            if (options == null)
            {
                throw new InvalidOperationException("Session is not opened");
            }
        }

        private int RunBatch(string commands, out string output)
        {
            string askpass = null;
            // Protocol is ignored and the OpenSSH sftp client is always used, where WinSCP
            // connects with the chosen protocol, such as FTP or SCP.
            ProcessStartInfo psi = new ProcessStartInfo("sftp")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            psi.Arguments = "-b - -o ConnectTimeout=15 -o StrictHostKeyChecking=no -o UserKnownHostsFile=/dev/null";
            if (options.PortNumber > 0)
            {
                psi.Arguments += " -P " + options.PortNumber;
            }
            // As a URL, as WinSCP opens it, so that a host name may carry its port (host:port).
            psi.Arguments += " sftp://" + (string.IsNullOrEmpty(options.UserName) ? "" : options.UserName + "@") + options.HostName;
            if (!string.IsNullOrEmpty(options.Password))
            {
                askpass = Path.GetTempFileName();
                File.WriteAllText(askpass, "#!/bin/sh\nprintf '%s\\n' \"$WINSCP_STUB_PASSWORD\"\n");
                Process.Start("chmod", "700 " + askpass).WaitForExit();
                psi.EnvironmentVariables["SSH_ASKPASS"] = askpass;
                psi.EnvironmentVariables["SSH_ASKPASS_REQUIRE"] = "force";
                psi.EnvironmentVariables["WINSCP_STUB_PASSWORD"] = options.Password;
                psi.Arguments = "-o BatchMode=no " + psi.Arguments;
            }
            try
            {
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.WriteLine(commands);
                    p.StandardInput.Close();
                    string stdout = p.StandardOutput.ReadToEnd();
                    output = stdout + p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    return p.ExitCode;
                }
            }
            finally
            {
                if (askpass != null)
                {
                    File.Delete(askpass);
                }
            }
        }
    }
}
