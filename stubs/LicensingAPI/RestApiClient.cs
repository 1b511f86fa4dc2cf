// Stand-in for the maker's online licensing service client (LicensingAPI), which cannot be had.
// Every licence call is refused. The update check answers the newest version written in the file
// that the setting LICENSINGAPI_VERSION_FILE names; a support request is stored in the folder that
// the setting LICENSINGAPI_SUPPORT_FOLDER names and gets the next ticket number there. Settings are
// environment variables or appSettings of the program's .config; without one the service is unreachable.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LicensingAPI.Models;

namespace LicensingAPI.Client
{
    /// <summary>An error the licensing service answered with.</summary>
    public class RestApiException : Exception
    {
        public enum OnlineServiceError
        {
            LicenseUnknown,
            LicenseAmbiguous,
            InternalServerError,
            PaymentError
        }

        public OnlineServiceError ErrorCode { get; private set; }

        public RestApiException(OnlineServiceError errorCode)
            : base("The licensing service refused the request: " + errorCode)
        {
            ErrorCode = errorCode;
        }
    }

    /// <summary>Client of the online licensing, update and support service.</summary>
    public class RestApiClient : IDisposable
    {
        public const string VersionFileSetting = "LICENSINGAPI_VERSION_FILE";
        public const string SupportFolderSetting = "LICENSINGAPI_SUPPORT_FOLDER";

        private static string Setting(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? ConfigurationManager.AppSettings[name] : value;
        }

        private static Task<T> Refuse<T>()
        {
            return Task.Run(new Func<T>(() => { throw new RestApiException(RestApiException.OnlineServiceError.LicenseUnknown); }));
        }

        public Task<LicenseRequestResponseModel> RequestLicenseAsync(LicenseRequestModel model, CancellationToken cancellationToken)
        {
            return Refuse<LicenseRequestResponseModel>();
        }

        public Task<HttpStatusCode> ConfirmLicenseActivationAsync(LicenseRequestModel model, CancellationToken cancellationToken)
        {
            return Task.FromResult(HttpStatusCode.NotFound);
        }

        public Task SubmitDeactivatedLicense(LicenseDeactivationModel model)
        {
            return Refuse<bool>();
        }

        /// <summary>The newest version of the product.</summary>
        public Task<Version> GetNewestVersionAsync(string productNumber, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                string file = Setting(VersionFileSetting);
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                {
                    throw new HttpRequestException("The update service cannot be reached.");
                }
                return Version.Parse(File.ReadAllText(file).Trim());
            }, cancellationToken);
        }

        /// <summary>Files a support request; answers its ticket number.</summary>
        public Task<int> SendSupportRequestAsync(LicensingService.Models.SupportRequest request, CancellationToken cancellationToken)
        {
            return Task.Run(() =>
            {
                string folder = Setting(SupportFolderSetting);
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                {
                    throw new HttpRequestException("The support service cannot be reached.");
                }
                int ticket = Directory.GetFiles(folder, "ticket-*.txt").Length + 1;
                string text = string.Join(Environment.NewLine, new[]
                {
                    "Ticket: " + ticket, "Product: " + request.ProductNumber, "Name: " + request.Name,
                    "Email: " + request.Email, "Company: " + request.Company, "Subject: " + request.Subject,
                    string.Empty, request.Message
                });
                File.WriteAllText(Path.Combine(folder, "ticket-" + ticket + ".txt"), text, Encoding.UTF8);
                if (request.Data != null)
                {
                    File.WriteAllBytes(Path.Combine(folder, "ticket-" + ticket + ".zip"), request.Data);
                }
                return ticket;
            }, cancellationToken);
        }

        public void Dispose()
        {
        }
    }
}

namespace LicensingAPI.Models
{
    /// <summary>A licence request sent for online activation.</summary>
    public class LicenseRequestModel
    {
        public byte[] File { get; set; }
        public string ProductNumber { get; set; }
        public HashSet<string> SerialNumber { get; set; }
    }

    /// <summary>The service's answer to a licence request: the licence file.</summary>
    public class LicenseRequestResponseModel : LicenseRequestModel
    {
    }

    /// <summary>A deactivation proof sent to the service.</summary>
    public class LicenseDeactivationModel
    {
        public byte[] File { get; set; }
        public string ProductNumber { get; set; }
        public HashSet<string> SerialNumber { get; set; }
        public HashSet<string> ConfirmationEMailAddresses { get; set; }
    }
}

namespace LicensingService.Models
{
    /// <summary>A support request.</summary>
    public class SupportRequest
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string ProductNumber { get; set; }
        public byte[] Data { get; set; }
    }
}
