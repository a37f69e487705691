using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Same user-id contract; the WithoutActiveJobsMyCompany suffix is the only difference from the
    /// WithoutActiveJobs route.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobsMyCompany", "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will stop access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
