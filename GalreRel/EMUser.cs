/*
 * Holds one user's profile as plain get/set properties with no validation; every string starts
 * null.
 */
using System;

namespace GalreRel
{
    public class EMUser
    {
        string userId;
        string name;
        string lastName;
        DateTime birthDay;
        string area;
        string email;
        
        public string UserId { get => userId; set => userId = value; }
        public string Name { get => name; set => name = value; }
        public string LastName { get => lastName; set => lastName = value; }
        /// <summary>
        /// Until set, BirthDay holds default(DateTime), which is DateTime.MinValue, not null.
        /// </summary>
        public DateTime BirthDay { get => birthDay; set => birthDay = value; }
        public string Area { get => area; set => area = value; }
        public string Email { get => email; set => email = value; }
    }

}
