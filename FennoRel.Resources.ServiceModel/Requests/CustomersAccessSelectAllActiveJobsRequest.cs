using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Same user-id contract as the select-all route; only the path suffix ActiveJobs tells the two
    /// operations apart.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobs", "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will grant
        /// access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
