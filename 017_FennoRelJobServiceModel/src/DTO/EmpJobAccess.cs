using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    /// <summary>
    /// These members have no access modifier, so they are private. The three PrimaryKey columns
    /// EmpId, JobID and CompId together identify one access row.
    /// </summary>
    [Alias("EmpJobAccess")]
    public class EmpJobAccess
    {
        [PrimaryKey]
        int EmpId { get; set; }
        [PrimaryKey]
        int JobID { get; set; }
        [PrimaryKey]
        int CompId { get; set; }
        bool CustDisplay{ get; set; }
        bool? TimeRegAllow { get; set; }
        bool MileageEntryAllowed { get; set; }
        bool MaterialRegAllowed { get; set; }
        bool SubsistenceAllowanceAllowed { get; set; }
        bool ExpenseEntryAllowed { get; set; }
        bool VouchRegAllowed { get; set; }
        bool AllowJobStatus0 { get; set; }
        bool AllowJobStatus1 { get; set; }
        bool AllowJobStatus2 { get; set; }
        bool AllowJobStatus3 { get; set; }
        bool AllowJobStatus4 { get; set; }
        bool AllowJobStatus5 { get; set; }
    }
}
