/*
 * Wraps a list of EMUser objects, created empty so Users is non-null until reassigned.
 */
using System.Collections.Generic;

namespace GalreRel
{
    public class EMUsersContainer
    {
        List<EMUser> users;

        public List<EMUser> Users { get => users; set => users = value; }

        public EMUsersContainer()
        {
            users = new List<EMUser>();
        }
    }

}
