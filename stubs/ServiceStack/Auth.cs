// Stand-in for ServiceStack's sign-in (ServiceStack.Auth). Sign-in is not rebuilt: POST /auth/credentials
// checks no password and hands the provider the user name; the provider fills the session, which the
// caller keeps as the ss-id cookie. [Authenticate] and [RequiredPermission] answer 401 without it.
using System;

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class AuthenticateAttribute : Attribute { }

    /// <summary>Names no permissions here, so it asks for a signed-in session only.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class RequiredPermissionAttribute : Attribute { }

    public interface IAuthSession
    {
        string Id { get; set; }
        string UserAuthName { get; set; }
        bool IsAuthenticated { get; set; }
    }

    public class AuthUserSession : IAuthSession
    {
        public string Id { get; set; }
        public string UserAuthName { get; set; }
        public bool IsAuthenticated { get; set; }
    }

    /// <summary>Fills the session of authService's caller for userName; false refuses the sign-in.</summary>
    public abstract class CredentialsAuthProvider
    {
        public abstract bool TryAuthenticate(Service authService, string userName, string password);
    }

    [Route("/auth/credentials", "POST")]
    public class Authenticate : IReturn<AuthenticateResponse>
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class AuthenticateResponse
    {
        public string SessionId { get; set; }
        public string UserName { get; set; }
    }

    public class AuthFeature : IPlugin
    {
        internal static CredentialsAuthProvider Provider;
        readonly Func<IAuthSession> sessionFactory;

        public AuthFeature(Func<IAuthSession> sessionFactory, CredentialsAuthProvider provider)
        {
            this.sessionFactory = sessionFactory;
            Provider = provider;
        }

        public void Register(IAppHost appHost)
        {
            ((AppHostHttpListenerBase)appHost).UseSessions(sessionFactory);
            appHost.RegisterService<AuthenticateService>();
        }
    }

    public class AuthenticateService : Service
    {
        IAuthSession session;

        public AuthenticateResponse Post(Authenticate request)
        {
            session = AppHost.NewSession();
            if (string.IsNullOrEmpty(request.UserName) || !AuthFeature.Provider.TryAuthenticate(this, request.UserName, request.Password))
                throw new HttpError(System.Net.HttpStatusCode.Unauthorized, "Invalid UserName or Password");
            session.UserAuthName = request.UserName;
            session.IsAuthenticated = true;
            AppHost.SaveSession(session, Response);
            return new AuthenticateResponse { SessionId = session.Id, UserName = request.UserName };
        }

        /// <summary>The session being signed in.</summary>
        public override IAuthSession GetSession() { return session; }
    }
}
