/*
 * Asks for hours expenditure on one job totalled per company, as ExpenditureCompanySumDTO rows;
 * FromDate and EndDate are optional and stay null when the query omits them.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/company", "GET", Summary = "Total per company")]
    public class ExpenditureCompanySumRequest : IReturn<List<ExpenditureCompanySumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
