/*
 * GET request for the list of teams, with an optional query flag that narrows the result to teams
 * usable as ticket teams.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/teams", "GET", Summary = "Gets all of the teams.")]
    public class ResourceTeamsRequest : IReturn<List<ResourceTeam>>
    {
        /// <summary>
        /// Nullable, so an omitted flag (null) can mean no filter, kept apart from an explicit
        /// false.
        /// </summary>
        [ApiMember(Name = "TicketTeam", Description = "Filters teams based on if it can be used as a ticket team.", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool? TicketTeam { get; set; }
    }
}
