/*
 * Decides whether a failed job's error is likely caused by a UNC path while the service runs under
 * LocalSystem, and builds a message for the user if so. The network path comes first from the
 * first double-quoted text in the error. Failing that, it comes from the first job path property
 * that holds a UNC path, but only counts when the error also contains a known access or
 * network-name phrase. The message is produced only when the service account is LocalSystem;
 * otherwise errDetails is empty and the result is false.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.Common.Utilities.Win32;

namespace Evviria.PdfCompressor.GUI.Utils
{
    internal class DetailedErrors
    {
        public static bool CheckNetworkPathVsLocalSystem(JobData jobData, string lastError, out string errDetails)
        {
            bool isNamedInvalidPath = false;
            string errWrongPath = "";
            string propertyName = "";
            bool probablyPathError = false;

            // Picks up the first text between double quotes in the error, for example
            // \\srv\share\in when the message quotes that folder.
            Match m = Regex.Match(lastError, @"""([^""]*)""");
            if (m.Groups.Count > 1)
            {
                string str = m.Groups[1].Value;
                if (PathVerifier.IsNetworkPath(str))
                {
                    probablyPathError = true;
                    errWrongPath = str;
                }
            }

            if (!probablyPathError)
            {
                Dictionary<string, string> propsAndValues = new Dictionary<string, string>()
                {
                    { "pathIn", jobData.Properties.pathIn },
                    { "pathOut", jobData.Properties.pathOut },
                    { "pathErr", jobData.Properties.pathErr },
                    { "pathOcrErr", jobData.Properties.pathOcrErr },
                    { "pathMove", jobData.Properties.pathMove },
                    { "pathWatermark", jobData.Properties.pathWatermark },
                    { "embedBookmPathIn", jobData.Properties.embedBookmPathIn },
                    { "embedOtherFilePathIn", jobData.Properties.embedOtherFilePathIn },
                    { "embedZUGFeRDPathIn", jobData.Properties.embedZUGFeRDPathIn },
                    { "filterOutPath", jobData.Properties.filterOutPath},
                };
                // Properties are checked in the listed order and only the first network path is
                // kept, so when both pathIn and pathOut are on shares, pathIn is reported.
                foreach (var pair in propsAndValues)
                {
                    if (PathVerifier.IsNetworkPath(pair.Value))
                    {
                        errWrongPath = pair.Value;
                        propertyName = pair.Key;
                        isNamedInvalidPath = true;

                        break;
                    }
                }

                if (isNamedInvalidPath)
                {
                    isNamedInvalidPath = false;
                    string[] receivedKeywords = new string[]
                    {
                        "Zugriff verweigert",
                        "Access is denied",
                        "Permission denied",
                        "Netzwerkname",
                        "The network name cannot be found"
                    };
                    // The phrases cover German and English system messages, and one match is
                    // enough.
                    foreach (string keyword in receivedKeywords)
                    {
                        // the job failed with a system error saying it cannot access files/folders
                        if (lastError.Contains(keyword))
                        {
                            probablyPathError = true;
                            break;
                        }
                    }
                }
            }

            if (probablyPathError)
            {
                string serviceAccount = "";
                // The account is read from the service each time this runs, and the controller is
                // disposed right after the read.
                using (var service = new ServiceControllerExtended("EvviriaMaestroService"))
                {
                    serviceAccount = service.ServiceAccountName;
                }
                if (serviceAccount == "LocalSystem")
                {
                    errDetails = string.Format(Strings.MSG_NETWORK_PATH_LOCAL_SYSTEM, errWrongPath);
                    return true;
                }
            }

            errDetails = "";
            return false;
        }
    }
}
