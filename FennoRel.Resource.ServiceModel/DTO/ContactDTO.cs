/*
 * Contact record with the shared Ress columns, plus a parent resource link, contact permission
 * flags and a login name. The password travels in requests and responses but is not mapped to any
 * column.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO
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

        [Ignore]
        public string UserPW { get; set; }

    }
}
