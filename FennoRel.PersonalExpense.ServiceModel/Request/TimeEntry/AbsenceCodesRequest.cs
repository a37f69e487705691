/*
 * Lists absence codes as AbsenceCode items over GET.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timeentry/absencecode", "GET")]
    public class AbsenceCodesRequest : IReturn<List<AbsenceCode>>
    {
        /// <summary>
        /// Not in the route, so it arrives as a query value or stays null.
        /// </summary>
        public int? CompId { get; set; }
    }
}
