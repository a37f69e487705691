/*
 * Maps a resource's holiday or absence period to rows of the RessFerie table. Nearly every
 * property is aliased to a differently named column, so raw SQL must use the column names while
 * typed queries use the property names.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    [Alias("RessFerie")]
    public class ResourceHoliday
    {
        /// <summary>
        /// Auto-increment key held in the RecId column; inserts leave it to the database.
        /// </summary>
        [AutoIncrement]
        [Alias("RecId")]
        [PrimaryKey]
        public int Id { get; set; }
        [Alias("Ferienavn")]
        public string Name { get; set; }
        [Alias("RessID")]
        public int ResourceId { get; set; }
        [Alias("FerieBeginDate")]
        public DateTime? StartDate { get; set; }
        [Alias("FerieEndDate")]
        public DateTime? EndDate { get; set; }
        public int? JobId { get; set; }
        [Alias("AbsenceID")]
        public int AbsenceId { get; set; }
        /// <summary>
        /// A plain column read as a bool, false when the row value is false or the object is new.
        /// </summary>
        public bool Deleted { get; set; }
        [Alias("Hrs")]
        public decimal? Hours { get; set; }
        [Alias("FerieType")]
        public int? FerieType { get; set; }
        public int? AbsenceRequestId { get; set; }
    }
}
