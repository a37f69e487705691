using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Same user-id contract as Deselect/All; the WithoutActiveJobs suffix alone selects which
    /// customers are removed.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/WithoutActiveJobs", "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectWithoutActiveJobsRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will stop access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
