using System.Threading.Tasks;

namespace Evviria.PdfCompressor.GUI.Services
{
    /// <summary>Licence requests and deactivation that the host (the service) carries out.</summary>
    public interface IHostLicenseService
    {
        /// <summary>Has the host create a licence request for the given serial number.</summary>
        Task<byte[]> CreateLicenseRequestAsync(string serialNumber);

        /// <summary>Has the host deactivate the installed licence.</summary>
        Task DeactivateLicenseAsync();
    }
}
