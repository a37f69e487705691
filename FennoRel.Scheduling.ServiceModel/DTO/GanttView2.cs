/*
 * Holds a single integer Id and carries no other data.
 */
namespace FennoRel.Scheduling.ServiceModel.DTO
{
    public class GanttView2
    {
        public int Id { get; set; }
    }
}
