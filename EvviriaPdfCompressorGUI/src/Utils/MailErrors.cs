/*
 * Turns connection failure codes and SMTP result names into user-facing text taken from the
 * localized Strings resources. The two static methods are independent: one switches on an integer,
 * the other on a name. For success, both return the plain literal "Success". Nothing is stored
 * between calls, so they can be called in any order.
 */
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Utils
{
    /// <summary>
    /// Holds only static members, so there is no instance state to create or share.
    /// </summary>
    internal class MailErrors
    {
        /// <summary>
        /// Maps a numeric connection fail code to a message. Codes that have no specific string all
        /// fall back to the generic connect message. Most of them pass the code as a format
        /// argument so it appears in the text.
        /// </summary>
        public static string ConnectionFailReasonMsg(int failReason)
        {
            // Returns the literal "Success", not a resource, for code 0. Callers may compare
            // against this exact text.
            string msg = "Success";

            switch (failReason)
            {
                // Every branch assigns msg, so this case only repeats the initial value, and that
                // initial value never survives the switch.
                case 0:
                    msg = "Success";
                    break;
                // Code 1 is the only numeric code that maps to the missing-host text, and it takes
                // no format argument.
                case 1:
                    msg = Strings.CAP_ERR_FTP_MISSING_HOST;
                    break;
                case 2:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                // Codes 3 and 6 both map to the timeout text. Codes 5 and 100 both map to the
                // internal-server-error text.
                case 3:
                    msg = Strings.ERR_CONNECTION_TIMEOUT;
                    break;
                case 4:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 5:
                    msg = Strings.CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR;
                    break;
                case 6:
                    msg = Strings.ERR_CONNECTION_TIMEOUT;
                    break;
                case 7:
                    // Called with the code argument, so the resource placeholder is filled
                    // here. The same applies in the default branch.
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 100:
                    msg = Strings.CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR;
                    break;
                case 101:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 102:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 103:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 104:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 105:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 106:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 107:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 109:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 110:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 111:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 112:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 113:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 114:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 115:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                case 116:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
                // Codes with no case, such as 8, 108 or any negative value, land here. For
                // example, 108 gives CAP_ERR_FTP_CONNECT formatted with 108. That is the same text
                // the explicit cases 101–116 produce for their own numbers.
                default:
                    msg = string.Format(Strings.CAP_ERR_FTP_CONNECT, failReason);
                    break;
            }

            return msg;
        }

        /// <summary>
        /// Maps SMTP result names to messages. Names that have no dedicated resource use ERR_SMTP
        /// with a fixed numeric code. The codes follow the order of the cases, starting at 2.
        /// </summary>
        public static string SmtpFailReasonMsg(string failReason)
        {
            string msg = "Success";

            // Matching is exact and case-sensitive, so "timeout" misses "Timeout" and falls to the
            // default branch, which formats ERR_SMTP with "timeout".
            switch (failReason)
            {
                // An unknown or null name reaches the default branch and gets ERR_SMTP formatted
                // with the name as argument.
                case "Success":
                    msg = "Success";
                    break;
                case "Failed":
                    msg = string.Format(Strings.ERR_SMTP, 2);
                    break;
                case "NoValidRecipients":
                    msg = string.Format(Strings.ERR_SMTP, 3);
                    break;
                case "NoRecipients":
                    msg = string.Format(Strings.ERR_SMTP, 4);
                    break;
                case "SomeBadRecipients":
                    msg = string.Format(Strings.ERR_SMTP, 5);
                    break;
                case "Aborted":
                    msg = string.Format(Strings.ERR_SMTP, 6);
                    break;
                case "NoFrom":
                    msg = string.Format(Strings.ERR_SMTP, 7);
                    break;
                case "FromFailure":
                    msg = string.Format(Strings.ERR_SMTP, 8);
                    break;
                // NoCredentials, AuthFailure, NoSmtpHostname, ConnectFailed, Timeout and
                // InternalFailure get dedicated resources. That is why 9, 10, 12, 14, 17 and 20
                // never appear as ERR_SMTP arguments.
                case "NoCredentials":
                    msg = Strings.CAP_ERR_FTP_MISSING_CREDS;
                    break;
                case "AuthFailure":
                    msg = Strings.CAP_ERR_FTP_AUTH;
                    break;
                case "DataFailure":
                    msg = string.Format(Strings.ERR_SMTP, 11);
                    break;
                case "NoSmtpHostname":
                    msg = Strings.CAP_ERR_FTP_MISSING_HOST;
                    break;
                case "StartTlsFailed":
                    msg = string.Format(Strings.ERR_SMTP, 13);
                    break;
                case "ConnectFailed":
                    // This resource is returned without string.Format, unlike the connect cases in
                    // ConnectionFailReasonMsg, which pass the code as an argument.
                    msg = Strings.CAP_ERR_FTP_CONNECT;
                    break;
                case "GreetingError":
                    msg = string.Format(Strings.ERR_SMTP, 15); 
                    break;
                case "ConnectionLost":
                    msg = string.Format(Strings.ERR_SMTP, 16); 
                    break;
                case "Timeout":
                    msg = Strings.ERR_CONNECTION_TIMEOUT;
                    break;
                case "RenderFailed":
                    msg = string.Format(Strings.ERR_SMTP, 18);
                    break;
                case "NotUnlocked":
                    msg = string.Format(Strings.ERR_SMTP, 19);
                    break;
                case "InternalFailure":
                    msg = Strings.CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR;
                    break;
                default:
                    // Here the argument is the name string, not an integer. An unknown name such
                    // as "Foo" puts "Foo" where the known failures put a number.
                    msg = string.Format(Strings.ERR_SMTP, failReason);
                    break;
            }

            return msg;
        }

    }
}
