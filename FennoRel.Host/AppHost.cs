/*
 * Sets up the web host: Configure registers an OrmLite connection factory for SQL Server over the
 * connection string given to the constructor. It then adds sign-in, whose sessions are
 * FennoRelUserSession objects filled by FennoRelAuthProvider, and the plug-ins of three modules.
 */
using Funq;
using FennoRel.Board.Module;
using FennoRel.Pipeline.Module;
using FennoRel.Resources.Module;
using FennoRel.RestEngine;
using ServiceStack;
using ServiceStack.OrmLite;

namespace FennoRel.Host
{
    /// <summary>
    /// The web host: the database, sign-in and the modules' plug-ins.
    /// </summary>
    public class AppHost : AppHostHttpListenerBase
    {
        readonly string connectionString;

        public AppHost(string connectionString) : base("FennoRel", typeof(AppHost).Assembly)
        {
            this.connectionString = connectionString;
        }

        public override void Configure(Container container)
        {
            container.Register<IDbConnectionFactory>(new OrmLiteConnectionFactory(connectionString, SqlServerDialect.Provider));

            Plugins.Add(new AuthFeature(() => new FennoRelUserSession(), new FennoRelAuthProvider()));
            Plugins.Add(new BoardModule());
            Plugins.Add(new PipelineModule());
            Plugins.Add(new ResourcseModule());
        }
    }
}
