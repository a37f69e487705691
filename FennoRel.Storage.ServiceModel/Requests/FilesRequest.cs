/*
 * ServiceStack request bound to /files. ForDownload is false whenever a caller omits it.
 */
using ServiceStack;

namespace FennoRel.Storage.ServiceModel.Requests
{
    [Route("/files")]
    public class FilesRequest
    {
        public string Path {
            get; set;
        }

        public int ProviderId {
            get; set;
        }

        public bool ForDownload {
            get; set;
        }
    }
}
