namespace FennoRel.Resources.Module.Extentions
{
    /// <summary>
    /// Ress.RessTypeID. Customer, Prospect and Contact are the older version's literals; the other
    /// kinds have values of their own.
    /// </summary>
    public enum ResourceType
    {
        Customer = 6,
        Prospect = 6,
        Supplier = 7,
        TechnicalResource = 8,
        MediaBusiness = 9,
        Contact = 10,
        Other = 11,
    }

    /// <summary>
    /// Ress.UserAcountType.
    /// </summary>
    public enum ResourceAccountType
    {
        Administrator = 1,
    }

    /// <summary>
    /// The Action of the procedure ResAccessUserUpdate, one for each customer access route, in the
    /// order Select/All, Select/ActiveJobs, Select/ActiveJobsMyCompany, Deselect/All, Deselect/NonActive,
    /// Deselect/WithoutActiveJobsMyCompany, Deselect/WithoutActiveJobs, Deselect/Active.
    /// </summary>
    public enum ResCustAccessAction
    {
        VisaMarknadsFöretag = 1,
        VisaAlla = 2,
        VisaEnbartMinaOrders = 3,
        DoljAlla = 4,
        DoljKonsultföretag = 5,
        DoljBeställningarUtanVisa = 6,
        DoljUtanAktivaOrders = 7,
        DoljMinaOrders = 8,
    }
}
