using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Path {Id} names the user losing access; the service answers with a bool rather than the
    /// changed customer list.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/All", "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectAllRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will stop access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
