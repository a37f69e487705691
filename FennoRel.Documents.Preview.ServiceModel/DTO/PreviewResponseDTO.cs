/*
 * Holds the address of a generated thumbnail, returned to the caller as one string.
 */
using System;
using ServiceStack;

namespace FennoRel.Documents.Preview.ServiceModel.DTO
{
    public class PreviewResponseDTO
    {
        [ApiMember(Name = "ThumbnailUri", Description = "Uri to an thumbnail")]
        public string ThumbnailUri { get; set; }
    }
}
