using ServiceStack;

namespace FennoRel.RestEngine
{
    /// <summary>
    /// The signed-in user: the resource (Ress) it signed in as, its account type and its company.
    /// </summary>
    public class FennoRelUserSession : AuthUserSession
    {
        public int UserId { get; set; }
        public int UserAccountType { get; set; }
        public int CompId { get; set; }
    }
}
