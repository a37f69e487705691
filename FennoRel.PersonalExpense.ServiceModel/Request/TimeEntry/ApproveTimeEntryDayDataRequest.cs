/*
 * Posts an approval for a resource's registered time and answers with an int.
 */
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/approve", "POST")]
    public class ApproveTimeEntryDayDataRequest : IReturn<int>
    {
        public int? Id { get; set; }
        public int ResourceId { get; set; }
        public DateTime RegistrationDate { get; set; }
        /// <summary>
        /// Nullable, unlike RegistrationDate, which binds as DateTime.MinValue when not sent.
        /// </summary>
        public DateTime? RegistrationEndDate { get; set; }
        public string ApproveDescription { get; set; }
    }
}
