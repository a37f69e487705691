/*
 * Maps rows of GetJobOverDueList through OrmLite into job list items with status, close date,
 * completion, responsible resource, customer and company. The class has no PrimaryKey attribute,
 * so OrmLite falls back to the property named Id, bound to the JobId column.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobOverDueList")]
    public class FollowUpOutdatedJobListDTO
    {
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("JobNavn")]
        public string JobName { get; set; }

        [Alias("ProjektID")]
        public int ProjectId { get; set; }

        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }

        /// <summary>
        /// EndDate is nullable, so a row whose AfslutningsDato is NULL maps to null.
        /// </summary>
        [Alias("AfslutningsDato")]
        public DateTime? EndDate { get; set; }

        [Alias("JobAnsvarID")]
        public int? JobResponseabilityId { get; set; }

        public float CompletePhase { get; set; }

        public int SelID { get; set; }

        public int JournNo { get; set; }

        /// <summary>
        /// ResourceId and JobResponseabilityId are nullable, while ProjectId, JobStatusId and
        /// CustomerId are plain ints.
        /// </summary>
        [Alias("RessId")]
        public int? ResourceId { get; set; }

        [Alias("RessNavn")]
        public string ResourceName { get; set; }

        [Alias("CustId")]
        public int CustomerId { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("CompID")]
        public int CompanyId { get; set; }

        [Alias("CompInitial")]
        public string CompanyInitials { get; set; }

        [Alias("ResInitials")]
        public string ResourceInitials { get; set; }
    }
}
