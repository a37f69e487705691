/*
 * GET /Dashboards takes no parameters, and typed clients expect a List of DashboardDTO in return.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Dashboard.ServiceModel.DTOs;

namespace FennoRel.Dashboard.ServiceModel.Requests
{
    [Route("/Dashboards", Verbs = "GET", Summary = "Get a collection of dashboards for the current user.")]
    public class DashboardsRequest : IReturn<List<DashboardDTO>>
    {
    }
}
