/*
 * Holds a single permission name as a plain string property that starts as null and is never
 * validated.
 */
namespace GalreRel {
    public class EMUserRolPermission {
        private string permission;

        public EMUserRolPermission() { }

        public string Permission {
            get {
                return this.permission;
            }
            set {
                this.permission = value;
            }
        }
    }
}
