/*
 * Exercises the licence library with xUnit. The cases cover the start check with no licence
 * present, the refusals from the licence server, and a LicenseFile round trip through a temporary
 * file. They also cover the pass and fail cases of the trial, beta and activation limits. The Load
 * helper wraps text in a one-element XML document, so each limit gets its node directly.
 */
using System;
using System.IO;
using System.Xml;
using TeltaTia.JalteTo.LicenseManager.Protector;
using Xunit;

namespace TeltaTia.JalteTo.LicenseManager.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void StartCheckWithoutLicenceRunsAsTrial()
        {
            // Passing the test class and instance mirrors the start-up call, which passes the
            // calling type.
            ExtendedLicense license = ExtendedLicenseManager.GetLicense(typeof(LicenseTests), this);

            // GetLicense returns a licence object even when none is found, so callers test
            // Validate rather than checking for null.
            Assert.False(license.Validate());
            Assert.True(license.IsEmpty);
            Assert.False(license.IsActivated);
        }

        [Fact]
        public void LicenceServerRefusesActivation()
        {
            ExtendedLicense license = ExtendedLicenseManager.GetLicense(typeof(LicenseTests), this);

            // The serial number is arbitrary: every server request fails, so each of the three
            // calls is expected to throw.
            Assert.Throws<ExtendedLicenseException>(() => license.Activate("SERIAL-0001"));
            Assert.Throws<ExtendedLicenseException>(() => license.IsGenuine());
            Assert.Throws<ExtendedLicenseException>(() => license.IsSubscriptionActiveSerial("SERIAL-0001"));
        }

        [Fact]
        public void LicenseFileSavesAndReadsBack()
        {
            string xml = "<license><owner>Home user</owner></license>";
            // A fresh GUID file name keeps repeated or parallel runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");
            LicenseFile saved = new LicenseFile();
            saved.FromXmlString(xml);
            saved.Save(path);
            try
            {
                // Reading back through the path constructor goes through the lazy load in
                // GetXmlDocument.
                Assert.Equal(xml, new LicenseFile(path).GetXmlDocument().OuterXml);
            }
            finally
            {
                File.Delete(path);
            }

            // After the delete, loading the same path must fail with an I/O error;
            // FileNotFoundException derives from IOException.
            Assert.ThrowsAny<IOException>(() => new LicenseFile().Load(path));
        }

        [Fact]
        public void LimitsFollowTheirRules()
        {
            ExtendedLicense license = new ExtendedLicense();
            // The "s" sortable format gives text that DateTime.Parse reads the same in any
            // culture, one day either side of now.
            string tomorrow = DateTime.Now.AddDays(1).ToString("s");
            string yesterday = DateTime.Now.AddDays(-1).ToString("s");

            // LimitBeta inherits LimitTrial, so the beta pair expects the same results as the
            // trial pair.
            Assert.True(Load(new LimitTrial(license, "trial"), tomorrow).Validate(null, null));
            Assert.False(Load(new LimitTrial(license, "trial"), yesterday).Validate(null, null));
            Assert.True(Load(new LimitBeta(license, "beta"), tomorrow).Validate(null, null));
            Assert.False(Load(new LimitBeta(license, "beta"), yesterday).Validate(null, null));
            // The current machine's own id must pass and any other text must fail, since
            // LimitActivation tests for equality.
            Assert.True(Load(new LimitActivation(license, "activation"), license.GetHardwareId()).Validate(null, null));
            Assert.False(Load(new LimitActivation(license, "activation"), "another machine").Validate(null, null));
        }

        /// <summary>
        /// Returns the same limit it was given, so a test can load and validate in one expression.
        /// </summary>
        private static Limit Load(Limit limit, string text)
        {
            XmlDocument document = new XmlDocument();
            // AppendChild returns the element it added, and setting its InnerText gives
            // LoadFromXml the text to read.
            document.AppendChild(document.CreateElement("limit")).InnerText = text;
            limit.LoadFromXml(document.DocumentElement);
            return limit;
        }
    }
}
