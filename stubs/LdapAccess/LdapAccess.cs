// Stand-in for the LDAP sign-in service, which is not available here. It always refuses:
// Authorized answers false for every level, so every gate it guards stays closed.
namespace BaseGui
{
    /// <summary>
    /// Asks the sign-in service whether the user holds a level of rights. This stand-in always
    /// refuses.
    /// </summary>
    public class LdapAccess
    {
        /// <summary>
        /// The rights the callers ask for.
        /// </summary>
        public enum Level
        {
            Unrestricted,
            Service,
            Admin
        }

        public LdapAccess()
        {
        }

        /// <summary>
        /// Whether the user holds the rights of the given level. Always false here.
        /// </summary>
        /// <param name="level">The rights asked for</param>
        /// <returns>false</returns>
        public bool Authorized(Level level)
        {
            return false;
        }
    }
}
