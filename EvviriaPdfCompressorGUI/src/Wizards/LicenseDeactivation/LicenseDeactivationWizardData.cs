/*
 * Shared state for every deactivation page: services, license proxy and saved parameters, plus the
 * model the online page fills and posts, and the transfer outcome.
 */
using Evviria.PdfCompressor.GUI.Services;
using Evviria.PdfcUtils;
using LicensingAPI.Models;
using System;

namespace Evviria.PdfCompressor.GUI.Wizards.LicenseDeactivation
{
    public class LicenseDeactivationWizardData
    {
        public IHostLicenseService HostLicenseApi { get; set; }

        public LocalProxy LicenseProxy { get; set; }

        public IDialogServices UIService { get; set; }

        public LicenseDeactivationModel LicenseDeactivationModel = new LicenseDeactivationModel();

        public PdfCompressorParameters PdfCompressorParameters { get; set; }

        /// <summary>
        /// Stays null until OnlineStatusTransferPage sets it to true on success or false on a
        /// cancelled failure.
        /// </summary>
        public Boolean? OnlineTransferSuccessful { get; set; }

        public string ErrorReason { get; set; }

        public LicenseDeactivationWizardData() { }
    }
}
