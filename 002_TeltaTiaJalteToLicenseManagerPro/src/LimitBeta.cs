namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    /// <summary>
    /// A beta ends on its date as a trial does.
    /// </summary>
    public class LimitBeta : LimitTrial
    {
        public LimitBeta(ExtendedLicense license, string name) : base(license, name)
        {
        }
    }
}
