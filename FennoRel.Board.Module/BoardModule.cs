/*
 * Registers BoardService with the ServiceStack host when this plugin is added.
 */
using ServiceStack;
using FennoRel.Board.Module.Services;

namespace FennoRel.Board.Module
{
    public class BoardModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService<BoardService>();
        }
    }
}
