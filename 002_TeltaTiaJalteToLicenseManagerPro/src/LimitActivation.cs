/*
 * Passes only on the machine it was activated for. LoadFromXml keeps the node's text as a hardware
 * id, and IsActivated compares it with the owning licence's id on each call.
 */
using System;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class LimitActivation : Limit
    {
        private string hardwareId = string.Empty;

        public LimitActivation(ExtendedLicense license, string name) : base(license, name)
        {
        }

        public bool IsActivated
        {
            // The id is recomputed on every check, and string equality is ordinal and
            // case-sensitive, so the stored text must match exactly.
            get { return this.hardwareId == this.License.GetHardwareId(); }
        }

        public override bool Validate(Type type, object instance)
        {
            return this.IsActivated;
        }

        public override void LoadFromXml(XmlNode limitNode)
        {
            this.hardwareId = limitNode.InnerText;
        }
    }
}
