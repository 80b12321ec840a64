/*
 * Describes a role by key and name, together with its permissions.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class EMUserRol
    {
        string rolKey;
        string rolName;
        List<EMUserRolPermission> permissions;

        public string RolKey { get => rolKey; set => rolKey = value; }
        public string RolName { get => rolName; set => rolName = value; }
        public List<EMUserRolPermission> Permissions { get => permissions; set => permissions = value; }

        public EMUserRol()
        {
            // Starting with an empty list lets callers Add permissions at once; the setter can
            // still replace it, even with null.
            permissions = new List<EMUserRolPermission>();
        }
    }
}
