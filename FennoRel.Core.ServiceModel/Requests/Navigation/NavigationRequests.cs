/*
 * Request DTOs for navigation. They cover the structure and page lists, creating and resolving
 * deep links, redirecting to a task card, and the job expenditure tree. A link is created by PUT
 * /link with a page id and parameters, which returns a Guid. A link is looked up by GET
 * /link/{Key}, where the key is a string.
 */
using System;
using System.Collections.Generic;

using ServiceStack;

using FennoRel.Core.ServiceModel.DTO.Navigation;

namespace FennoRel.Core.ServiceModel.Requests.Navigation
{
    /// <summary>
    /// No verb is given, so this route matches any verb.
    /// </summary>
    [Route("/navigation/structure")]
    public class NavigationStructureRequest : IReturn<List<NavigationStructureDTO>>
    { }

    [Route("/navigation/pages")]
    public class NavigationPagesRequest : IReturn<List<ApplicationElementsDTO>>
    { }

    [Route("/link/{Key}", "GET")]
    public class DeepLinkRequest : IReturn<ApplicationLinkDTO>
    {
        public string Key { get; set; }
    }

    [Route("/link", "PUT")]
    public class InsertDeepLinkRequest : IReturn<Guid>
    {
        public int PageId { get; set; }

        [ApiMember(Name = "ExpirationDate", Description = "When should the link expire, Default: 1 Day")]
        public DateTime? ExpirationDate { get; set; }

        public List<LinkParameter> Parameters { get; set; }
    }

    [Route("/redirect/task/{Id}", "GET")]
    [Api(Description = "Redirects the requesting client to the main application with a link key for task card attached")]
    public class OpenTaskCardRequest
    {
        [ApiMember(Name = "Id", Description = "Task id", ParameterType = "path", IsRequired = true, DataType = "int")]
        public int Id { get; set; }
    }

    [Route("/navigation/job/expenditures", Verbs = "GET", Summary = "Get tree view data for expenditure menu")]
    public class ExpenditureTreeViewRequest : IReturn<List<JobExpenditureNavigationDTO>>
    {
    }
}
