/*
 * Wraps advapi32 logon and LSA policy calls behind three public entry points, and each of them
 * first refuses to run on Unix. Logon failures are read from the thread's last Win32 error,
 * whereas LSA calls return an NTSTATUS that CheckStatus turns into a Win32 message. Each LSA
 * operation follows one order: it opens a policy handle with only the access it needs, builds LSA
 * strings in unmanaged memory and makes the call. It then frees those strings and closes the
 * policy in a finally block.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Windows logon and LSA calls: checks an account's password, grants the batch logon right and
    /// stores the DCOM RunAs password. Every failure is a LogonUserAPIException.
    /// </summary>
    public static class LogonUserAPI32
    {
        /// <summary>
        /// A network logon is enough to test the password; the token it yields is only wrapped and
        /// then closed.
        /// </summary>
        private const int LOGON32_LOGON_NETWORK = 3;
        private const int LOGON32_PROVIDER_DEFAULT = 0;

        /// <summary>
        /// LSA policy access rights, combined by OR; each method asks only for those its call
        /// needs.
        /// </summary>
        private const int POLICY_CREATE_ACCOUNT = 0x00000010;
        private const int POLICY_CREATE_SECRET = 0x00000020;
        private const int POLICY_LOOKUP_NAMES = 0x00000800;

        /// <summary>
        /// Bytes per UTF-16 character, needed because LSA string lengths count bytes, not
        /// characters.
        /// </summary>
        private const int UnicodeEncodingSize = 2;

        private const string SE_BATCH_LOGON_NAME = "SeBatchLogonRight";

        // DCOM keeps the password of an AppID's RunAs account as the LSA secret "SCM:{AppID}".
        private const string RUNAS_SECRET_FORMAT = "SCM:{{{0}}}";

        /// <summary>
        /// Length counts the string's bytes without the terminator and MaximumLength the buffer's
        /// bytes with it. Buffer points to memory that ToLsaString allocates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_UNICODE_STRING
        {
            public ushort Length;
            public ushort MaximumLength;
            public IntPtr Buffer;
        }

        /// <summary>
        /// Only Length is ever set; OpenPolicy leaves every other field zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_OBJECT_ATTRIBUTES
        {
            public int Length;
            public IntPtr RootDirectory;
            public IntPtr ObjectName;
            public uint Attributes;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
        }

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LogonUser(string userName, string domain, string password, int logonType, int logonProvider, out IntPtr token);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// The LSA functions return an NTSTATUS instead of setting the last Win32 error, so they
        /// carry no SetLastError and their results go through CheckStatus.
        /// </summary>
        [DllImport("advapi32.dll")]
        private static extern uint LsaOpenPolicy(IntPtr systemName, ref LSA_OBJECT_ATTRIBUTES objectAttributes, int desiredAccess, out IntPtr policyHandle);

        [DllImport("advapi32.dll")]
        private static extern uint LsaAddAccountRights(IntPtr policyHandle, byte[] accountSid, LSA_UNICODE_STRING[] userRights, int countOfRights);

        [DllImport("advapi32.dll")]
        private static extern uint LsaStorePrivateData(IntPtr policyHandle, ref LSA_UNICODE_STRING keyName, ref LSA_UNICODE_STRING privateData);

        [DllImport("advapi32.dll")]
        private static extern int LsaNtStatusToWinError(uint status);

        [DllImport("advapi32.dll")]
        private static extern uint LsaClose(IntPtr policyHandle);

        /// <summary>
        /// Logs the account on, which proves that the password is right.
        /// </summary>
        public static WindowsIdentity GetWindowsIdentity(string user, string password, string domain)
        {
            NotOnUnix();
            IntPtr token;
            if (!LogonUser(user, domain, password, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out token))
            {
                // The error code is read right after the failed call, before another call can
                // replace the thread's last error.
                throw new LogonUserAPIException(new Win32Exception(Marshal.GetLastWin32Error()).Message);
            }
            try
            {
                return new WindowsIdentity(token);
            }
            finally
            {
                // The token handle is closed whether or not wrapping it succeeded.
                CloseHandle(token);
            }
        }

        /// <summary>
        /// Grants the account the "Log on as a batch job" right, which a DCOM RunAs account needs.
        /// </summary>
        public static void GrantUserLogOnAsBatch(string sidString)
        {
            NotOnUnix();
            // The string form, such as S-1-5-..., is turned into the raw SID bytes that
            // LsaAddAccountRights takes.
            var sid = new SecurityIdentifier(sidString);
            var binarySid = new byte[sid.BinaryLength];
            sid.GetBinaryForm(binarySid, 0);

            IntPtr policy = OpenPolicy(POLICY_CREATE_ACCOUNT | POLICY_LOOKUP_NAMES);
            // The array holds one right, so the count passed to the call is 1.
            var rights = new[] { ToLsaString(SE_BATCH_LOGON_NAME) };
            try
            {
                CheckStatus(LsaAddAccountRights(policy, binarySid, rights, rights.Length));
            }
            finally
            {
                // The buffer comes from StringToHGlobalUni and must be released with FreeHGlobal.
                // The policy is closed after it, whether or not the call succeeded.
                Marshal.FreeHGlobal(rights[0].Buffer);
                LsaClose(policy);
            }
        }

        /// <summary>
        /// Stores the password DCOM uses to start the AppID under its RunAs account.
        /// </summary>
        public static void SetRunAsPassword(string appIdGuid, string password)
        {
            NotOnUnix();
            IntPtr policy = OpenPolicy(POLICY_CREATE_SECRET);
            // The format's doubled braces are literal, so an AppID given as X yields the key
            // "SCM:{X}"; the GUID is therefore passed without braces.
            var key = ToLsaString(string.Format(RUNAS_SECRET_FORMAT, appIdGuid));
            // A null password is stored as an empty secret, because ToLsaString reads the string's
            // length.
            var data = ToLsaString(password ?? string.Empty);
            try
            {
                CheckStatus(LsaStorePrivateData(policy, ref key, ref data));
            }
            finally
            {
                Marshal.FreeHGlobal(key.Buffer);
                Marshal.FreeHGlobal(data.Buffer);
                LsaClose(policy);
            }
        }

        /// <summary>
        /// Windows logon and LSA exist only on Windows; elsewhere the call fails as a logon error.
        /// </summary>
        private static void NotOnUnix()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                throw new LogonUserAPIException(new PlatformNotSupportedException().Message);
            }
        }

        private static IntPtr OpenPolicy(int access)
        {
            var attributes = new LSA_OBJECT_ATTRIBUTES();
            attributes.Length = Marshal.SizeOf(typeof(LSA_OBJECT_ATTRIBUTES));
            IntPtr policy;
            // A null system name opens the local machine's policy. The caller owns the returned
            // handle and must close it with LsaClose.
            CheckStatus(LsaOpenPolicy(IntPtr.Zero, ref attributes, access, out policy));
            return policy;
        }

        private static void CheckStatus(uint status)
        {
            // Zero is STATUS_SUCCESS. Any other status is translated to a Win32 code so the
            // exception carries the readable system message.
            if (status != 0)
            {
                throw new LogonUserAPIException(new Win32Exception(LsaNtStatusToWinError(status)).Message);
            }
        }

        private static LSA_UNICODE_STRING ToLsaString(string value)
        {
            var lsaString = new LSA_UNICODE_STRING();
            lsaString.Buffer = Marshal.StringToHGlobalUni(value);
            // For example, "SeBatchLogonRight" has 17 characters, so Length is 34 and
            // MaximumLength 36; the extra 2 bytes are the null that StringToHGlobalUni appends.
            // Both fields are 16-bit, so these values hold only for strings of up to 32766
            // characters.
            lsaString.Length = (ushort)(value.Length * UnicodeEncodingSize);
            lsaString.MaximumLength = (ushort)(lsaString.Length + UnicodeEncodingSize);
            return lsaString;
        }

    }
}
