/*
 * Binds PUT and POST bodies at /message and maps rows of wbMsg, where Id, read from MsgId, is the
 * key by OrmLite convention.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.HelpAndError {
    [ServiceStack.Route("/message", "PUT, POST")]
    [Alias("wbMsg")]
    public class FennoRelMessageDTO {

        [Alias("MsgId")]
        public int Id { get; set; }

        [Alias("MsgTxt")]
        public string Message { get; set; }
        public string HelpUrl { get; set; }
        public bool IsActive { get; set; }
    }
}
