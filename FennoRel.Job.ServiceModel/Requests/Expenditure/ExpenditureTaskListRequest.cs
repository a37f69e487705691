/*
 * Returns the task list behind one job's hours expenditure view; JobId comes from the path, and
 * the nullable FromDate and EndDate are optional.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/tasklist", "GET", Summary = "Task list")]
    public class ExpenditureTaskListRequest : IReturn<List<ExpenditureTaskListDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
