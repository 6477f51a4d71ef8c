/*
 * Passes until an end date read from the limit node's text, checked against the local clock on
 * each Validate call.
 */
using System;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class LimitTrial : Limit
    {
        private DateTime endDate;

        public LimitTrial(ExtendedLicense license, string name) : base(license, name)
        {
        }

        public override bool Validate(Type type, object instance)
        {
            // The comparison is strict, so the check fails from the end instant itself. An
            // unloaded limit keeps DateTime.MinValue and always fails.
            return DateTime.Now < this.endDate;
        }

        public override void LoadFromXml(XmlNode limitNode)
        {
            // DateTime.Parse follows the current culture and throws FormatException on text it
            // cannot read; the tests write dates in the sortable "s" form.
            this.endDate = DateTime.Parse(limitNode.InnerText);
        }
    }
}
