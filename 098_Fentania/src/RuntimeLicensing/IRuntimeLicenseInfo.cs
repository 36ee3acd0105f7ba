namespace Fentania.RuntimeLicensing
{
    /// <summary>
    /// Looks up a license attribute by name, as listed in FentaniaLicenseAttributeNames.
    /// </summary>
    public interface IRuntimeLicenseInfo
    {
        string GetLicenseAttribute(string licenseAttributeName);
    }
}
