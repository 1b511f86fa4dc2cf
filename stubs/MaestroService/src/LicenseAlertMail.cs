// Stand-in for the Windows service EvviriaMaestroService: the licence alert / test e-mail (command 146). It sends
// the mail with the licNotify* settings over SMTP and writes the outcome as the GUI reads it (Utils/MailErrors.cs):
// licNotifyEmailConnectionResult (0 ok, 1 no host, 2/4 connect failed, 3 timeout, 5 internal error),
// licNotifyEmailSmtpResult (the SMTP result name, "Success" when sent), licNotifyEmailResultTS, then cmd TestEmailSent.
// The password (licNotifyEmailPassword) is read back with the same helper the GUI encrypts it with.
namespace Evviria.MaestroService
{
    using Evviria.SolneLin.Cry;
    using Microsoft.Win32;
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Mail;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Threading.Tasks;

    /// <summary>
    /// Sends the licence alert e-mail and reports the result to the GUI.
    /// </summary>
    internal class LicenseAlertMail
    {
        /// <summary>
        /// How long the SMTP exchange may take.
        /// </summary>
        private static readonly TimeSpan SendTimeout = TimeSpan.FromSeconds(30);

        private string smtpHost;
        private string smtpPort;
        private bool useTls;
        private string from;
        private string sender;
        private string to;
        private string subject;
        private string body;
        private string userName;
        private string password;

        private int connectionResult;
        private string smtpResult;

        /// <summary>
        /// Reads the settings, sends the mail (without holding the registry lock) and writes the result.
        /// </summary>
        public void Send()
        {
            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    this.smtpHost = MaestroRegistry.ReadString(root, "licNotifyEmailSmtp").Trim();
                    this.smtpPort = MaestroRegistry.ReadString(root, "licNotifySMTPPortNumber").Trim();
                    this.useTls = MaestroRegistry.ReadInt(root, "licNotifyUseTLS", 0) != 0;
                    this.from = MaestroRegistry.ReadString(root, "licNotifyEmailFrom").Trim();
                    this.sender = MaestroRegistry.ReadString(root, "licNotifyEmailSender");
                    this.to = MaestroRegistry.ReadString(root, "licNotifyEmailTo").Trim();
                    this.subject = MaestroRegistry.ReadString(root, "licNotifyEmailSubject");
                    this.body = MaestroRegistry.ReadString(root, "licNotifyEmailBody");
                    this.userName = MaestroRegistry.ReadString(root, "licNotifyEmailUserName").Trim();
                    this.password = Rijndael.DecryptPassword(MaestroRegistry.ReadString(root, "licNotifyEmailPassword"));
                }
            });

            this.Deliver();
            Program.Log("e-mail: connection result " + this.connectionResult + ", SMTP result " + this.smtpResult);

            MaestroRegistry.Locked(() =>
            {
                using (RegistryKey root = Registry.LocalMachine.CreateSubKey(MaestroRegistry.REG_NAME_KEY))
                {
                    root.SetValue("licNotifyEmailConnectionResult", this.connectionResult);
                    root.SetValue("licNotifyEmailSmtpResult", this.smtpResult);
                    MaestroRegistry.WriteNewerTimestamp(root, "licNotifyEmailResultTS");
                    root.SetValue("cmd", MaestroService.HOST_CMD_TEST_EMAIL_SENT);
                    MaestroRegistry.WriteNewerTimestamp(root, "cmdTimestamp");
                }
            });
        }

        /// <summary>
        /// Sends the mail and sets the two results.
        /// </summary>
        private void Deliver()
        {
            this.connectionResult = 0;
            this.smtpResult = "Success";

            int port;
            if (this.smtpHost.Length == 0)
            {
                this.Fail(1, "NoSmtpHostname");
                return;
            }

            if (!int.TryParse(this.smtpPort.Length == 0 ? "25" : this.smtpPort, out port) || port <= 0 || port > 65535)
            {
                this.Fail(2, "ConnectFailed");
                return;
            }

            if (this.from.Length == 0)
            {
                this.Fail(0, "NoFrom");
                return;
            }

            string[] recipients = this.to.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (recipients.Length == 0)
            {
                this.Fail(0, "NoRecipients");
                return;
            }

            if (this.userName.Length != 0 && this.password.Length == 0)
            {
                this.Fail(0, "NoCredentials");
                return;
            }

            MailMessage message = new MailMessage();
            try
            {
                message.From = new MailAddress(this.from, this.sender);
            }
            catch (FormatException)
            {
                this.Fail(0, "FromFailure");
                return;
            }

            foreach (string recipient in recipients)
            {
                try
                {
                    message.To.Add(new MailAddress(recipient.Trim()));
                }
                catch (FormatException)
                {
                }
            }

            if (message.To.Count == 0)
            {
                this.Fail(0, "NoValidRecipients");
                return;
            }

            message.Subject = this.subject;
            message.Body = this.body;

            SmtpClient client = new SmtpClient(this.smtpHost, port);
            client.EnableSsl = this.useTls;
            if (this.userName.Length != 0)
            {
                client.Credentials = new NetworkCredential(this.userName, this.password);
            }

            client.Timeout = (int)SendTimeout.TotalMilliseconds;
            Task sending = Task.Run(() => client.Send(message));
            try
            {
                if (!sending.Wait(SendTimeout))
                {
                    this.Fail(3, "Timeout");
                    return;
                }

                if (message.To.Count < recipients.Length)
                {
                    this.Fail(0, "SomeBadRecipients");
                }
            }
            catch (AggregateException error)
            {
                this.Classify(error.InnerException, message.To.Count);
            }
        }

        /// <summary>
        /// Turns a failed send into the two results.
        /// </summary>
        private void Classify(Exception error, int recipientCount)
        {
            SmtpFailedRecipientsException badRecipients = error as SmtpFailedRecipientsException;
            if (badRecipients != null)
            {
                this.Fail(0, badRecipients.InnerExceptions.Length < recipientCount ? "SomeBadRecipients" : "NoValidRecipients");
                return;
            }

            if (error is SmtpFailedRecipientException)
            {
                this.Fail(0, recipientCount > 1 ? "SomeBadRecipients" : "NoValidRecipients");
                return;
            }

            for (Exception inner = error; inner != null; inner = inner.InnerException)
            {
                SocketException socketError = inner as SocketException;
                if (socketError != null)
                {
                    switch (socketError.SocketErrorCode)
                    {
                        case SocketError.TimedOut:
                            this.Fail(3, "Timeout");
                            return;
                        case SocketError.HostNotFound:
                        case SocketError.NoData:
                        case SocketError.TryAgain:
                            this.Fail(4, "ConnectFailed");
                            return;
                        case SocketError.ConnectionReset:
                        case SocketError.ConnectionAborted:
                            this.Fail(0, "ConnectionLost");
                            return;
                        default:
                            this.Fail(2, "ConnectFailed");
                            return;
                    }
                }

                if (inner is AuthenticationException)
                {
                    this.Fail(0, "StartTlsFailed");
                    return;
                }

                if (inner is TimeoutException || (inner is WebException && ((WebException)inner).Status == WebExceptionStatus.Timeout))
                {
                    this.Fail(3, "Timeout");
                    return;
                }

                if (inner is IOException)
                {
                    this.Fail(0, "ConnectionLost");
                    return;
                }
            }

            SmtpException smtpError = error as SmtpException;
            if (smtpError == null)
            {
                this.Fail(5, "InternalFailure");
                return;
            }

            switch ((int)smtpError.StatusCode)
            {
                case (int)SmtpStatusCode.MustIssueStartTlsFirst:
                    this.Fail(0, "StartTlsFailed");
                    break;
                case (int)SmtpStatusCode.ServiceNotAvailable:
                    this.Fail(0, "GreetingError");
                    break;
                case (int)SmtpStatusCode.ClientNotPermitted:
                case 535:
                    this.Fail(0, "AuthFailure");
                    break;
                case (int)SmtpStatusCode.MailboxBusy:
                case (int)SmtpStatusCode.MailboxUnavailable:
                case (int)SmtpStatusCode.MailboxNameNotAllowed:
                    this.Fail(0, "FromFailure");
                    break;
                case (int)SmtpStatusCode.TransactionFailed:
                case (int)SmtpStatusCode.ExceededStorageAllocation:
                case (int)SmtpStatusCode.InsufficientStorage:
                case (int)SmtpStatusCode.LocalErrorInProcessing:
                    this.Fail(0, "DataFailure");
                    break;
                default:
                    this.Fail(0, "Failed");
                    break;
            }
        }

        /// <summary>
        /// Sets the two results.
        /// </summary>
        private void Fail(int connection, string smtp)
        {
            this.connectionResult = connection;
            this.smtpResult = smtp;
        }
    }
}
