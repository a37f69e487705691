using FennoRel.Core.ServiceModel.DTO;
using ServiceStack;
using ServiceStack.OrmLite;

namespace FennoRel.RestEngine
{
    /// <summary>
    /// The base of the modules' services: the database, the request and response, and the signed-in user.
    /// </summary>
    public abstract class FennoRelService : Service
    {
        public FennoRelUserSession UserSession
        {
            get { return (FennoRelUserSession)GetSession(); }
        }

        /// <summary>
        /// The value of the system variable (SysVariabler) with that name, as T; T's default where there is none.
        /// </summary>
        public T GetSystemVariable<T>(string name)
        {
            var variable = Db.Single<SystemVariableDTO>(x => x.Name == name);
            return variable == null ? default(T) : variable.Value.ConvertTo<T>();
        }
    }
}
