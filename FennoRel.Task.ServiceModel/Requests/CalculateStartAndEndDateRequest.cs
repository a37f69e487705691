using ServiceStack;
using System;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Get the start and end date based on the supplied amount of hours required to complete the task and level
    /// of booking from the actual start date.
    /// </summary>
    [Route("/task/resouce/{ResourceId}/calculatestartendday", "GET")]
    public class CalculateStartAndEndDateRequest : IReturn<TaskStartAndEndDateByHours>
    {
        /// <summary>
        ///  Id of the employee to calculate start and end date from.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "Int", IsRequired = true, 
            Description = "Id of the employee to calculate start and end date from.")]
        public int ResourceId { get; set; }

        /// <summary>
        ///  Booking level 0-7
        /// </summary>
        [ApiMember(Name = "BookingLevel", ParameterType = "query", DataType = "Int", IsRequired = true,
            Description = "Booking level 0-7 Enum 375")]
        public int BookingLevel { get; set; }

        /// <summary>
        /// Amount of hours to book
        /// </summary>
        [ApiMember(Name = "HoursToBook", ParameterType = "query", DataType = "Int", IsRequired = true,
            Description = "The amount of hours to book from the start date.")]
        public decimal HoursToBook { get; set; }

        /// <summary>
        ///  When the task starts 
        /// </summary>
        [ApiMember(Name = "StartDate", ParameterType = "query", DataType = "datetime", IsRequired = true,
            Description = "When the task starts in DateTime format")]
        public DateTime StartDate { get; set; }

        /// <summary>
        ///  When the task ends in DateTime format
        /// </summary>
        [ApiMember(Name = "EndDate", ParameterType = "query", DataType = "datetime", IsRequired = true,
             Description = "When the task ends in DateTime format.")]
        public DateTime EndDate { get; set; }   
    }
}
