namespace FennoRel.Resource.Module.Services
{
    /// <summary>
    /// The Action of the procedure ResAccessUserUpdate, with the same values as the newer module's
    /// ResCustAccessAction, route for route.
    /// </summary>
    public enum SqlPermanentSpAction
    {
        SelectAll = 1,
        SelectAllActiveJobs = 2,
        SelectAllActiveJobsMyCompany = 3,
        DeselectAll = 4,
        DeselectNonActive = 5,
        DeselectWithoutActiveJobsMyCompany = 6,
        DeselectWithoutActiveJobs = 7,
        DeselectActive = 8,
    }
}
