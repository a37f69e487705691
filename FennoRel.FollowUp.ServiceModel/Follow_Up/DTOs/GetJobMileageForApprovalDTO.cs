/*
 * Maps GetJobMileageForApproval rows through OrmLite: trips awaiting approval with employee,
 * customer, job, date, locations, distance, one-way flag, totals, car and creditor.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Follow_Up.ServiceModel.DTOs
{
    [Alias(@"GetJobMileageForApproval")]
    public class GetJobMileageForApprovalDTO
    {
        /// <summary>
        /// JobMileageId is the key and is not generated, so inserts carry the Id.
        /// </summary>
        [Alias("JobMileageId")]
        [PrimaryKey]
        public int Id { get; set; }

        public int? ResourceId { get; set; }

        [Alias("EmpName")]
        public string ResourceName { get; set; }

        [Alias("Initials")]
        public string ResourceInitials { get; set; }

        [Alias("CustName")]
        public string CustomerName { get; set; }

        [Alias("JobID")]
        public int? JobId { get; set; }

        public string JobName { get; set; }

        [Alias("TripDate")]
        public DateTime? Date { get; set; }

        public string StartLocation { get; set; }

        public string EndLocation { get; set; }

        public string DistanceUnit { get; set; }

        public bool? OneWay { get; set; }

        /// <summary>
        /// DistanceTotal, CostTotal and SaleTotal are nullable decimals, so NULL columns arrive as
        /// null, not zero.
        /// </summary>
        public decimal? DistanceTotal { get; set; }

        public decimal? CostTotal { get; set; }

        public decimal? SaleTotal { get; set; }

        public string Comment { get; set; }

        public string RegistrationNumber { get; set; }

        /// <summary>
        /// With no Alias, this property reads the ApproverResourceList column under its own name,
        /// while sibling DTOs rename that column to ApproversList or Approvers.
        /// </summary>
        public string ApproverResourceList { get; set; }

        public string CarType { get; set; }

        [Alias("CreditorName")]
        public string Creditor { get; set; }
    }
}
