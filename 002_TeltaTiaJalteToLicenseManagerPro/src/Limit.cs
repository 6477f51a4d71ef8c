/*
 * Base for one named licence limit. A subclass reads its state from an XML node through
 * LoadFromXml and then answers Validate. It reaches the owning ExtendedLicense through License.
 */
using System;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public abstract class Limit
    {
        private ExtendedLicense license = null;
        private string name = string.Empty;

        protected Limit(ExtendedLicense license, string name)
        {
            this.license = license;
            this.name = name;
        }

        public string Name
        {
            get { return this.name; }
        }

        protected ExtendedLicense License
        {
            get { return this.license; }
        }

        /// <summary>
        /// The subclasses shown ignore both arguments, and the tests pass null for each.
        /// </summary>
        public abstract bool Validate(Type type, object instance);

        public abstract void LoadFromXml(XmlNode limitNode);
    }
}
