using System;
using System.Collections.Generic;
using ServiceStack;

namespace FennoRel.Pipeline.ServiceModel.Requests.Visualization
{
    /// <summary>
    /// GET route returning funnel rows; the dates are optional, and per their descriptions a
    /// missing date falls back to the bounds of the current month.
    /// </summary>
    [Route("/pipeline/visualization/funnel", "GET")]
    public class PipelineVisualizationFunnelRequest : IReturn<List<PipelineVisualizationFunnel>>
    {
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [ApiMember(Name = "StartDate", DataType = "DateTime", ParameterType = "query", IsRequired = false,
            Description = "Filter from date. If null use first date current of month. ")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [ApiMember(Name = "EndDate", DataType = "DateTime", ParameterType = "query", IsRequired = false,
            Description = "Filter from date. If null use end date of current month.")]
        public DateTime? EndDate { get; set; }
    }
}
