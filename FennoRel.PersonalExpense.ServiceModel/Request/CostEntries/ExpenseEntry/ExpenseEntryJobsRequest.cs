/*
 * Lists the jobs a resource may put expense entries on. The required ResourceId is the only path
 * segment, and the reply is typed as JobListDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Api("List of avalible jobs to make expense entries on for a given user.")]
    [Route("/personalexpense/expenseentry/jobs/{ResourceId}")]
    public class ExpenseEntryJobsRequest : IReturn<JobListDTO>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
