/*
 * A GET on the virtualization route that takes no parameters or filters and is answered with a
 * list of JobListStandardDTO.
 */
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Job.ServiceModel.DTO.Virtualization;

namespace FennoRel.Job.ServiceModel.Requests.Virtualization
{
    [Route("/jobs/virtualization/list/standard", "GET", Summary = "Retrives all the jobs via a virtulized view")]
    public class JobListStandardsRequest : IReturn<List<JobListStandardDTO>>
    {
    }
}
