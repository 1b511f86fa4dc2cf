/*
 * Collects To recipients and attachment paths in two lists and turns them into a new mail when
 * SendMailPopup is called. On Unix it runs xdg-email with quoted arguments and maps its exit code.
 * On other platforms it copies the lists into unmanaged Simple MAPI structures and calls
 * MAPISendMail with the logon and dialog flags. Both paths return a MapiError code as an int. The
 * lists are kept between calls, so a second send reuses the same recipients and attachments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Evviria.Common.Utilities.Communication
{
    /// <summary>
    /// Opens a new mail in the user's mail program, with recipients and attachments, for the
    /// user to edit and send. On Windows through Simple MAPI, on Unix through xdg-email.
    /// The results are <see cref="MapiError"/> codes; 0 means success.
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// MAPI_LOGON_UI lets MAPI prompt for a logon when needed, and MAPI_DIALOG shows the
        /// compose window instead of sending at once; MAPI_TO marks a primary recipient.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;
        private const int MAPI_TO = 1;

        /// <summary>
        /// Field order and types must match the native Simple MAPI message structure, because the
        /// marshaller passes this class to MAPI32.DLL as a pointer to a sequential ANSI struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int reserved;
            public string subject;
            public string noteText;
            public string messageType;
            public string dateReceived;
            public string conversationID;
            public int flags;
            public IntPtr originator;
            public int recipCount;
            public IntPtr recips;
            public int fileCount;
            public IntPtr files;
        }

        /// <summary>
        /// One element of the recips array; ToArray copies instances into unmanaged memory instead
        /// of passing them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiRecipDesc
        {
            public int reserved;
            public int recipClass;
            public string name;
            public string address;
            public int eIDSize;
            public IntPtr entryID;
        }

        /// <summary>
        /// One element of the files array, copied by ToArray like the recipient structures.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int reserved;
            public int flags;
            public int position;
            public string path;
            public string name;
            public IntPtr type;
        }

        /// <summary>
        /// Where MAPI32.DLL is absent, the call throws DllNotFoundException, which SendMailMapi
        /// turns into MAPI_E_NOT_SUPPORTED.
        /// </summary>
        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        private List<string> _recipientsTo = new List<string>();
        private List<string> _attachments = new List<string>();

        public void AddRecipientTo(string address)
        {
            _recipientsTo.Add(address);
        }

        public void AddAttachment(string path)
        {
            _attachments.Add(path);
        }

        /// <summary>
        /// Shows the new mail in the mail program and returns when it is handed over.
        /// </summary>
        /// <returns>0 on success, otherwise a <see cref="MapiError"/> code.</returns>
        public int SendMailPopup(string subject, string body)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return SendMailXdg(subject, body);
            return SendMailMapi(subject, body, MAPI_LOGON_UI | MAPI_DIALOG);
        }

        private int SendMailMapi(string subject, string body, int flags)
        {
            MapiMessage message = new MapiMessage();
            message.subject = subject;
            message.noteText = body;
            message.recipCount = _recipientsTo.Count;
            // recips points to recipCount consecutive structures, or is IntPtr.Zero with a count
            // of 0; the SMTP: prefix gives MAPI the address type.
            message.recips = ToArray(_recipientsTo, address =>
            {
                MapiRecipDesc recipient = new MapiRecipDesc();
                recipient.recipClass = MAPI_TO;
                recipient.name = address;
                recipient.address = "SMTP:" + address;
                return recipient;
            });
            message.fileCount = _attachments.Count;
            message.files = ToArray(_attachments, path =>
            {
                MapiFileDesc file = new MapiFileDesc();
                // A position of -1 leaves the placement of the attachment to the mail program
                // instead of a position in the body text.
                file.position = -1;
                file.path = path;
                file.name = Path.GetFileName(path);
                return file;
            });

            try
            {
                // A null session lets MAPI log on by itself, and a zero window handle gives the
                // dialog no parent window.
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, flags, 0);
            }
            catch (DllNotFoundException)
            {
                return (int)MapiError.MAPI_E_NOT_SUPPORTED;
            }
            finally
            {
                // Running in finally frees the strings marshalled inside each structure, and the
                // blocks themselves, even when the call throws; the counts come from the same
                // lists that built the arrays.
                FreeArray<MapiRecipDesc>(message.recips, _recipientsTo.Count);
                FreeArray<MapiFileDesc>(message.files, _attachments.Count);
            }
        }

        /// <summary>
        /// Lays out the items as an unmanaged array of structures; IntPtr.Zero when empty.
        /// </summary>
        private static IntPtr ToArray<T>(List<string> values, Func<string, T> create)
        {
            // Structure i is written at array + i * size; if size were 24, the third item would
            // start at offset 48. Passing false is right because the block is fresh and holds
            // nothing to free.
            if (values.Count == 0)
                return IntPtr.Zero;
            int size = Marshal.SizeOf(typeof(T));
            IntPtr array = Marshal.AllocHGlobal(size * values.Count);
            for (int i = 0; i < values.Count; i++)
                Marshal.StructureToPtr(create(values[i]), new IntPtr(array.ToInt64() + i * size), false);
            return array;
        }

        private static void FreeArray<T>(IntPtr array, int count)
        {
            if (array == IntPtr.Zero)
                return;
            // DestroyStructure releases the ANSI strings that StructureToPtr allocated for the
            // string fields, before the block itself is freed.
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
                Marshal.DestroyStructure(new IntPtr(array.ToInt64() + i * size), typeof(T));
            Marshal.FreeHGlobal(array);
        }

        /// <summary>
        /// Hands the mail to the desktop's mail program through xdg-email and maps its exit
        /// code to a MAPI error code.
        /// </summary>
        private int SendMailXdg(string subject, string body)
        {
            // Null subject or body become empty strings so Quote never gets null; recipients go
            // last as plain arguments.
            List<string> arguments = new List<string>();
            arguments.Add("--utf8");
            arguments.Add("--subject");
            arguments.Add(subject ?? "");
            arguments.Add("--body");
            arguments.Add(body ?? "");
            foreach (string path in _attachments)
            {
                arguments.Add("--attach");
                arguments.Add(path);
            }
            arguments.AddRange(_recipientsTo);

            // With UseShellExecute off, the program runs directly with the joined argument string;
            // if it cannot be found, Process.Start throws Win32Exception.
            ProcessStartInfo startInfo = new ProcessStartInfo("xdg-email", string.Join(" ", arguments.ConvertAll(Quote)));
            startInfo.UseShellExecute = false;
            try
            {
                using (Process process = Process.Start(startInfo))
                {
                    // The call blocks until xdg-email exits.
                    process.WaitForExit();
                    // xdg-email uses exit code 2 when a file named in the arguments does not exist
                    // and 3 when no required tool is found.
                    switch (process.ExitCode)
                    {
                        case 0: return (int)MapiError.SUCCESS_SUCCESS;
                        case 2: return (int)MapiError.MAPI_E_ATTACHMENT_NOT_FOUND;
                        case 3: return (int)MapiError.MAPI_E_NOT_SUPPORTED;
                        default: return (int)MapiError.MAPI_E_FAILURE;
                    }
                }
            }
            catch (Win32Exception)
            {
                // No xdg-email on this system: there is no mail program to hand the mail to.
                return (int)MapiError.MAPI_E_NOT_SUPPORTED;
            }
        }

        /// <summary>
        /// Backslashes are escaped before quotes, so the backslash added for a quote is not doubled
        /// again; say "hi" becomes "say \"hi\"".
        /// </summary>
        private static string Quote(string argument)
        {
            return "\"" + argument.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
