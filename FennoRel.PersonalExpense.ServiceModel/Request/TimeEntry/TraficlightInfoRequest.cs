/*
 * GET request for Traficlight info; uid is optional and no response type is declared.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/Traficlight/Info", "Get")]
    public class TraficlightInfoRequest
    {
        public int? uid { get; set; }
    }
}
