/*
 * Holds one shared LicenseUtility, reached through Instance, which lazily builds and caches a
 * license object for the MainWindow type from a license.lic file. Activate works on that cached
 * license and then drops it so that the next read of License rebuilds it. Reset drops it without
 * activating.
 */
namespace HelpMe_4._0
{
    using System.IO;
    using System.Reflection;
    using System.Runtime.Remoting;
    using TeltaTia.JalteTo.LicenseManager.Protector;

    public class LicenseUtility
    {
        private ExtendedLicense license;
        private static LicenseUtility instance;

        public static LicenseUtility Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created on first access and never replaced afterwards.
                    instance = new LicenseUtility();
                }

                return instance;
            }
        }

        public ExtendedLicense License
        {
            get
            {
                if (license == null)
                {
                    LicenseFile licenseFile = new LicenseFile();
                    licenseFile.Load(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "license.lic"));
                    LicenseValidationInfo validationInfo = new LicenseValidationInfo();
                    validationInfo.LicenseFile = new LicenseFile("license.lic");
                    license = ExtendedLicenseManager.GetLicense(typeof(MainWindow), this, validationInfo);
                }
                return license;
            }
        }

        public bool Activate(string serialNumber)
        {

            // An already activated license is left alone and the call reports false, so false
            // means either already active or activation not taking effect.
            if (License.IsActivated == false)
            {
                string licenseXML = License.Activate(serialNumber);
                ExtendedLicenseManager.SaveNewFile(licenseXML);

                license = null;
                return License.IsActivated;
            }
            return false;
        }

        public void Reset()
        {
            license = null;
        }
    }
}
