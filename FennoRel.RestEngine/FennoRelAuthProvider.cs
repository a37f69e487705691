using ServiceStack;
using ServiceStack.OrmLite;

namespace FennoRel.RestEngine
{
    /// <summary>
    /// Fills the session from the Ress row whose UserLogin is the user name and that has user access,
    /// and the company of that resource's Emp row; no such row refuses the sign-in.
    /// </summary>
    public class FennoRelAuthProvider : CredentialsAuthProvider
    {
        public override bool TryAuthenticate(Service authService, string userName, string password)
        {
            var user = authService.Db.Single<FennoRelUserSession>(
                "select ress.RessID as UserId, ress.UserAcountType as UserAccountType, emp.CompId from Ress left join Emp on emp.EmpId = ress.RessID where ress.UserLogin = @UserName and ress.UserAccess = 1",
                new { UserName = userName });
            if (user == null)
                return false;

            var session = (FennoRelUserSession)authService.GetSession();
            session.UserId = user.UserId;
            session.UserAccountType = user.UserAccountType;
            session.CompId = user.CompId;
            return true;
        }
    }
}
