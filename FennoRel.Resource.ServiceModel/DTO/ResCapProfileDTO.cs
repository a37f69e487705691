/*
 * Maps one ResCapProfile row that describes a resource's weekly capacity from a given start date.
 * It holds normal, additional and ideal capacity for each weekday, plus start and end times of
 * office hours for each day. Capacity figures are decimals. The normal and additional figures and
 * all office-hour times are nullable, while the ideal figures are not. ResourceId ties the row to
 * its resource, and ValidFrom gives the date it takes effect.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
{
    [Alias("ResCapProfile")]
    public class ResCapProfileDTO
    {
        [Alias("ResId")]
        [PrimaryKey]
        public int ResourceId { get; set; } /* Reference to table Ress */

        /// <summary>
        /// Date from which this profile applies; it carries the key attribute together with
        /// ResourceId.
        /// </summary>
        [PrimaryKey]
        public DateTime ValidFrom { get; set; }
        
        /// <summary>
        /// Normal capacity per weekday; null means no figure is stored for that day.
        /// </summary>
        public decimal? NormMon { get; set; }

        public decimal? NormTue { get; set; }

        public decimal? NormWed { get; set; }

        public decimal? NormThu { get; set; }

        public decimal? NormFri { get; set; }

        public decimal? NormSat { get; set; }

        public decimal? NormSun { get; set; }

        /// <summary>
        /// Additional capacity per weekday, nullable like the normal figures.
        /// </summary>
        public decimal? AddFri { get; set; } /* Friday, additional capacity */

        public decimal? AddMon { get; set; } /* Monday, additional capacity */

        public decimal? AddSat { get; set; } /* Saturday, additional capacity */

        public decimal? AddSun { get; set; } /* Sunday, additional capacity */

        public decimal? AddThu { get; set; } /* Thursday, additional capacity */

        public decimal? AddTue { get; set; } /* Tuesday, additional capacity */

        public decimal? AddWed { get; set; } /* Wednesday, additional capacity */

        /// <summary>
        /// Ideal capacity is not nullable, so a day left unset on a new object reads as 0 rather
        /// than null.
        /// </summary>
        public decimal IdealFri { get; set; } /* Friday, ideal capacity */

        public decimal IdealMon { get; set; } /* Monday, ideal capacity */

        public decimal IdealSat { get; set; } /* Saturday, ideal capacity */

        public decimal IdealSun { get; set; } /* Sunday, ideal capacity */

        public decimal IdealThu { get; set; } /* Thursday, ideal capacity */

        public decimal IdealTue { get; set; } /* Tuesday, ideal capacity */

        public decimal IdealWed { get; set; } /* Wednesday, ideal capacity */

        /// <summary>
        /// Office hours for each weekday, as a start and end DateTime pair; either value may be
        /// null.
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
        /// Separate database-generated record number in column RecId; it carries no [PrimaryKey]
        /// attribute.
        /// </summary>
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
    }
}
