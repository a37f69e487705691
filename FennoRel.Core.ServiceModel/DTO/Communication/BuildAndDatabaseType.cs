/*
 * Lists the three build and database kinds: development, demo and production.
 */
namespace FennoRel.Core.ServiceModel.DTO.Communication
{
    public enum BuildAndDatabaseType { Development, Demo, Production }
}
