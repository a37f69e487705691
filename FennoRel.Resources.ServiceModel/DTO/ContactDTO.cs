/*
 * Describes a contact as the shared resource fields plus a parent resource link, one permission
 * flag per contact channel and a login name.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO
{
    public class ContactDTO : ResourceCommonDTO
    {
        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }

        public bool AllowMail { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowBulkEmail { get; set; }
        public bool AllowPhone { get; set; }
        public bool AllowSms { get; set; }
        public bool AllowSendMarketing { get; set; }

        public string UserLogin { get; set; }

        /// <summary>
        /// Ignore keeps the password out of every OrmLite read and write, so no column is touched,
        /// though the property still serializes in requests and responses.
        /// </summary>
        [Ignore]
        public string UserPW { get; set; }
    }
}
