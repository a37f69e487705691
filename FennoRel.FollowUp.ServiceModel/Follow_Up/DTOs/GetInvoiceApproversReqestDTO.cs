/*
 * Maps GetJobInvoiceApproverList rows, one approver entry per row, with role, required flag,
 * approve and reject details and a deleted flag, via OrmLite.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobInvoiceApproverList")]
    public class GetInvoiceApproversReqestDTO
    {   [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }

        /// <summary>
        /// RecordId is a plain column; the key is the generated RowId, so several rows may share
        /// one RecordId.
        /// </summary>
        [Alias("RecordID")]
        public int RecordId { get; set; }

        /// <summary>
        /// ResourceId is typed as string here, so matching it against the int resource ids of other
        /// rows needs a conversion.
        /// </summary>
        [Alias("ResourceID")]
        public string ResourceId { get; set; }

        public string ResourceName { get; set; }

        [Alias("RoleID")]
        public int RoleId { get; set; }

        [Alias("RoleDescr")]
        public string RoleDescription { get; set; }

        [Alias("IsRequired")]
        public bool Required { get; set; }

        public DateTime? ApproveDate { get; set; }

        public string Icon { get; set; }

        public DateTime? RejectDate { get; set; }

        public string RejectResourceName { get; set; }

        public string RejectComment { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
    }
}
