/*
 * Fetches the client reporting view settings of one job over GET; the nullable FromDate and
 * EndDate are optional and stay null when not given.
 */
using System;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;
using System.Collections.Generic;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/settings", "GET", Summary = "View settings for client reporting")]
    public class ExpenditureEditSettingsRequest : IReturn<List<ExpenditureEditSettingsDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
