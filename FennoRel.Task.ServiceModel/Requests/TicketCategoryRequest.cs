using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Retrieves all the ticket categories
    /// </summary>
    [Route("/ticket/categories", Verbs = "GET", Summary = "Get all ticket categories.")]
    public class TicketCategoriesRequest : IReturn<List<TicketCategory>>
    {
    }

    /// <summary>
    /// Retrieves a specific ticket category
    /// </summary>
    [Route("/ticket/category/{Id}", Verbs = "GET", Summary = "Get a distinct category by category id.")]
	public class TicketCategoryInfoRequest : IReturn<TicketCategory>
	{
        /// <summary>
        /// The category id you wish to get the information of.
        /// </summary>
		[ApiMember(Name = "Id", IsRequired = true, Description = "Id of the category you wish to see the category info of.", ParameterType = "Path", DataType = "int")]
		public int Id { get; set; }
	}

    /// <summary>
    /// Retrieves the category id of a specific ticket.
    /// </summary>
	[Route("/ticket/{Id}/category", Verbs = "GET", Summary = "Get the category of a certian ticket by ticket id.")]
	public class TicketCategoryRequest : IReturn<int>
	{
        /// <summary>
        /// The ticket's id you wish to view the category of.
        /// </summary>
		[ApiMember(Name = "Id", IsRequired = true, Description = "Id of the ticket you wish to see the category of.", ParameterType = "Path", DataType = "int")]
		public int Id { get; set; }
    }
}
