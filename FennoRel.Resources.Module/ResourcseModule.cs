/*
 * Registers the resource and employee services with the ServiceStack host, then, once all plugins
 * have loaded, loads one bundled font into a shared collection that Dispose releases.
 */
using ServiceStack;
using System;
using System.Drawing.Text;
using FennoRel.Resources.Module.Services;

namespace FennoRel.Resources.Module
{
    public class ResourcseModule : IPlugin, IPostInitPlugin, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance; it stays null until AfterPluginsLoaded runs
        /// and again after Dispose.
        /// </summary>
        internal static FontCollection Fonts { get; private set; }

        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(ResourcesService));
            appHost.RegisterService(typeof(EmployeeService));
        }

        public void AfterPluginsLoaded(IAppHost appHost)
        {
            LoadFonts();
        }

        private void LoadFonts()
        {
            var pfc = new PrivateFontCollection();

            // MapServerPath resolves the "~/" path against the application's root folder.
            pfc.AddFontFile("~/UbuntuMono-B.ttf".MapServerPath());

            Fonts = pfc;
        }

        public void Dispose()
        {

            // The null check lets Dispose run before loading or run twice without error.
            if (Fonts != null) {
                Fonts.Dispose();
                Fonts = null;
            }
        }
    }
}
