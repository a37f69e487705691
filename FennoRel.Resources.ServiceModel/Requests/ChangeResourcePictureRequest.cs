/*
 * Carries a PUT or POST that replaces a resource's picture. The resource id and the crop flag come
 * from the query string, and the image arrives as the raw request body. The response type is void.
 */
using ServiceStack;
using ServiceStack.Web;
using System.IO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/picture", "PUT, POST", Summary = "Changes the resource picture")]
    public class ChangeResourcePictureRequest : IRequiresRequestStream, IReturnVoid
    {
        [ApiMember(Name = "Id", Description = "Resource id", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "CropImageToCenter", Description = "If the image should be cropped and centered", DataType = "boolean", ParameterType = "query")]
        public bool CropImageToCenter { get; set; }

        /// <summary>
        /// Because the class implements IRequiresRequestStream, ServiceStack hands over the unread
        /// body stream here instead of deserializing it into properties.
        /// </summary>
        [ApiMember(Name = "RequestStream", Description = "Resource Image", DataType = "string", ParameterType = "body", IsRequired = true)]
        public Stream RequestStream { get; set; }
    }
}
