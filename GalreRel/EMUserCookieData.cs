/*
 * Holds a long user id, unlike EMUser's string one, and a roles array that starts null.
 */
namespace GalreRel
{
    public class EMUserCookieData
    {
        long userId;
        string[] roles;
        public long UserId { get => userId; set => userId = value; }
        public string[] Roles { get => roles; set => roles = value; }

    }
}
