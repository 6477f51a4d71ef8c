/*
 * Holds a licence as an XML document taken from a file or from an XML string, and can write it
 * back to a file. A path given to the constructor is only stored. GetXmlDocument reads that file
 * the first time the document is asked for, and later calls reuse the loaded copy. Load and
 * FromXmlString replace the document at once.
 */
using System.IO;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class LicenseFile
    {
        private string fileName = null;
        private XmlDocument document = null;

        public LicenseFile()
        {
        }

        /// <summary>
        /// The file is read on first use, so a missing file fails only when the licence is loaded.
        /// </summary>
        public LicenseFile(string fileName)
        {
            this.fileName = fileName;
        }

        public void Load(string fileName)
        {
            this.fileName = fileName;
            this.FromXmlString(File.ReadAllText(fileName));
        }

        public void FromXmlString(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // Clearing the resolver stops the parser from fetching external DTDs or entities that
            // the XML refers to.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);

            // The field is set only after parsing succeeds, so malformed XML throws and leaves any
            // earlier document in place.
            this.document = xmlDocument;
        }

        public void Save(string fileName)
        {
            // Before any Load, FromXmlString or GetXmlDocument call, document is null and Save
            // throws NullReferenceException.
            this.document.Save(fileName);
        }

        internal XmlDocument GetXmlDocument()
        {
            if (this.document == null)
            {
                // After the parameterless constructor fileName is null, so this load throws
                // ArgumentNullException.
                this.Load(this.fileName);
            }

            return this.document;
        }
    }
}
