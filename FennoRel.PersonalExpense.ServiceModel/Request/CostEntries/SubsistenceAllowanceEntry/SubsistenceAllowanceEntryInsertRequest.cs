/*
 * Inserts a subsistence allowance through PUT. The request declares no fields of its own, and its
 * reply is typed as JobSubsistenceAllowance.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.SubsistenceAllowanceEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance", Verbs = "PUT")]
    public class SubsistenceAllowanceEntryInsertRequest : IReturn<JobSubsistenceAllowance>
    {
    }
}
