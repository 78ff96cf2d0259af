/*
 * Prints the directory GUID of the current process user: Main passes the user name to
 * DoesUserExist, which looks it up by SAM account name in the machine's domain.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Net.NetworkInformation;

namespace GetGuid
{
    class Program
    {
        private static string DoesUserExist(string userName)
        {
            try
            {
                using (PrincipalContext domainPrincipal = new PrincipalContext(ContextType.Domain, IPGlobalProperties.GetIPGlobalProperties().DomainName))
                {
                    using (UserPrincipal up = UserPrincipal.FindByIdentity(domainPrincipal, IdentityType.SamAccountName, userName))
                    {
                        // If no account matches, up is null and this throws; the catch below turns
                        // that, like any directory error, into a null result, so Main prints
                        // nothing.
                        return up.Guid.Value.ToString();
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }

        }

        static void Main(string[] args)
        {
            try
            {
                string userName = Environment.UserName;
                var guid = DoesUserExist(userName);
                if (guid != null)
                {
                    Console.WriteLine(guid);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
