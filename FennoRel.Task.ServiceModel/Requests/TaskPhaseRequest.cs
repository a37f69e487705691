/*
 * Two phase requests: one for the phases of a single task, one for all phases with an optional
 * plan filter.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// The route names no verb, so it accepts any verb, and no response type is declared.
    /// </summary>
    [Api("Get all phases for a task")]
    [Route("/task/{Id}/phases")]
    public class TaskPhaseRequest
    {
        /// <summary>
        /// Task Id
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// PlanId comes from the query string and stays null when the caller leaves it out. The
    /// response is typed as a list of phase DTOs.
    /// </summary>
    [Api("Get all phases, and can be filtered by PlanId")]
    [Route("/task/phases")]
    public  class TaskPhasesRequest : IReturn<List<TaskPhaseDTO>>
    {
        /// <summary>
        /// Plan Id
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Plan id", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? PlanId { get; set; }   
    }
}
