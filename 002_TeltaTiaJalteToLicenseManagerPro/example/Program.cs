using System;
using TeltaTia.JalteTo.LicenseManager.Protector;

namespace Example
{
    /// <summary>
    /// Checks the licence as HelpMe does at its start; given a serial number, activates it as Register does.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            ExtendedLicense license = ExtendedLicenseManager.GetLicense(typeof(Program), null);
            Console.WriteLine(license.Validate() ? "Licensed copy-Full Version" : "Trial Version.");

            if (args.Length > 0)
            {
                try
                {
                    Console.WriteLine(license.Activate(args[0]));
                }
                catch (Exception exp)
                {
                    Console.WriteLine(exp.Message);
                }
            }
        }
    }
}
