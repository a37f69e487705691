/*
 * Maps JobTeam rows with resource id, name, initials and an active flag; JobTeamRequest returns a
 * list of them.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Alias("JobTeam")]
    public class JobTeamDTO
    {
        [Alias("ResourceID")]
        public int? Id { get; set; }
        [Alias("ResourceName")]
        public string Name { get; set; }
        public string Initials { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// RowId, not the resource id, is the key.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int RowId { get; set; }
    }
}
