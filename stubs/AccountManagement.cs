// Stand-in for System.DirectoryServices.AccountManagement and an Active Directory domain,
// Windows only: a domain is a file of that name in the current folder, a line an account:
// samAccountName [guid]
using System.IO;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain }

    public enum IdentityType { SamAccountName }

    public class PrincipalContext : IDisposable
    {
        internal string[] Lines;

        public PrincipalContext(ContextType contextType, string name)
        {
            Lines = File.ReadAllLines(name);
        }

        public void Dispose()
        {
        }
    }

    public class UserPrincipal : IDisposable
    {
        public Guid? Guid;

        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            foreach (string line in context.Lines)
            {
                string[] fields = line.Split(' ');
                if (fields[0] == identityValue)
                {
                    return new UserPrincipal { Guid = fields.Length > 1 ? System.Guid.Parse(fields[1]) : null };
                }
            }
            return null;
        }

        public void Dispose()
        {
        }
    }
}
