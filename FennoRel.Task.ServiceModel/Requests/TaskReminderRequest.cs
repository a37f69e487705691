/*
 * Three reminder requests for a task: list its reminders, get or delete one by task and reminder
 * id, and create or update one through POST or PUT.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// GET only; the task id in the path selects whose reminders are listed.
    /// </summary>
    [Route("/task/{Id}/reminders", "GET")]
    public class TaskRemindersRequest : IReturn<List<ReminderDTO>>
    {
        [ApiMember(Description = "Task Id", IsRequired = true, DataType = "int", Name = "Id", ParameterType = "path",
            Verb = "GET")]
        public int Id { get; set; }
    }

    /// <summary>
    /// GET and DELETE share this DTO, so both verbs need the task id and the reminder id from the
    /// path.
    /// </summary>
    [Route("/task/{TaskId}/reminder/{Id}", "GET, DELETE")]
    public class TaskReminderRequest : IReturn<ReminderDTO>
    {
        [ApiMember(Description = "Task Id", IsRequired = true, DataType = "int", Name = "TaskId", ParameterType = "path",
            Verb = "GET")]
        public int TaskId { get; set; }

        [ApiMember(Description = "Reminder Id", IsRequired = true, DataType = "int", Name = "Id", ParameterType = "path",
            Verb = "GET")]
        public int Id { get; set; }
    }


    /// <summary>
    /// POST and PUT share one DTO, and the task id is taken from the path. The other fields come
    /// from the request body.
    /// </summary>
    [Route("/task/{TaskId}/reminder", "POST,PUT")]
    public class UpdateTaskReminderRequest : IReturn<ReminderDTO>
    {
        /// <summary>
        /// Not part of the route, so it is bound from the body and can be null.
        /// </summary>
        public int? Id { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// Not nullable, so if it is left out it binds as DateTime.MinValue, 0001-01-01.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays distinct from false.
        /// </summary>
        public bool? Private { get; set; }
        [ApiMember(Description = "Task Id", IsRequired = true, DataType = "int", Name = "TaskId",
            ParameterType = "path", Verb = "GET")]
        public int TaskId { get; set; }
    }
}
