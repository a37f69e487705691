/*
 * Maps a WeekScheduleFilterOptions row pairing an item with its parent.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Scheduling.ServiceModel.DTO.Week
{
    [Alias("WeekScheduleFilterOptions")]
    public class WeekScheduleFilterOptionsDTO
    {
        [Ignore]
        public string Id
        {
            // Not a column; item 7 under parent 3 yields "7_3", so one item under two parents gets
            // two Ids.
            get { return ItemId + "_" + ParentId; }
        }

        public int ParentId { get; set; }

        public string ParentName { get; set; }

        public int ItemId { get; set; }

        public string ItemName { get; set; }
    }
}
