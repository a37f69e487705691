using System;
using System.Collections.Generic;
using ServiceStack;
using FennoRel.Task.ServiceModel.DTO;

namespace FennoRel.Task.ServiceModel.Requests
{
    /// <summary>
    /// Used to retrieve available tasks for a resource
    /// </summary>
    [Route("/tasks", "GET")]
    public class TasksRequest : IReturn<int>
    {
        /// <summary>
        /// The id of the resource
        /// </summary>
        public int? ResourceId { get; set; }

        /// <summary>
        /// The start date search period
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// The end date of the search period
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// A list of priorities to restrict the search
        /// </summary>
        public List<int> Priorities { get; set; }

        /// <summary>
        /// The wether to only use active tasks
        /// </summary>
        public bool Active { get; set; }
    }
}
