/*
 * Registers the resource and employee services with the ServiceStack host when this plugin is
 * added, so their request handlers get routed.
 */
using FennoRel.Resource.Module.Services;
using ServiceStack;

namespace FennoRel.Resource.Module
{
    public class ResourceModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof (ResourceService));
            appHost.RegisterService(typeof (EmployeeService));
        }
    }
}
