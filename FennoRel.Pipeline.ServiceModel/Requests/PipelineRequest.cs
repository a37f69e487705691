/*
 * Declares an empty internal request type with no members or route.
 */
using ServiceStack;

namespace FennoRel.Pipeline.ServiceModel.Requests
{
    class PipelineRequest
    {
    }
}
