using System;
using System.Runtime.InteropServices;

namespace Evviria.PdfCompressor
{
    /// <summary>
    /// Thrown when a native call returns a status other than success.
    /// </summary>
    public class PDFCompException : Exception
    {
        public StatusCode ExStatusCode { get; private set; }

        public PDFCompException(StatusCode statusCode, string function)
            : base(String.Format("{0} failed with {1}", function, statusCode))
        {
            ExStatusCode = statusCode;
        }
    }

    /// <summary>
    /// Progress callback the engine calls per file and page; currentPage counts from zero.
    /// Returning false aborts the job.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate bool ProgressCallBack(uint jobId, ProcessStep processingStep,
        [MarshalAs(UnmanagedType.LPWStr)] string fileName, int pageCount, int currentPage);
}
