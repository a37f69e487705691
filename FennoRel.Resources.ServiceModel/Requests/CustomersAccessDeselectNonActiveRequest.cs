using ServiceStack;


namespace FennoRel.Resources.ServiceModel.Requests
{
    /// <summary>
    /// Same user-id contract as the other deselect routes; only the NonActive suffix selects the
    /// customers removed.
    /// </summary>
    [Route("/Resource/{Id}/Customers/Access/Deselect/NonActive", "POST", Summary = "DeSelect all customers for current User")]
    public class CustomersAccessDeselectNonActiveRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the user to whom we will stop access
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "int", Name = "Id")]
        public int Id { get; set; }
    }
}
