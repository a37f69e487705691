/*
 * Maps help links and their per-language titles through OrmLite. A HelpLinkLang row points at its
 * link through HelpId and adds a title for one LCID, while HelpLink keeps its own default
 * HelpTitle.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.HelpAndError {
    [Alias("HelpLink")]
    public class HelpLink {

        [AutoIncrement]
        [Alias("HelpId")]
        [PrimaryKey]
        public int Id { get; set; }
        public string HelpTitle { get; set; }
        public string Link { get; set; }
        public int? UpdateResourceId { get; set; }
        public System.DateTime? UpdateDate { get; set; }
        public int? BuildNo { get; set; }
        public string Name { get; set; }
    }

    [Alias("HelpLinkLang")]
    public class HelpLinkLanguage {

        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        public int HelpId { get; set; }
        public int LCID { get; set; }        
        public string HelpTitle { get; set; }        
    }
}
