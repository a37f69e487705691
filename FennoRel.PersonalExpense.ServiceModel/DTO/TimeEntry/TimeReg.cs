/*
 * Maps one time registration row for ServiceStack OrmLite: Id is a database-generated key stored
 * in column RecId, InternalDescr is stored as RegDescrInternal, and Approved and Name are kept out
 * of the table.
 */
using ServiceStack.DataAnnotations;
using ServiceStack;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.TimeEntry
{
    public class TimeReg
    {
        [AutoIncrement]
        [Alias("RecId")]
        [PrimaryKey]
        public int Id { get; set; }

        [Alias("RegDescrInternal")]
        public string InternalDescr { get; set; }

        public decimal? RegHrs { get; set; }

        public string RegDescr { get; set; }

        public DateTime RegDate { get; set; }

        public int ApprovalStatus { get; set; }

        [Ignore]
        public bool Approved { get; set; }

        [Ignore]
        public string Name { get; set; }
    }
}
