/*
 * OrmLite mapping of the TagRef table, holding TagId with a RefType and RefId pair plus optional
 * update fields.
 */
namespace FennoRel.Core.ServiceModel.DTO.Helpers
{

    [ServiceStack.DataAnnotations.Alias("TagRef")]
    public class TagRefDTO
    {
        /// <summary>
        /// The database generates this key on insert.
        /// </summary>
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.PrimaryKey]
        public int TagRefId { get; set; }

        public int RefType { get; set; }

        public int RefId { get; set; }

        public int TagId { get; set; }

        public int? UpdateResourceId { get; set; }

        public System.DateTime? UpdateDate { get; set; }
    }
}
