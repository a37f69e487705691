/*
 * Defines the GET /FollowUp/outdatedjobs request for jobs whose close date is outdated, declaring
 * a list of FollowUpJobOutdatedCloseDate as the reply. All four query values are nullable, so each
 * filter can be left out and then arrives as null rather than a default such as 0.
 */
using System;
using ServiceStack;
using FennoRel.FollowUp.ServiceModel.DTOs;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using FennoRel.Follow_Up.ServiceModel.DTOs;

namespace FennoRel.FollowUp.ServiceModel.Requests
{
    /// <summary>
    /// Jobs follow-up list returns a list of jobs with outdated closing date.
    /// </summary>
    [Route("/FollowUp/outdatedjobs", "GET", Summary = "Jobs with outdated close date follow-up list")]
    public class FollowUpOutdatedJobsRequest : IReturn<List<FollowUpJobOutdatedCloseDate>>
    {
        /// <summary>
        /// The ApiMember name holds a space and serves as documentation; query values bind by
        /// property name, so callers send ResponsibleId.
        /// </summary>
        [ApiMember(Name = "Responsible Id", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// A DateTime? value, bound from the EndDate query parameter; null when it is not sent.
        /// </summary>
        [ApiMember(Name = "Job close date", ParameterType = "query", DataType = "DateTime", IsRequired = false,
                   Description = "Id")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// This binds as JobStatusId and stays null when it is omitted.
        /// </summary>
        [ApiMember(Name = "Job status Id", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? JobStatusId { get; set; }

        /// <summary>
        /// This binds as JournalNumber; the ApiMember name is documentation.
        /// </summary>
        [ApiMember(Name = "Journal Number", ParameterType = "query", DataType = "Int", IsRequired = false,
                   Description = "Id")]
        public int? JournalNumber { get; set; }
        
    }
}
