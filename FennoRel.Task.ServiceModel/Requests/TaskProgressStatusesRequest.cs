/*
 * Parameterless ServiceStack request whose typed response is a list of progress status DTOs.
 */
namespace FennoRel.Task.ServiceModel.Requests
{
    using ServiceStack;
    using System.Collections.Generic;
    using FennoRel.Task.ServiceModel.DTO;

    /// <summary>
    /// IReturn lets typed ServiceStack clients deserialize the response without naming its type.
    /// </summary>
    [Route("/task/progressstatuses")]
    public class TaskProgressStatusesRequest : IReturn<List<TaskResProgressStatusDTO>>
    {
    }
}
