/*
 * GET request for a single team as a ResourceTeam, selected by the Id path segment.
 */
using ServiceStack;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/team/{Id}", "GET", Summary = "Gets a distinct team by team id.")]
    public class ResourceTeamRequest : IReturn<ResourceTeam>
    {
        /// <summary>
        /// Bound from the route's {Id} segment and marked required in the API metadata.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the team you wish to see the info of.", DataType = "Int", IsRequired = true)]
        public int Id { get; set; }
    }
}
