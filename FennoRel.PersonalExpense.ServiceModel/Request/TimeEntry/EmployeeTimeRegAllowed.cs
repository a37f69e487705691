/*
 * Asks over GET whether a user may register time, answering bool.
 */
using System.Threading.Tasks;
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/Allowed/{uid}/Task/{TaskId}", "GET")]
    [Route("/personalexpense/timeentry/Allowed/{uid}/Job/{JobId}", "GET")]
    public class EmployeeTimeRegAllowed : IReturn<bool>
    {
        public int uid { get; set; }
        /// <summary>
        /// Each route binds only one of TaskId or JobId from its path, so the other is null unless
        /// sent as a query value.
        /// </summary>
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
    }
}
