using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Same user-id contract; the ActiveJobsMyCompany suffix is the only thing separating this from
    /// the ActiveJobs route.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/ActiveJobsMyCompany", "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllActiveJobsMyCompanyRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will grant
        /// access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
