/*
 * One request type serves two routes: GET fills Id from the URL path, while PUT carries a TimeReg
 * object in the request body.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.TimeEntry
{
    [Route("/personalexpense/timereg/{Id}", "GET")]
    [Route("/personalexpense/timereg", "PUT")]
    public class TimeRegRequest
    {
        /// <summary>
        /// ApiMember only documents the API, so an absent Id still binds as 0.
        /// </summary>
        [ApiMember(DataType = "int", IsRequired = true, Description = "Id is the taskId to see the entries for")]
        public Int32 Id { get; set; }

        public FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry.TimeReg TimeReg { get; set; }
    }
}
