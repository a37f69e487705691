/*
 * Maps a team row with a generated key, a name, an optional leader id, a standard flag, an image
 * and a ticket-team flag.
 */
using FennoRel.Core.ServiceModel.DTO;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace FennoRel.Resources.ServiceModel.DTO
{
    [Alias("SysTeam")]
    public class ResourceTeam {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("TeamId")]
        public int Id { get; set; }

        [Alias("TeamNavn")]
        public string Name { get; set; }

        /// <summary>
        /// LeaderId is nullable, so a stored team can have no leader.
        /// </summary>
        [Alias("TeamLeaderID")]
        public int? LeaderId { get; set; }

        [Alias("TeamStandardFlg")]
        public bool StandardFlag { get; set; }

        public byte[] Image64 { get; set; }

        public bool TicketTeam { get; set; }
    }
}
