/*
 * Request type carrying only an integer Id, with no route attribute.
 */
namespace FennoRel.Scheduling.ServiceModel.Requests
{
    public class GanttView2Request
    {
        public int Id { get; set; }
    }
}
