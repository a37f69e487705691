/*
 * Requests task totals per employee for one job's hours expenditure; JobId is bound from the
 * route, with optional FromDate and EndDate left null if omitted.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/task", "GET", Summary = "Task total per employee")]
    public class ExpenditureTaskSumRequest : IReturn<List<ExpenditureTaskSumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
