/*
 * Maps an employee row of the Emp table with OrmLite, with EmpId as an auto-assigned key read as
 * Id and Telephone1 read as Telephone.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO {
    [Alias("Emp")]
    public class EmployeeDTO {
        [AutoIncrement]
        [Alias("EmpId")]
        [PrimaryKey]
        public int Id { get; set; }
        public string EmployeeName { get; set; }
        public string Email { get; set; }

        [Alias("Telephone1")]
        public string Telephone { get; set; }
        public string MobilePhone { get; set; }
        public string SkypeAddress { get; set; }
        /// <summary>
        /// IsOnline and IsOff are int, not bool, so they can hold any integer.
        /// </summary>
        public int IsOnline { get; set; }
        public int IsOff { get; set; }
        public int SortOrder { get; set; }
        public string WhereAboutDescription { get; set; }
        public int? WeekStart { get; set; }
        public int CompanyId { get; set; }
        public int PostId { get; set; }
    }
}
