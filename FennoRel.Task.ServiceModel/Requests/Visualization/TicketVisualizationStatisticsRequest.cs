/*
 * Declares a ServiceStack GET request for ticket visualization statistics between two dates, whose
 * response is a list of TicketVisualizationStatistic.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO.Visualization;

namespace FennoRel.Task.ServiceModel.Requests.Visualization
{
    [Route("/ticket/visualization/statistics", "GET")]
    public class TicketVisualizationStatisticsRequest : IReturn<List<TicketVisualizationStatistic>>
    {
        /// <summary>
        /// ApiMember only describes the parameter in service metadata; IsRequired does not make
        /// binding reject a missing value.
        /// </summary>
        [ApiMember(Name = "StartDate", DataType = "DateTime", ParameterType = "Path", IsRequired = true)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", DataType = "DateTime", ParameterType = "Path", IsRequired = true)]
        public DateTime EndDate { get; set; }
    }
}
