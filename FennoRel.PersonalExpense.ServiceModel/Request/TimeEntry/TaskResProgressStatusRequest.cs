/*
 * GET request DTO returning a list of TaskResProgressStatusDTO. Id is nullable, so the route
 * without the Id segment leaves it null.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/TaskResProgressStatus","GET")]
    [Route("/personalexpense/TaskResProgressStatus/{Id}", "GET")]
    public class TaskResProgressStatusRequest : IReturn<List<TaskResProgressStatusDTO>>
    {
        public int? Id { get; set; }
    }
}
