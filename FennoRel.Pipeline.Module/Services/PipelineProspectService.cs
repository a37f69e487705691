/*
 * Declares a prospect service with no members of its own beyond what FennoRelService provides.
 */
using ServiceStack;
using FennoRel.Core.ServiceModel;
using FennoRel.RestEngine;
using FennoRel.Pipeline.ServiceModel;


namespace FennoRel.Pipeline.Module.Services
{
    public class PipelineProspectService : FennoRelService
    {
    }
}
