namespace Seicomm
{
    /// <summary>
    /// One company of the service's list of registered companies. The grid of RegisteredCompanies
    /// binds these properties by index, so their order must stay as it is.
    /// </summary>
    public class RegisteredCompany
    {
        public string BugetCompanyNumber { get; set; }
        public string RegistrationCode { get; set; }
        public string VatRegistrationCode { get; set; }
        public string Name { get; set; }
    }
}
