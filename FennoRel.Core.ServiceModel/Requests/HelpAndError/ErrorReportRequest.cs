namespace FennoRel.Core.ServiceModel.Requests.HelpAndError
{
    using System;
    using System.Collections.Generic;

    using ServiceStack;

    using FennoRel.Core.ServiceModel.DTO;

    /// <summary>
    /// Request to report, error, helptext, helptooltip issues
    /// </summary>
    [Route("/error/report", Verbs = "PUT")]
    public class ErrorReportRequest : IReturn<bool>
    {
        /// <summary>
        /// Clients wording of the issue
        /// </summary>
        public string ClientMessage { get; set; }

        /// <summary>
        /// Descriptive error message
        /// </summary>
        public string ClientError { get; set; }

        /// <summary>
        /// Clients UTC time
        /// </summary>
        public DateTime ClientTime { get; set; }

        /// <summary>
        /// Name of subname of js object reference
        /// </summary>
        public string Navigation { get; set; }

        /// <summary>
        /// Known keycodes at the time of the error/issue
        /// </summary>
        public List<int> KeyCodes { get; set; }

        /// <summary>
        /// DOM Object as string
        /// </summary>
        public string DOM { get; set; }

        /// <summary>
        /// The actual execution stack if such a call stack is available
        /// </summary>
        public string StackTrace { get; set; }
    }
}
