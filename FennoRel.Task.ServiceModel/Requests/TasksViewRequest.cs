/*
 * Request for a user's task view: it lists a resource's tasks, fetches one task, or takes a POST
 * update, and query flags hide groups of items. The hide flags are plain bools, so a flag that is
 * left out binds as false and that group stays shown. The progress status list and the closed-from
 * date are optional and null when absent. The fields show which route matched: ResourceId stays 0
 * on the bare POST route, and TaskId is null unless it is supplied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// The first route accepts both GET and POST with a resource id. The second is POST with no id,
    /// and the third adds a task id for a single task.
    /// </summary>
    [Route("/task/tasksview/resource/{ResourceId}", "GET,POST", Summary = "Get all tasks for the selected user")]
	[Route("/task/tasksview/resource", "POST", Summary = "Update the task. (require fill full  data)")]
	[Route("/task/tasksview/resource/{ResourceId}/{TaskId}", "GET", Summary = "Get a single task for the selected user")]
    [Api("Get single task or multiply tasks for a user")]
    public class TasksViewRequest : IReturn<List<TaskViewDTO>>
	{
        /// <summary>
        /// Not nullable, so on the route without {ResourceId} this is 0 rather than null.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id. If none is given, fallback to current user", ParameterType = "path", DataType = "int", IsRequired = true)]
		public int ResourceId { get; set; }
        /// <summary>
        /// Scope is an int, not an enum, so values outside the listed 1 to 5 still bind without
        /// error.
        /// </summary>
        [ApiMember(Name = "Scope", Description = "Task scope (Today = 1, Active = 2, Later = 3, Completed = 4, Favorites = 5)", ParameterType = "query", DataType = "int", IsRequired = false)]
		public int? Scope { get; set; }
        /// <summary>
        /// Set only by the third route, or when it is sent otherwise; null on the others.
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Task id", ParameterType = "path", DataType = "int", IsRequired = false)]
		public int? TaskId { get; set; }
        /// <summary>
        /// True hides tickets. An omitted value is false, so tickets are shown by default.
        /// </summary>
        [ApiMember(Name = "Tickets", Description = "Hide tickets", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool Tickets { get; set; }
        /// <summary>
        /// Likewise, true hides tasks.
        /// </summary>
        [ApiMember(Name = "Tasks", Description = "Hide tasks", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool Tasks { get; set; }
        [ApiMember(Name = "LowPrio", Description = "Hide low prio", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool LowPrio { get; set; }
        [ApiMember(Name = "WithoutTimeBookingToday", Description = "Hide tasks without time booking today", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool WithoutTimeBookingToday { get; set; }
        [ApiMember(Name = "ImportedCalenderItems", Description = "Hide imported calendar items", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool ImportedCalenderItems { get; set; }
        [ApiMember(Name = "TaskWithReminder", Description = "Hide tasks with reminder", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool TaskWithReminder { get; set; }
        [ApiMember(Name = "TemporalyParkedTasks", Description = "Hide temporaly parked tasks", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool TemporalyParkedTasks { get; set; }
        [ApiMember(Name = "UntilNewComment", Description = "Hide until new comment", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool UntilNewComment { get; set; }
        [ApiMember(Name = "AwaitingAnswer", Description = "Hide awaiting answar", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool AwaitingAnswer { get; set; }

        /// <summary>
        /// Null when absent. A non-empty list names progress status ids to hide.
        /// </summary>
        [ApiMember(Name = "UserProgressStatusIds", Description = "Hide user preogress status ids (1;2;3...)", ParameterType = "query", DataType = "List<int>", IsRequired = false)]
        public List<int> UserProgressStatusIds { get; set; }

        /// <summary>
        /// Null when absent. A date asks for closed tasks from that point onward.
        /// </summary>
        [ApiMember(Name = "ClosedTaskFromForward", Description = "Show closed task from forward", ParameterType = "query", DataType = "datetime", IsRequired = false)]
        public DateTime? ClosedTaskFromForward { get; set; }
    }
}
