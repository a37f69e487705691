/*
 * Returns every hours expenditure record of one job rather than totals; FromDate and EndDate are
 * optional and remain null when not supplied.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;


namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/all", "GET", Summary = "All records")]
    public class ExpenditureRequest : IReturn<List<ExpenditureAllDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
