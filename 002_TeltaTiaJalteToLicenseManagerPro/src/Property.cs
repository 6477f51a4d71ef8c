/*
 * Immutable name and value pair: the constructor fixes both strings, and they can only be read
 * through getters.
 */
namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class Property
    {
        private string name = string.Empty;
        /// <summary>
        /// Both fields keep whatever the constructor gets, null included.
        /// </summary>
        private string value = string.Empty;

        public Property(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Value
        {
            get { return this.value; }
        }
    }
}
