/*
 * Request DTO carrying only an Id. Its route lists no verbs, and it returns an int.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage/approve")]
    public class MileageApproveRequest : IReturn<int>
    {   
        public int Id { get; set; }
    }
}
