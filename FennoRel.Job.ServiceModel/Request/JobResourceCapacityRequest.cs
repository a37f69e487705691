/*
 * Declares a ServiceStack GET request for the work capacity of resources on one plan, answered
 * with a list of JobPlanResourceCapacity items. The plan id is bound from the route path, while
 * the resource and date range come from optional query-string values.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO;

namespace FennoRel.Job.ServiceModel.Request
{
    [Route("/job/plan/{Id}/capacity", "GET",
    Summary = "Get the work capacity of a resource on a specifc plan")]
    public class JobResourceCapacityRequest : IReturn<List<JobPlanResourceCapacity>>
    {
        [ApiMember(Name = "Id",
            DataType = "Int",
            ParameterType = "path",
            Description = "Id of the plan you wish to see the resource capacity for.",
            IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so when the query string omits it the property stays null rather than zero.
        /// </summary>
        [ApiMember(Name = "ResourceId",
            ParameterType = "query",
            DataType = "Int",
            Description = "The id of the resource you wish to see the capacity for, used for when you wish to view one specific resource.", 
            IsRequired = true)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// StartDate and EndDate are each nullable and may be absent independently of each other.
        /// </summary>
        [ApiMember(Name = "StartDate",
            ParameterType = "query",
            DataType = "DateTime",
            Description = "Set this if you wish to use a startdate other than the current date.",
            IsRequired = true)]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate",
            ParameterType = "query",
            DataType = "DateTime",
            Description = "Used to calculate the free capacity over a timespan.",
            IsRequired = true)]
        public DateTime? EndDate { get; set; }
    }
}
