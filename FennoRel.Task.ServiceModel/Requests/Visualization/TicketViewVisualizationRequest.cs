/*
 * Request DTO for the visualization of a single ticket, returned as one TicketVisualization.
 */
using FennoRel.Task.ServiceModel.DTO;
using FennoRel.Task.ServiceModel.DTO.Visualization;
using ServiceStack;

namespace FennoRel.Task.ServiceModel.Requests.Visualization
{
    /// <summary>
    /// GET only; Id is read from the path segment.
    /// </summary>
    [Route("/ticket/{Id}/visualization/view", "GET")]
    public class TicketViewVisualizationRequest:IReturn<TicketVisualization>
    {
        [ApiMember(Name = "Id", DataType = "Int", ParameterType = "Path", IsRequired = true)]
        public int Id { get; set; }
    }
}
