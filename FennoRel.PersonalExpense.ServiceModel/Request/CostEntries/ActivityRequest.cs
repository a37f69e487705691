/*
 * Requests one ActivityDTO, with the {Id} route segment bound to Id.
 */
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries
{
    [Route("/personalexpense/costentry/Activity/{Id}")]
    public class ActivityRequest : IReturn<ActivityDTO>
    {
        public int Id { get; set; }
    }    
}
