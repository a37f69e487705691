/*
 * Describes one pipeline row returned as a list by the funnel visualization request, with alias
 * attributes mapping properties to database column names that differ from them.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Pipeline.ServiceModel.Requests.Visualization
{
    public class PipelineVisualizationFunnel
    {
        [PrimaryKey]
        [Alias("PipelineId")]
        public int Id { get; set; }
        public int ResourceId { get; set; }
        /// <summary>
        /// The column name keeps this exact spelling, while the property name differs from it.
        /// </summary>
        [Alias("PipelineOverviewRessTypeID")]
        public int ResourceTypeId { get; set; }
        public string PipelineStageName { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Probability { get; set; }
        public decimal? ProfitAmountValue { get; set; }
        public decimal? ProfitAmountMonthValue { get; set; }
        public DateTime? CreateDate { get; set; }
        [Alias("CurrencyName")]
        public string CurrencyName { get; set; }
    }
}
