/*
 * Read model for OrmLite that maps each row of the TicketView source onto one ticket: its type,
 * priority, status, name, customer, author, people, dates, category, team, job, service line,
 * allocations and last update. Alias attributes bind properties to columns with other names, so a
 * property can be renamed freely but changing an alias changes which column is read. Properties
 * without an alias must match their column names exactly.
 */
using System;
using System.Web;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO.Visualization
{
    [Alias("TicketView")]
    public class TicketVisualization
    {
        /// <summary>
        /// The ticket's Id is read from the TaskId column, so a filter on Id becomes a filter on
        /// TaskId.
        /// </summary>
        [Alias("TaskId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a row without a ticket type gives null here instead of 0.
        /// </summary>
        [Alias("TicketTypeId")]
        public int? TypeId { get; set; }
        [Alias("TicketTypeText")]
        public string TypeText { get; set; }
        [Alias("TicketTypeIcon")]
        public string TypeIcon { get; set; }
        /// <summary>
        /// The column name is PriorityID; the alias keeps the C# name in its usual casing.
        /// </summary>
        [Alias("PriorityID")]
        public int PriorityId { get; set; }
        /// <summary>
        /// No alias, so the source must expose a column named exactly PriorityText.
        /// </summary>
        public string PriorityText { get; set; }
        /// <summary>
        /// Nullable, like the sort index below, so rows without a status read as null.
        /// </summary>
        [Alias("TicketStatusId")]
        public int? StatusId { get; set; }
        [Alias("TicketStatusName")]
        public string StatusName { get; set; }
        [Alias("TicketStatusSortIndex")]
        public int? StatusSortIndex { get; set; }
        /// <summary>
        /// The ticket's title comes from the short TName column.
        /// </summary>
        [Alias("TName")]
        public string Name { get; set; }
        [Alias("CustId")]
        [PrimaryKey]
        [AutoIncrement]
        public int CustomerId { get; set; }
        /// <summary>
        /// The customer name is read from the CustName column.
        /// </summary>
        [Alias("CustName")]
        public string CustomerName { get; set; }
        public string AuthorName { get; set; }
        [AutoIncrement]
        [PrimaryKey]
        public int? AuthorId { get; set; }
        public string SupporterName { get; set; }
        /// <summary>
        /// The responsible person comes from the TicketResponsible columns. The assigned resource
        /// below is a separate set of columns without aliases.
        /// </summary>
        [Alias("TicketResponsible")]
        public string ResourceName { get; set; }
        [AutoIncrement]
        [Alias("TicketResponsibleId")]
        [PrimaryKey]
        public int? ResourceId { get; set; }
        [Alias("TicketResponsibleInitials")]
        public string ResourceInitials { get; set; }
        public string AssignedResourceName { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int? AssignedResourceId { get; set; }
        public string AssignedResourceInitials { get; set; }
        public DateTime? TicketStartDate { get; set; }
        public DateTime? TicketEndDate { get; set; }
        /// <summary>
        /// Category id and sort index are both nullable, so a ticket without a category reads null
        /// for both.
        /// </summary>
        [Alias("TicketCategoryId")]
        public int? CategoryId { get; set; }
        public string CategoryName { get; set; }
        [Alias("TicketCategorySortIndex")]
        public int? CategorySortIndex { get; set; }
        public string JobText { get; set; }
        /// <summary>
        /// The task status is read from TStatus as a non-nullable int.
        /// </summary>
        [Alias("TStatus")]
        public int TaskStatus { get; set; }
        [Alias("TicketReceived")]
        public DateTime? Received { get; set; }
        /// <summary>
        /// Team id and name come from the TicketTeam columns and may be null.
        /// </summary>
        [Alias("TicketTeamId")]
        public int? TeamId { get; set; }
        [Alias("TicketTeamName")]
        public string TeamName { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int JobId { get; set; }

        public int? ServiceLineId { get; set; }

        /// <summary>
        /// Done and not-done allocations each arrive as one string per row, not as a list. Their
        /// format is set by the source.
        /// </summary>
        public string AllocatedDoneResources { get; set; }
        public string AllocatedNotDoneResources { get; set; }

        /// <summary>
        /// These three fields have no alias and hold the latest comment date and the last resource
        /// to update the ticket.
        /// </summary>
        public DateTime? LastCommentDate { get; set; }
        public int? LastUpdateResourceId { get; set; }
        public string LastUpdateResourceName { get; set; }
    }

}
