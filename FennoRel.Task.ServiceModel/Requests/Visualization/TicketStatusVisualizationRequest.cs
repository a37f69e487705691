/*
 * Request DTO for ticket status visualization data on one date, answered with a list of
 * TicketStatusVisualization.
 */
using FennoRel.Task.ServiceModel.DTO;
using FennoRel.Task.ServiceModel.DTO.Visualization;
using ServiceStack;
using System;
using System.Collections.Generic;

namespace FennoRel.Task.ServiceModel.Requests.Visualization
{
    [Route("/ticket/visualization/status", Verbs = "Get")]
    public class TicketStatusVisualizationRequest : IReturn<List<TicketStatusVisualization>>
    {
        /// <summary>
        /// Non-nullable, so an omitted Date arrives as DateTime's default value.
        /// </summary>
        [ApiMember(Name = "Date", DataType = "DateTime", ParameterType = "Query", IsRequired = true)]
        public DateTime Date { get; set; }
    }
}
