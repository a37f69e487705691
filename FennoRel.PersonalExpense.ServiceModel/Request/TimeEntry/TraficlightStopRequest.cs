/*
 * POST that stops a Traficlight entry, carrying an optional uid plus SuppText and
 * InternalDescription strings.
 */
using ServiceStack;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/Traficlight/Stop", "POST")]
    public class TraficlightStopRequest
    {
        public int? uid { get; set; }        
        public string SuppText { get; set; }
        public string InternalDescription { get; set; }
    }
}
