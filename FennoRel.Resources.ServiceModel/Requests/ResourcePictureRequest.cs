/*
 * GET request for a resource picture returned as raw bytes. Of its two routes, the one without
 * Size asks for the default size, and the one with a Size segment asks for the nearest listed
 * size.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.Resources.ServiceModel.DTO;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{Id}/picture", "GET", Summary = "Returns an resource picture with the default size")]
    [Route("/resource/{Id}/picture/{Size}", "GET", Summary = "Returns an resource picture with the size closeset to the requested Size", Notes = "Size interval: 16,24,36,48,64,128,256 or orginal")]
    public class ResourcePictureRequest : IReturn<byte[]>
    {
        [ApiMember(Name = "Id", Description = "Resource id", DataType = "int", ParameterType = "path", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// An int, so it stays 0 when the shorter route is used. The route notes list 16, 24, 36,
        /// 48, 64, 128, 256 or original as the sizes offered.
        /// </summary>
        [ApiMember(Name = "Size", Description = "Size of the image to return, both vertical and horizontal", DataType = "image/png", ParameterType = "path")]
        public int Size { get; set; }
    }
}
