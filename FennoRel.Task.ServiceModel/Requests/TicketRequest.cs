using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used for modifying and adding tickets.
    /// </summary>
    [Route("/ticket/", Verbs = "PUT", Summary = "Insert a new ticket")]
    public class TicketRequest : IReturn<TaskDTO>
    {
        /// <summary>
        /// The author's resource id.
        /// </summary>
        [ApiMember(Name = "AuthorId", Description = "The resource id to become author of this ticket", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int AuthorId { get; set; }

        /// <summary>
        /// Name of the ticket.
        /// </summary>
        [ApiMember(Name = "Name", Description = "The name of the ticket.", IsRequired = true, ParameterType = "body", DataType = "String")]
        public string Name { get; set; }

        /// <summary>
        /// Job id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The job id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int JobId { get; set; }

        /// <summary>
        /// Team id associated with the ticket.
        /// </summary>
        [ApiMember(Name = "TeamId", Description = "The team id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int TeamId { get; set; }

        /// <summary>
        /// Ticket type id for the ticket.
        /// </summary>
        [ApiMember(Name = "TypeId", Description = "The ticket type id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int TypeId { get; set; }

        /// <summary>
        /// Category type id for the ticket.
        /// </summary>
        [ApiMember(Name = "CategoryId", Description = "The category type id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int CategoryId { get; set; }

        /// <summary>
        /// The associated priority for the ticket.
        /// </summary>
        [ApiMember(Name = "PriorityId", Description = "The priority id associated with the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int PriorityId { get; set; }

        /// <summary>
        /// The deadline date for this ticket.
        /// </summary>
        [ApiMember(Name = "EndDate", Description = "The deadline end date of the ticket.", IsRequired = true, ParameterType = "body", DataType = "DateTime")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The resources whom will be responsible for the ticket.
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", Description = "The resource id of the ticket responsible.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int ResponsibleResourceId { get; set; }

        /// <summary>
        /// Assigned resolver of the ticket.
        /// </summary>
        [ApiMember(Name = "AssignedResourceId", Description = "The resource id of the assigned ticket resolver responsible.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int AssignedResourceId { get; set; }

        /// <summary>
        /// Service line that the owner can choose when reporting a ticket.
        /// </summary>
        [ApiMember(Name = "ServiceLineId", Description = "The service line id, aligning the ticket with a serviceline.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int ServiceLineId { get; set; }

        /// <summary>
        /// Current status of this ticket.
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "The id representing the current status of the ticket.", IsRequired = true, ParameterType = "body", DataType = "Int")]
        public int StatusId { get; set; }

        /// <summary>
        /// The workload of the ticket, used in utilisation in case the end date passes by this ticket.
        /// </summary>
        [ApiMember(Name = "StatusId", Description = "The amount of hours left when reaching the day of the deadline date, defaults to 0.", IsRequired = false, ParameterType = "body", DataType = "Int")]
        public decimal? Hours { get; set; }
    }
}
