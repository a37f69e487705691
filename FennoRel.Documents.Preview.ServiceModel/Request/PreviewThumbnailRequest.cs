/*
 * Defines the thumbnail request. ServiceStack binds the storage provider id and directory path
 * from the URL, and the file name and sizes from the query string. IReturn<Stream> tells typed
 * clients to expect a raw stream.
 */
using System.IO;
using ServiceStack;


namespace FennoRel.Documents.Preview.ServiceModel.Request
{
    /// <summary>
    /// The trailing asterisk makes DirectoryPath a wildcard that takes every remaining segment, so
    /// nested paths containing slashes bind to it.
    /// </summary>
    [Route("/Preview/Thumbnail/{Id}/{DirectoryPath*}")]
    [Api(Description = "Will either return a thumbnail or redirect to an thumbnail")]
    public class PreviewThumbnailRequest : IReturn<Stream>
    {
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "Storage Provider Id")]
        public int Id { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "Query", Description = "Name of the file in the directory path. Stored in the format AttachmentId_Filename.")]
        public string FileName { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "Path", Description = "Directory path for attachments; e.g. ConversationsAttachments.")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Nullable, so an omitted value binds as null rather than 0.
        /// </summary>
        [ApiMember(Name = "Width", ParameterType = "Query", Description = "Image width; if null, defaults to 200 pixels.")]
        public int? Width { get; set; }

        [ApiMember(Name = "Height", ParameterType = "Query", Description = "Image height; if null, defaults to 200 pixels.")]
        public int? Height { get; set; }
    }
}
