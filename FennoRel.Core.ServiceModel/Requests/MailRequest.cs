/*
 * Describes one email sent by POST to /Core/Mail: sender, reply-to, recipient, copy and blind-copy
 * addresses, subject and body. Every address field except FromAddress is an array, so one request
 * can reach several recipients in each role.
 */
using System;

using ServiceStack;

namespace FennoRel.Core.ServiceModel.Requests
{
    [Route("/Core/Mail", Verbs = "POST", Summary = "Sends an email")]
    [Api(Description = "All addresses supports <display name>")]
    public class MailRequest : IReturn
    {
        [ApiMember(Name = "FromAddress", Description = "The address to use for sending the email. Depending on the customer system variables this might be overwritten.")]
        public string FromAddress { get; set; }

        /// <summary>
        /// The documented name ReplyAddress differs from the property name ReplyToAddress.
        /// </summary>
        [ApiMember(Name = "ReplyAddress", Description = "The addresses that shoudl revice replies")]
        public string[] ReplyToAddress { get; set; }

        [ApiMember(Name = "ToAddress", Description = "The addresses that should recive the emails")]
        public string[] ToAddress { get; set; }

        [ApiMember(Name = "CCAddress", Description = "The addresses that should revice a carbon copy")]
        public string[] CCAddress { get; set; }

        [ApiMember(Name = "BCCAddress", Description = "The addresses that should revice a blind carbon copy")]
        public string[] BCCAddress { get; set; }

        [ApiMember(Name = "Subject", Description = "Email subject")]
        public String Subject { get; set; }

		/// <summary>
		/// A bool defaults to false, so unless the caller sets this, the body is marked as not
		/// HTML.
		/// </summary>
		[ApiMember(Name = "IsBodyHtml", Description = "Indicates if the body is html or not")]
		public bool IsBodyHtml { get; set; }

        [ApiMember(Name = "Body", Description = "Body of the email, it can be html is IsBodyHtml is true")]
        public String Body { get; set; }
    }
}
