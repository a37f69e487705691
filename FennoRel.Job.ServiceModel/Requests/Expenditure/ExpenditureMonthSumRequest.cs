/*
 * Requests hours expenditure on one job totalled by month; the route requires only JobId, and the
 * date values are optional and nullable.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/month", "GET", Summary = "Total by month")]
    public class ExpenditureMonthSumRequest : IReturn<List<ExpenditureMonthSumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
