/*
 * Copies only the online-services permission from the source settings to the destination and
 * leaves every other setting as it is.
 */
using Evviria.PdfCompressor.GUI.Services;

namespace Evviria.PdfCompressor.GUI.Utils
{
    public class PdfCompressorSettingsAssigner
    {
        public static void AssignSettings(IPdfCompressorSettings destination, IPdfCompressorSettings source)
        {
            destination.OnlineServicesAllowed = source.OnlineServicesAllowed;
        }
    }
}
