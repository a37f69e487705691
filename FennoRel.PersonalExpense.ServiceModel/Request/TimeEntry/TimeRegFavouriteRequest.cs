/*
 * PUT that pins or unpins a time registration, with both the id and the Pinned flag taken from
 * path segments.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Api("Add job/task to favourite time reg")]
    [Route("/personalexpense/timeentry/{Id}/pinned/{Pinned}", "PUT")]
    public class TimeRegFavouriteRequest
    {
        [ApiMember(Description = "The time reg id", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(IsRequired = true)]
        public bool Pinned { get; set; }
    }
}
