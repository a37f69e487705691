/*
 * Holds job rows with a close date and completion figures, together with resource, customer and
 * company details, mapped by OrmLite. With no class-level Alias, OrmLite uses the class name as
 * the table name. With no PrimaryKey attribute, it treats the property named Id, bound to the
 * JobId column, as the key.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    public class FollowUpJobOutdatedCloseDate
    {
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("JobNavn")]
        public string JobName { get; set; }

        [Alias("ProjektID")]
        public int? ProjectId { get; set; }

        public int? JobStatusId { get; set; }

        [Alias("AfslutningsDato")]
        public DateTime? EndDate { get; set; }

        public int ResponsibleId { get; set; }

        public float CompletePhase { get; set; }

        public int JournalNumber { get; set; }

        [Alias("RessID")]
        public int? ResourceId { get; set; }

        public string ResourceName { get; set; }

        public string ResourceInitials { get; set; }

        [Alias("CustomerDTOId")]
        public int? CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CompID")]
        public int CompanyId { get; set; }

        public string CompanyName { get; set; }

        public string CompanyInitials { get; set; }

    }
}
