/*
 * Returns hours expenditure for one job totalled by month and employee; JobId comes from the path,
 * while the optional FromDate and EndDate stay null when not sent.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/employee/month", "GET", Summary = "Total by month and employee")]
    public class ExpenditureEmployeeMonthSumRequest : IReturn<List<ExpenditureEmployeeMonthSumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
