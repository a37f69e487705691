/*
 * Request for the activity list at /personalexpense/costentry/Activities, returning a list of
 * ActivityDTO. Its nullable bool query flags filter by activity type and permissions.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries
{
    [Route("/personalexpense/costentry/Activities")]
    public class ActivitiesRequest : IReturn<List<ActivityDTO>>
    {
        /// <summary>
        /// Include active activities in the result set, default to false
        /// </summary>
        [ApiMember(Name = "IsActive", Description = "Include active activities in the result set, default to false", ParameterType = "query", DataType = "bool", IsRequired = false)]
        public bool? IsActive { get; set; }
        /// <summary>
        /// Each filter is nullable, so a value the client did not send stays null and remains
        /// distinct from an explicit false.
        /// </summary>
        public bool? TravelTime { get; set; }
        public bool? Active { get; set; }
        public bool? AllowTimeEntry { get; set; }
        public bool? AllowExpenseEntry { get; set; }
        public bool? AllowMaterialEntry { get; set; }
        public bool? AllowMileageEntry { get; set; }
    }
}
