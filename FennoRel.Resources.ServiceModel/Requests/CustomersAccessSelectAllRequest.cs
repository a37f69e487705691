using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Route binds the path segment {Id} to Id, so every POST must name the user in the URL; the
    /// body returns true or false.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Select/All", "POST", Summary = "Select all customers for current User")]
    public class CustomersAccessSelectAllRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will grant
        /// access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
