/*
 * Fetches one job that expense entries can be made on, chosen by resource and job, and types the
 * reply as JobListDTO.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.ExpenseEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.ExpenseEntry
{
    [Api("Gets a expense entries job, by userid and jobid.")]
    [Route("/personalexpense/expenseentry/job/{ResourceId}/{JobId}")]
    public class ExpenseEntryJobRequest : IReturn<JobListDTO>
    {
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Both ids are required path segments, so a URL missing either one does not match this
        /// route.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int JobId { get; set; }
    }
}
