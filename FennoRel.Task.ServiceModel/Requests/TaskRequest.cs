using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used to save a task
    /// </summary>
    [Route("/task", "PUT")]
    public class TaskRequest
    {
        /// <summary>
        /// Required. The plan belonging to the task
        /// </summary>
        [ApiMember(Name = "PlanId", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int? PlanId { get; set; }

        /// <summary>
        /// Required. the phase number of the task (0 - N)
        /// </summary>
        [ApiMember(Name = "PhaseNumber", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int? PhaseNumber { get; set; }

        /// <summary>
        /// Required. The name of the task
        /// </summary>
        [ApiMember(Name = "TaskName", DataType = "string", IsRequired = true, ParameterType = "body")]
        public string TaskName { get; set; }

        /// <summary>
        /// Required. The activity id of the task
        /// </summary>
        [ApiMember(Name = "ActivityId", DataType = "int", IsRequired = true, ParameterType = "body")]
        [Alias("AId")]
        public int? ActivityId { get; set; }

        /// <summary>
        /// Required if the field workdays is not defined. The day the task starts
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "DateTime", IsRequired = true, ParameterType = "body")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Required if the field enddate is not defined. The number of workdays the task consists of
        /// </summary>
        [ApiMember(Name = "WorkDays", DataType = "int", IsRequired = false, ParameterType = "body")]
        public int? WorkDays { get; set; }

        /// <summary>
        /// Required if the field workdays is not defined. The date of the task ends.
        /// </summary>
        [ApiMember(Name = "EndDate", DataType = "DateTime", IsRequired = true, ParameterType = "body")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Not required. The time of the start date
        /// </summary>
        [ApiMember(Name = "StartTime", DataType = "DateTime", IsRequired = false, ParameterType = "body")]
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Not required. The time of the end date
        /// </summary>
        [ApiMember(Name = "EndTime", DataType = "DateTime", IsRequired = false, ParameterType = "body")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Required. The priority id of the task
        /// </summary>
        [Alias("PriorityID")]
        [ApiMember(Name = "PriorityId", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int? PriorityId { get; set; }

        /// <summary>
        /// Required. The resource id of the resource who is responsible for the task
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Required. The amount of hours for the task
        /// </summary>
        [ApiMember(Name = "Hours", DataType = "decimal", IsRequired = true, ParameterType = "body")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Required. The allocation booking level of the task
        /// </summary>
        [ApiMember(Name = "BookingLevel", DataType = "int", IsRequired = true, ParameterType = "body")]
        public int? BookingLevel { get; set; }
    }
}
