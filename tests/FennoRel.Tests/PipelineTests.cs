/*
 * Checks the pipeline funnel route, which returns the pipeline rows whose creation time falls in a
 * date range, with the range defaulting to the current month. The static constructor seeds a
 * customer, a company, a currency and pipeline rows 301 to 309, two of them dated relative to
 * today. Funnel keeps only those ids, in id order, so other pipeline data does not affect the
 * comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FennoRel.Pipeline.ServiceModel.Requests.Visualization;
using Xunit;

namespace FennoRel.Tests
{
    [Collection("host")]
    public class PipelineTests
    {
        readonly HostFixture host;

        public PipelineTests(HostFixture host) { this.host = host; }

        /// <summary>
        /// Formats a DateTime as a MySQL datetime literal for the seed.
        /// </summary>
        static string Date(DateTime date) { return date.ToString("yyyy-MM-dd HH:mm:ss"); }

        /// <summary>
        /// The first of next month minus nine hours is 15:00 on the last day of the current month,
        /// so only a default end that covers that whole day includes row 308.
        /// </summary>
        static readonly DateTime LastDayOfMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddHours(-9);
        /// <summary>
        /// Three days before the current month starts, so row 309 lies outside the default range.
        /// </summary>
        static readonly DateTime MonthBefore = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-3);

        static PipelineTests()
        {
            // Rows 304 to 307 each differ from row 301 in one field (lost flag, resource, company
            // or currency), and none of them is returned for the range.
            HostFixture.Sql(@"
INSERT INTO Ress (RessID, RessNavn, RessTypeID) VALUES (300, 'Funnel customer', 6);
INSERT INTO Comp (CompID, CompName) VALUES (1, 'Our company');
INSERT INTO currency (CurrencyID, CurrencyName) VALUES (1, 'Euro');
INSERT INTO Pipeline (PipelineId, ResourceId, CompId, CurrencyId, Amount, Probability, MonthAllocation, CreateDate, SaleBeginDate, IsLost) VALUES
  (301, 300, 1, 1, 1000, 50, 2, '2020-03-10 12:00:00', '2020-03-11', 0),
  (302, 300, 1, 1, 2000, 10, 1, '2020-03-31 00:00:00', NULL, 0),
  (303, 300, 1, 1, 3000, 10, 1, '2020-04-01 00:00:00', NULL, 0),
  (304, 300, 1, 1, 4000, 10, 1, '2020-03-15 00:00:00', NULL, 1),
  (305, 399, 1, 1, 5000, 10, 1, '2020-03-15 00:00:00', NULL, 0),
  (306, 300, 9, 1, 6000, 10, 1, '2020-03-15 00:00:00', NULL, 0),
  (307, 300, 1, 9, 7000, 10, 1, '2020-03-15 00:00:00', NULL, 0),
  (308, 300, 1, 1, 8000, 10, 1, '" + Date(LastDayOfMonth) + @"', NULL, 0),
  (309, 300, 1, 1, 9000, 10, 1, '" + Date(MonthBefore) + @"', NULL, 0);");
        }

        List<PipelineVisualizationFunnel> Funnel(string query)
        {
            return host.Client().GetAsync("pipeline/visualization/funnel" + query).Result.Read<List<PipelineVisualizationFunnel>>()
                .Where(x => x.Id > 300 && x.Id < 310).OrderBy(x => x.Id).ToList();
        }

        [Fact]
        public void Funnel_gives_the_rows_created_in_the_range()
        {
            var rows = Funnel("?StartDate=2020-03-01&EndDate=2020-03-31");

            // Row 302, created at midnight on the end day, is included; row 303, at midnight on
            // the day after, is not.
            Assert.Equal(new[] { 301, 302 }, rows.Select(x => x.Id));
            var row = rows[0];
            Assert.Equal(300, row.ResourceId);
            Assert.Equal(6, row.ResourceTypeId);
            Assert.Equal("Sale", row.PipelineStageName);
            Assert.Equal(1000m, row.Amount);
            Assert.Equal(50m, row.Probability);
            // The profit figures match amount times probability percent, 1000 × 50 / 100 = 500,
            // and that value spread over MonthAllocation 2, giving 250.
            Assert.Equal(500m, row.ProfitAmountValue);
            Assert.Equal(250m, row.ProfitAmountMonthValue);
            Assert.Equal(new DateTime(2020, 3, 10, 12, 0, 0), row.CreateDate);
            Assert.Equal("Euro", row.CurrencyName);
        }

        [Fact]
        public void Funnel_defaults_to_the_whole_current_month()
        {
            // With no dates, only 308 falls in the current month; 309 lies three days before it.
            Assert.Equal(new[] { 308 }, Funnel("").Select(x => x.Id));
        }

        [Fact]
        public void Funnel_date_left_out_falls_back_on_its_own()
        {
            // A start date alone reaches to the end of the current month, taking 309 and 308; an
            // end date alone starts at the first of the current month, which leaves 309 out.
            Assert.Equal(new[] { 308, 309 }, Funnel("?StartDate=" + MonthBefore.ToString("yyyy-MM-dd")).Select(x => x.Id));
            Assert.Equal(new[] { 308 }, Funnel("?EndDate=" + LastDayOfMonth.AddDays(10).ToString("yyyy-MM-dd")).Select(x => x.Id));
        }
    }
}
