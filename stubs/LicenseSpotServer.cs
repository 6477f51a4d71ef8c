// Stand-in for the licence server that ExtendedLicense asks to activate a serial number and to
// check a copy or a subscription. No licence server can be had here, so every request is refused.
using System.Net;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    internal class LicenseSpotServer
    {
        private const string Refused = "The licence server refused the request.";

        public LicenseSpotServer(string apiUrl, IWebProxy proxy)
        {
        }

        public string Activate(string serialNumber, string hardwareId)
        {
            throw new ExtendedLicenseException(Refused);
        }

        public string IsGenuine(string serialNumber, string hardwareId)
        {
            throw new ExtendedLicenseException(Refused);
        }

        public string IsSubscriptionActive(string serialNumber)
        {
            throw new ExtendedLicenseException(Refused);
        }
    }
}
