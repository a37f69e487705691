/*
 * Plugs the pipeline module into a ServiceStack host by registering its prospect and visualization
 * services so the host can route requests to them.
 */
using ServiceStack;
using FennoRel.Pipeline.Module.Services;
using FennoRel.Pipeline.Module.Services.Visualization;

namespace FennoRel.Pipeline.Module
{
    public class PipelineModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(PipelineProspectService));
            appHost.RegisterService(typeof(PipelineVisualizationService));
        }
    }
}
