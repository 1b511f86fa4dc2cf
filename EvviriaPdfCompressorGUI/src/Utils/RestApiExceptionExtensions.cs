/*
 * Turns exceptions into text for the user. Known online-service error codes map to localized
 * captions, and any other code throws ArgumentOutOfRangeException. ExtractExceptionMessages walks
 * an exception and its inner exceptions, skips AggregateException wrappers, and builds its text
 * from type names and messages, using the friendly caption for a RestApiException.
 */
using Evviria.PdfCompressor.GUI.Resources;
using LicensingAPI.Client;
using System;

namespace Evviria.PdfCompressor.GUI.Utils
{
    internal static class RestApiExceptionExtensions
    {
        public static string ToFriendlyMessage(this RestApiException.OnlineServiceError errorCode)
        {
            switch (errorCode)
            {
                case RestApiException.OnlineServiceError.LicenseUnknown:
                    return Strings.CAP_ONLINE_SERVICE_LICENSE_UNKNOWN;
                case RestApiException.OnlineServiceError.LicenseAmbiguous:
                    return Strings.CAP_ONLINE_SERVICE_LICENSE_AMBIGUOUS;
                case RestApiException.OnlineServiceError.InternalServerError:
                    return Strings.CAP_ONLINE_SERVICE_INTERNAL_SERVER_ERROR;
                case RestApiException.OnlineServiceError.PaymentError:
                    return Strings.CAP_ONLINE_SERVICE_PAYMENT_ERROR;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public static string ExtractExceptionMessages(this Exception exception)
        {
            string result = "";
            for (Exception currentException = exception; currentException != null; currentException = currentException.InnerException)
            {
                // An aggregate wrapper contributes no text; the walk continues through its
                // InnerException, which is only the first of its inner exceptions.
                if (currentException is AggregateException)
                    continue;

                if (!string.IsNullOrEmpty(result))
                    result += Environment.NewLine;

                RestApiException restApiException = currentException as RestApiException;
                if (restApiException != null)
                    result = restApiException.ErrorCode.ToFriendlyMessage();
                else
                    result += string.Format("{0}: {1}", currentException.GetType().Name, currentException.Message);
            }
            return result;
        }
    }
}
