/*
 * Maps rows read from GetJobViewStandard, each pairing a job with its customer, project, project
 * manager, company and sale figures.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO.Virtualization
{
    [Alias("GetJobViewStandard")]
    public class JobListStandardDTO
    {
        [Alias("CustId")]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        [Alias("CustTypeId")]
        public int CustomerTypeId { get; set; }
        /// <summary>
        /// JobID is the key, the same column JobView reads as Id.
        /// </summary>
        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }
        public string JobName { get; set; }
        [Alias("JobStatusID")]
        public int JobStatusId { get; set; }
        public DateTime JobStartDate { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime JobEndDate { get; set; }
        [Alias("ProjectManagerEmpId")]
        public int ProjectManagerEmployeeId { get; set; }
        [Alias("ProjectManagerEmpName")]
        public string ProjectManagerEmployeeName { get; set; }
        /// <summary>
        /// Only CompleteCalculated is nullable; CompleteEvaluated always holds a value.
        /// </summary>
        public decimal? CompleteCalculated { get; set; }
        public decimal CompleteEvaluated { get; set; }
        public decimal? PriceGpProgress { get; set; }
        public decimal? PriceTOProgress { get; set; }
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        /// <summary>
        /// IsPublic and IsBillable map onto the shorter names Public and Billable.
        /// </summary>
        [Alias("IsPublic")]
        public bool Public { get; set; }
        [Alias("IsBillable")]
        public bool Billable { get; set; }
        [Alias("CompId")]
        public int CompanyId { get; set; }
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }
        /// <summary>
        /// Sale amounts below are nullable and carry no currency of their own; CurrencyCode is the
        /// one currency field in the row.
        /// </summary>
        public string CurrencyCode { get; set; }
        public decimal? PriceSale { get; set; }
        public decimal? TotalExpenseSale { get; set; }
        public decimal? InvoiceSale { get; set; }
        /// <summary>
        /// IsFavourite is read as an int, not a bool.
        /// </summary>
        [Alias("IsFavourite")]
        public int Favourite { get; set; }
        /// <summary>
        /// JournNo maps to JournalNumber here as in JobView.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
    }
}
