namespace FennoRel.Core.ServiceModel.Requests
{
    using ServiceStack;

    using FennoRel.Core.ServiceModel.DTO;

    /// <summary>
    /// Companies request
    /// </summary>
    [Api("Get a list of all companies in the system")]
    [Route("/core/companies")]
    public class CompaniesRequest : IReturn<Company>
    {
        /// <summary>
        /// Return only companies the resource has access to
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Return only companies the resource has access to", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ResourceId { get; set; }
    }
}
