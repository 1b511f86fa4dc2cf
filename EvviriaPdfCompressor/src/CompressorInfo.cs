/*
 * Gives static access to the compressor version and active worker count; an instance holds no
 * native resource, so disposing it only marks it and removes it from the ApiObject registry.
 */
using System;

namespace Evviria.PdfCompressor
{
    public class CompressorInfo : ApiObject, IDisposable
    {
        private bool _disposed = false;

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed == false)
            {
                _disposed = true;
                SetDisposed();
            }
        }

        public bool IsDisposed
        {
            get { return _disposed; }
        }

        public static Version GetCompressorVersion()
        {
            return ApiNative.GetCompressorVersion();
        }

        public static int GetActiveWorkerCount()
        {
            return ApiNative.GetActiveWorkerCount();
        }
    }
}
