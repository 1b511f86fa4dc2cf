/*
 * Turns the job engine's callback-based license request into tasks. Each CreateLicenseRequestAsync
 * call sends a request command and queues a TaskCompletionSource. The engine's later
 * OnLicenseRequest or OnLicenseRequestFailed callback then completes every queued task with the
 * same bytes or the same exception. Deactivation is passed straight through to the engine.
 */
using Evviria.PdfCompressor.GUI.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Evviria.PdfCompressor.GUI
{
    public class HostLicenseApi : IHostLicenseService
    {
        private IPdfCeJobEngine jobEngine;

        public HostLicenseApi(IPdfCeJobEngine jobEngine)
        {
            this.jobEngine = jobEngine;
        }

        Queue<TaskCompletionSource<byte[]>> PendingLicenseRequests = new Queue<TaskCompletionSource<byte[]>>();

        public Task<byte[]> CreateLicenseRequestAsync(string serialNumber)
        {
            var tcs = new TaskCompletionSource<byte[]>();
            // The lock covers both the send and the enqueue, so a reply arriving on another thread
            // waits until this request is queued. If the send throws, the task is faulted at once
            // and never queued.
            lock (PendingLicenseRequests)
            {
                try
                {
                    jobEngine.SendRequestLicenseCommand(null, serialNumber);
                    PendingLicenseRequests.Enqueue(tcs);
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            }
            return tcs.Task;
        }

        public void OnLicenseRequest(byte[] licenseRequest)
        {
            lock (PendingLicenseRequests)
            {
                // One reply drains the whole queue, so concurrent requests all receive the same
                // license request bytes.
                while (PendingLicenseRequests.Any())
                {
                    var tcs = PendingLicenseRequests.Dequeue();
                    tcs.SetResult(licenseRequest);
                }
            }
        }

        public void OnLicenseRequestFailed(Exception failedException)
        {
            lock (PendingLicenseRequests)
            {
                while (PendingLicenseRequests.Any())
                {
                    var tcs = PendingLicenseRequests.Dequeue();
                    tcs.SetException(failedException);
                }
            }
        }

        public Task DeactivateLicenseAsync()
        {
            return jobEngine.DeactivateLicenseAsync();
        }
    }
}
