/*
 * Maps DriveLocationsRef rows that store the distance and duration between two drive locations,
 * along with approval and update tracking. LocA and LocB both carry PrimaryKey, and RecId is an
 * AutoIncrement column.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("DriveLocationsRef")]
    public class MileageDirveLocationReference
    {
        /// <summary>
        /// The key values come from the locations being paired; only RecId is generated.
        /// </summary>
        [PrimaryKey]
        [Alias("LocA")]
        public int LocationA { get; set; }
        [PrimaryKey]
        [Alias("LocB")]
        public int LocationB { get; set; }
        /// <summary>
        /// Distance is a nullable decimal, while Duration below is a nullable long and so holds
        /// whole units only.
        /// </summary>
        public decimal? Distance { get; set; }
        [Alias("ApprovedRessID")]
        public int? ApprovedResourceId { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public bool AllowEditDistance { get; set; }
        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? UpdateType { get; set; }
        [Alias("RecId")]
        [AutoIncrement]
        public int RecordId { get; set; }
        public long? Duration { get; set; }
    }
}
