/*
 * Maps GetJobRequisitionApproverList rows through OrmLite: the approvers of purchase requisitions,
 * with role, required flag, approve and reject details and a deleted flag.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobRequisitionApproverList")]
    public class GetPurchaseOrdersApproversListDTO
    {
        /// <summary>
        /// RowId is the key generated by the database; Id reads RecordID and is nullable, so
        /// several rows may share one value and it may be NULL.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }

        [Alias("RecordID")]
        public int? Id { get; set; }

        /// <summary>
        /// Here ResourceId is an int, while the invoice approver rows hold it as a string.
        /// </summary>
        [Alias("ResourceID")]
        public int ResourceId { get; set; }

        public string ResourceName { get; set; }

        [Alias("RoleID")]
        public int RoleId { get; set; }

        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        [Alias("IsRequired")]
        public bool Required { get; set; }

        /// <summary>
        /// Null while the approver has not approved or rejected.
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        public string Icon { get; set; }

        public DateTime? RejectDate { get; set; }

        public string RejectResourceName { get; set; }

        public string RejectComment { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
    }
}
