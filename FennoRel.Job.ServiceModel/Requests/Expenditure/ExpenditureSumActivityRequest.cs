/*
 * Requests hours expenditure on one job totalled per activity; the route supplies JobId, and
 * FromDate and EndDate stay null unless the caller passes them.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;


namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/activity", "GET", Summary = "Total on activity")]
    public class ExpenditureSumActivityRequest : IReturn<List<ExpenditureSumActivityDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
