using Microsoft.Win32;
using System;
using System.Security.AccessControl;


namespace Evviria.OfficeConfig
{
    /// <summary>
    /// Some requirements while installation and configuration with publisher specific security policy.
    /// </summary>
    public class AdditionalRequirements
    {
        /// <summary>
        /// Registry key below HKU the service user needs access to.
        /// </summary>
        public string UsersRegKey { get; private set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="usersRegistryKey">Key the user needs access to.</param>
        public AdditionalRequirements(string usersRegistryKey)
        {
            // Stored as given; an empty or null key makes ApplyRequirements skip the registry step
            // entirely.
            UsersRegKey = usersRegistryKey;
        }

        /// <summary>
        /// Apply some additional security requirements for COM.
        /// </summary>
        /// <param name="user">Service user account.</param>
        public void ApplyRequirements(string user)
        {
            // Registry access is applied only when a key was configured, so a null or empty key is
            // not an error.
            if (!String.IsNullOrEmpty(UsersRegKey))
            {
                setUsersRegAccess(user);
            }
        }

        /// <summary>
        /// Adds access rights to the users registry key HKU.
        /// </summary>
        /// <param name="user">Service user account.</param>
        public void setUsersRegAccess(string user)
        {
            RegistryKey regKey = null;
            try
            {
                // Opened writable because the access rules are written back to this key. If the
                // key is missing, regKey stays null and the call below fails inside this try, so
                // it is reported as a RegistryException.
                regKey = Registry.Users.OpenSubKey(
                    UsersRegKey,
                    /* Allow editing. */
                    true);
                // The key's existing security is read so the rule below is added to it.
                RegistrySecurity registrySecurity = regKey.GetAccessControl();

                // ContainerInherit with PropagationFlags.None lets subkeys inherit the rule as
                // well.
                registrySecurity.AddAccessRule(
                    new RegistryAccessRule(
                        user,
                        RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey
                        | RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.ReadPermissions,
                        InheritanceFlags.ContainerInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow)
                    );
                regKey.SetAccessControl(registrySecurity);
            }
            catch (Exception ex)
            {
                // Every failure is wrapped in a RegistryException, which the command line maps to
                // exit code 2.
                throw new RegistryException(
                    Registry.Users,
                    UsersRegKey,
                    ex);
            }

            if (regKey != null)
            {
                regKey.Close();
            }
        }
    }
}
