using System;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class LimitSubscription : Limit
    {
        public LimitSubscription(ExtendedLicense license, string name) : base(license, name)
        {
        }

        public override bool Validate(Type type, object instance)
        {
            return this.License.IsSubscriptionActive;
        }

        /// <summary>
        /// The licence server keeps the subscription's state, so the node holds nothing to read.
        /// </summary>
        public override void LoadFromXml(XmlNode limitNode)
        {
        }
    }
}
