/*
 * Bundles a LicenseFile and an array of search paths as plain read-write properties. Both start
 * null and are stored without any checks.
 */
namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    /// <summary>
    /// The setters keep the very instances passed in, so a caller can still change the array
    /// afterwards.
    /// </summary>
    public class LicenseValidationInfo
    {
        private LicenseFile licenseFile = null;
        private string[] searchPaths = null;

        public LicenseFile LicenseFile
        {
            get { return this.licenseFile; }
            set { this.licenseFile = value; }
        }

        public string[] SearchPaths
        {
            get { return this.searchPaths; }
            set { this.searchPaths = value; }
        }
    }
}
