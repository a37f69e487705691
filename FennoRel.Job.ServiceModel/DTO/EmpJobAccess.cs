/*
 * Maps one row of the EmpJobAccess table through ServiceStack data annotations, holding boolean
 * permission flags for an employee, job and company combination.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    /// <summary>
    /// The three PrimaryKey columns EmpId, JobID and CompId together identify one access row.
    /// </summary>
    [Alias("EmpJobAccess")]
    public class EmpJobAccess
    {
        /// <summary>
        /// Each of these three keys must be set before a row can be matched.
        /// </summary>
        [PrimaryKey]
        public int EmpId { get; set; }
        [PrimaryKey]
        public int JobID { get; set; }
        [PrimaryKey]
        public int CompId { get; set; }
        public bool CustDisplay{ get; set; }
        /// <summary>
        /// Unlike the other flags, this one is nullable, so a row can leave it unset as null
        /// instead of true or false.
        /// </summary>
        public bool? TimeRegAllow { get; set; }
        public bool MileageEntryAllowed { get; set; }
        public bool MaterialRegAllowed { get; set; }
        public bool SubsistenceAllowanceAllowed { get; set; }
        public bool ExpenseEntryAllowed { get; set; }
        public bool VouchRegAllowed { get; set; }
        public bool AllowJobStatus0 { get; set; }
        public bool AllowJobStatus1 { get; set; }
        public bool AllowJobStatus2 { get; set; }
        public bool AllowJobStatus3 { get; set; }
        public bool AllowJobStatus4 { get; set; }
        public bool AllowJobStatus5 { get; set; }
    }
}
