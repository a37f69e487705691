/*
 * Row model for ticket statistics: each row carries a customer, a priority, the logged new value,
 * a status, a type, a category and a creation date, keyed by an auto-increment Id.
 */
using System;
using System.Web;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO.Visualization
{
    public class TicketVisualizationStatistic
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Priority and the wbEnumDescription property below both read the wbEnumDescription
        /// column, so they hold the same value.
        /// </summary>
        [Alias("wbEnumDescription")]
        public string Priority { get; set; }
        public string wbEnumDescription { get; set; }
        public String TableChangeLogNewValue { get; set; }
        /// <summary>
        /// OldPriority is filled from the TableChangeLogNewValue column, the same column as the
        /// property above it.
        /// </summary>
        [Alias("TableChangeLogNewValue")]
        public string OldPriority { get; set; }
        public string TicketStatusName { get; set; }
        public string TicketTypeName { get; set; }
        public string TicketCategoryName { get; set; }
        public DateTime? CreateDate { get; set; }
    }

}
