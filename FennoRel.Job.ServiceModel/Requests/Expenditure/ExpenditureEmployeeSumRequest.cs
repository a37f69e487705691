/*
 * Requests hours expenditure on one job totalled per employee as ExpenditureEmployeeSumDTO rows,
 * with optional FromDate and EndDate left null when absent from the query.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/employee", "GET", Summary = "Total on employee")]
    public class ExpenditureEmployeeSumRequest : IReturn<List<ExpenditureEmployeeSumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
