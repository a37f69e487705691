#region

using System;
using ServiceStack.DataAnnotations;

#endregion

namespace FennoRel.Pipeline.ServiceModel.DTO
{
    /// <summary>
    /// Represents a pipeline overview.
    /// </summary>
    [Alias("PipelineOverview")]
    public class PipelineOverview
    {
        /// <summary>
        /// Gets or sets the pipeline identifier.
        /// </summary>
        /// <value>
        /// The pipeline identifier.
        /// </value>
        [PrimaryKey]
        [Alias("PipelineId")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the resource identifier.
        /// </summary>
        /// <value>
        /// The resource identifier.
        /// </value>
        public int ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the name of the resource.
        /// </summary>
        /// <value>
        /// The name of the resource.
        /// </value>
        public string ResourceName { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>
        /// The company identifier.
        /// </value>
        [Alias("CompID")]
        public int CompId { get; set; }

        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        [Alias("CompName")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets the name of the contact.
        /// </summary>
        /// <value>
        /// The name of the contact.
        /// </value>
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets the responsible resource identifier.
        /// </summary>
        /// <value>
        /// The responsible resource identifier.
        /// </value>
        [Alias("ResponsibleResourceId")]
        public int? ResponsibleId { get; set; }

        /// <summary>
        /// Gets or sets the responsible employee name.
        /// </summary>
        /// <value>
        /// The name of the responsible.
        /// </value>
        public string ResponsibleName { get; set; }

        /// <summary>
        /// Gets or sets the pipeline stage.
        /// </summary>
        /// <value>
        /// The pipeline stage.
        /// </value>
        public int? PipelineStage { get; set; }

        /// <summary>
        /// Gets or sets the rating identifier.
        /// </summary>
        /// <value>
        /// The rating identifier.
        /// </value>
        public int? RatingId { get; set; }

        /// <summary>
        /// Gets or sets the name of the rating.
        /// </summary>
        /// <value>
        /// The name of the rating.
        /// </value>
        public string RatingName { get; set; }

        /// <summary>
        /// Gets or sets the status progress identifier.
        /// </summary>
        /// <value>
        /// The status progress identifier.
        /// </value>
        public int? StatusId { get; set; }

        /// <summary>
        /// Gets or sets the name of the status.
        /// </summary>
        /// <value>
        /// The name of the status.
        /// </value>
        public string StatusName { get; set; }

        /// <summary>
        /// Gets or sets the status comment.
        /// </summary>
        /// <value>
        /// The status comment.
        /// </value>
        public string StatusComment { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets the probability.
        /// </summary>
        /// <value>
        /// The probability.
        /// </value>
        public decimal? Probability { get; set; }

        /// <summary>
        /// Gets or sets the profit amount value.
        /// </summary>
        /// <value>
        /// The profit amount value.
        /// </value>
        public decimal? ProfitAmountValue { get; set; }

        /// <summary>
        /// Gets or sets the month allocation.
        /// </summary>
        /// <value>
        /// The month allocation.
        /// </value>
        public int? MonthAllocation { get; set; }

        /// <summary>
        /// Gets or sets the profit amount month value.
        /// </summary>
        /// <value>
        /// The profit amount month value.
        /// </value>
        public decimal? ProfitAmountMonthValue { get; set; }

        /// <summary>
        /// Gets or sets the currency identifier.
        /// </summary>
        /// <value>
        /// The currency identifier.
        /// </value>
        public int CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the currency code.
        /// </summary>
        /// <value>
        /// The currency code.
        /// </value>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [no job attached].
        /// </summary>
        /// <value>
        /// <c>true</c> if [no job attached]; otherwise, <c>false</c>.
        /// </value>
        [Alias("NoJobAttached")]
        public bool NoJobAttached { get; set; }

        /// <summary>
        /// The only property without documentation; it carries the stage name beside the numeric
        /// PipelineStage above.
        /// </summary>
        public string PipelineStageName { get; set; }
    }
}
