/*
 * Returns, per activity of one job, the price quote total beside expenditure totals; JobId is
 * taken from the path, and FromDate and EndDate are optional nullable values.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Expenditure;

namespace FennoRel.Job.ServiceModel.Requests.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Hours/visualization/price", "GET", Summary = "Price quote and expenditures total by activity")]
    public class ExpenditurePriceAndExpenseOnActivitySumRequest : IReturn<List<ExpenditurePriceAndExpenseOnActivitySumDTO>>
    {
        public int JobId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
