/*
 * Gives a licence's name and answers whether a named feature is granted.
 */
namespace Regular30.Licensing
{
    public interface ILicenseUser
    {
        string LicenseName { get; }
        bool HasFeature(string feature);
    }
}
