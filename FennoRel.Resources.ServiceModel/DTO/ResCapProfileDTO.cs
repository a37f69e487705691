/*
 * Holds one capacity profile of a resource, keyed by the resource and the date the profile takes
 * effect. Each weekday has a norm amount, an added amount and an ideal amount, plus an optional
 * office-hours start and end.
 */
using System;

using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("ResCapProfile")]
    public class ResCapProfileDTO {

        /// <summary>
        /// ResourceId and ValidFrom both carry PrimaryKey, so the annotations mark the pair of
        /// resource and start date as the key rather than either value alone.
        /// </summary>
        [PrimaryKey]
        [Alias("ResId")]
        public int ResourceId { get; set; }
        [PrimaryKey]
        public DateTime ValidFrom { get; set; }  

        /// <summary>
        /// Norm and Add amounts are nullable, so an unset day reads back as null. The Ideal amounts
        /// below are non-nullable decimals and default to 0 when unset.
        /// </summary>
        public decimal? NormMon { get; set; }
        public decimal? NormTue { get; set; }
        public decimal? NormWed { get; set; }
        public decimal? NormThu { get; set; }
        public decimal? NormFri { get; set; }
        public decimal? NormSat { get; set; }
        public decimal? NormSun { get; set; }

        public decimal? AddFri { get; set; }
        public decimal? AddMon { get; set; }
        public decimal? AddSat { get; set; }
        public decimal? AddSun { get; set; }
        public decimal? AddThu { get; set; }
        public decimal? AddTue { get; set; }
        public decimal? AddWed { get; set; }

        public decimal IdealFri { get; set; }
        public decimal IdealMon { get; set; }
        public decimal IdealSat { get; set; }
        public decimal IdealSun { get; set; }
        public decimal IdealThu { get; set; }
        public decimal IdealTue { get; set; }
        public decimal IdealWed { get; set; }

        /// <summary>
        /// Each weekday has its own nullable start and end pair, either of which may be null on its
        /// own, and the type places no constraint between them.
        /// </summary>
        public DateTime? OfficeHrsMonStart { get; set; }
        public DateTime? OfficeHrsMonEnd { get; set; }
        public DateTime? OfficeHrsTueStart { get; set; }
        public DateTime? OfficeHrsTueEnd { get; set; }
        public DateTime? OfficeHrsWedStart { get; set; }
        public DateTime? OfficeHrsWedEnd { get; set; }
        public DateTime? OfficeHrsThuStart { get; set; }
        public DateTime? OfficeHrsThuEnd { get; set; }
        public DateTime? OfficeHrsFriStart { get; set; }
        public DateTime? OfficeHrsFriEnd { get; set; }
        public DateTime? OfficeHrsSatStart { get; set; }
        public DateTime? OfficeHrsSatEnd { get; set; }
        public DateTime? OfficeHrsSunStart { get; set; }
        public DateTime? OfficeHrsSunEnd { get; set; }

        /// <summary>
        /// RecId is generated by the database through AutoIncrement but is not marked PrimaryKey,
        /// so the key stays the resource plus start date.
        /// </summary>
        [Alias("RecId")]
        [AutoIncrement]
        public int Id { get; set; }
    }
}
