using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO
{

    /// <summary>
    /// Quick-search row for a job, read from the QuickSearhJobData source and keyed per employee,
    /// so one job can appear once for each employee who can find it.
    /// </summary>
    [Alias("QuickSearhJobData")]
    public class QuickSearhJobDataDTO
    {
        /// <summary>
        /// Not stored; built from Type and JobID so ids stay unique across job, task and resource
        /// results. For example, JobID 42 gives "Job42".
        /// </summary>
        [Ignore]
        public string Id { get { return Type + JobID; } }
        /// <summary>
        /// Fixed prefix for Id. Changing it changes every Id handed out for job results.
        /// </summary>
        [Ignore]
        public string Type { get { return "Job"; } }
        /// <summary>
        /// Primary key, ownership, employee ID
        /// </summary>
        [PrimaryKey]
        public int EmpId { get; set; }
        /// <summary>
        /// Type of the object
        /// </summary>
        public int DataType { get; set; }
        /// <summary>
        /// Status id of the job object if DataType==1 
        /// </summary>
        public int JobStatusID { get; set; }
        /// <summary>
        /// Second part of the key with EmpId, so the same job can appear for many employees.
        /// </summary>
        [PrimaryKey]
        public int JobID { get; set; }
        /// <summary>
        /// Name of the job DataType==1
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        ///  if DataType==1
        /// </summary>
        public System.DateTime AfslutningsDato { get; set; }
        /// <summary>
        /// Flag is used to persist favorites in the select list
        /// </summary>
        public int IsFavorite { get; set; }
        /// <summary>
        /// To render icon in list of results
        /// </summary>
        public string Icon { get; set; }
        /// <summary>
        /// color of icon
        /// </summary>
        public string IconBackground { get; set; }
        /// <summary>
        /// Name of the customer
        /// </summary>
        public string CustomerName { get; set; }
    }
}
