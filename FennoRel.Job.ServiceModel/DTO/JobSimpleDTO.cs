/*
 * Maps a small set of Job table columns; JobRequest returns one of these.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Alias("Job")]
    public class JobSimpleDTO
    {
        /// <summary>
        /// JobID and Id both map to the JobID column and both carry PrimaryKey.
        /// </summary>
        [PrimaryKey]
        public int JobID { get; set; }
        [Alias("JobID")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("JobNavn")]
        public string JobName { get; set; }
        [Alias("JobStatusID")]
        public int StatusId { get; set; }
        public bool MileageEntryAllowed { get; set; }
        [Alias("ProjektID")]
        public int ProjectId { get; set; }
        public int SelId { get; set; }
        /// <summary>
        /// A plain DateTime, so it cannot hold null.
        /// </summary>
        [Alias("AfslutningsDato")]
        public DateTime EndDate { get; set; }
    }
}
