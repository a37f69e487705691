/*
 * Maps a reminder row through OrmLite to the Reminder table, and is also bound as the request body
 * for POST and PUT on the task reminder route.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Task.ServiceModel.DTO
{
    /// <summary>
    /// A task reminder DTO for ServiceStack
    /// </summary>
    [Route("/task/{Id}/reminder", Verbs = "POST,PUT")]
    [Alias("Reminder")]
    public class ReminderDTO
    {
        /// <summary>
        /// The {Id} segment of the route binds to this property, which is also the auto-increment
        /// key stored in the ReminderId column.
        /// </summary>
        [Alias("ReminderId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("RefType")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int ReferenceId { get; set; }

        [Alias("ReminderText")]
        public string Text { get; set; }

        [Alias("ReminderDate")]
        public DateTime Date { get; set; }

        [Alias("IsPrivate")]
        public bool Private { get; set; }

        public int CreateResourceId { get; set; }

        public DateTime CreatedDate { get; set; }

        public string ResourceIdList { get; set; }
    }
}
