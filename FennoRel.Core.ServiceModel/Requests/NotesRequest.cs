/*
 * Request DTOs for user notes: list all, get or delete one by id, and insert or update one. None
 * declares a response type.
 */
using ServiceStack;

using FennoRel.Core.ServiceModel.DTO;

namespace FennoRel.Core.ServiceModel.Requests
{
    [Route("/core/notes", "GET")]
    public class UserNotesRequest { }

    [Route("/core/note/{Id}", "GET, DELETE")]
    public class UserNoteRequest
    {
        public int Id { get; set; }
    }

    [Route("/core/note", "PUT, POST")]
    public class UpdateUserNoteRequest
    {
        public UserNotesDTO UserNote { get; set; }
    }
}
