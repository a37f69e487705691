/*
 * Returns funnel rows for pipeline charts: Get joins overviews to their pipeline, resource,
 * company and currency rows, keeps those created within a date window, drops one stage, and maps
 * the rows into funnel objects.
 */
using System;
using System.Collections.Generic;
using FennoRel.Pipeline.ServiceModel.DTO;
using FennoRel.RestEngine;
using ServiceStack.OrmLite;
using FennoRel.Pipeline.ServiceModel.Requests.Visualization;
using FennoRel.Core.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Pipeline.Module.Services.Visualization
{
    public class PipelineVisualizationService : FennoRelService
    {
        public List<PipelineVisualizationFunnel> Get(PipelineVisualizationFunnelRequest request)
        {
            var query = Db.From<PipelineOverview>();
            // OrmLite's Join is an inner join, so overviews lacking any matching row are dropped.
            query.Join<FennoRel.Pipeline.ServiceModel.DTO.Pipeline>((y, x) => x.Id == y.Id);
            query.Join<Resource>((y, x) => x.Id == y.ResourceId);
            query.Join<Company>((y, x) => x.CompID == y.CompId);
            query.Join<CurrencyDTO>((y, x) => x.Id == y.CurrencyId);

            var now = DateTime.Now;
            // Without a start date, the window begins at local midnight on the current month's
            // first day.
            var fromDate = request.StartDate ?? new DateTime(now.Year, now.Month, 1);
            // The default end is the last moment of the month's last day, so rows created any time
            // that day fall inside the range.
            var toDate = request.EndDate ?? new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month)).AddDays(1).AddTicks(-1);

            query.Where<PipelineOverview>(x => x.PipelineStage != 5);
            query.Where<FennoRel.Pipeline.ServiceModel.DTO.Pipeline>(x => x.CreateDate >= fromDate && x.CreateDate <= toDate);

            // Columns from the joined tables fill PipelineVisualizationFunnel properties by
            // matching names.
            return Db.Select<PipelineVisualizationFunnel>(query);
        }
    }
}
