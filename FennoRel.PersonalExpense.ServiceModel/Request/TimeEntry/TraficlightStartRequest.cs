/*
 * POST that starts a Traficlight entry; every property is nullable or a string, so any subset can
 * be sent and the rest arrive null.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/Traficlight/Start", "POST")]
    public class TraficlightStartRequest
    {
        public int? uid { get; set; }
        public int? JobId { get; set; }
        public int? TaskId { get; set; }
        public string SuppText { get; set; }
        public int? TaskResId { get; set; }
        public int? CustId { get; set; }
    }
}
