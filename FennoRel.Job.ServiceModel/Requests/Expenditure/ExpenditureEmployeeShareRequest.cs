/*
 * Returns each employee's share of hours expenditure on one job; JobId is bound from the route,
 * and FromDate and EndDate stay null unless sent.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/employee/share", "GET", Summary = "Employee share")]
    public class ExpenditureEmployeeShareRequest : IReturn<List<ExpenditureEmployeeShareDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
