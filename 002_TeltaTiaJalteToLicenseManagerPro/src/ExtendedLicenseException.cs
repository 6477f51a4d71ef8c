/*
 * Thrown by ExtendedLicense.ParseServerResponse when a server reply is malformed or reports
 * failure, with the same text stored in InvalidReason as its message; the second constructor also
 * keeps an inner exception.
 */
using System;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class ExtendedLicenseException : Exception
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExtendedLicenseException(string message) : base(message)
        {
            xfLKfM1swr8SymYmMI.dDCUj9Fp1EjNO8ui2y.XtbAg4Mz87lvv();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExtendedLicenseException(string message, Exception innerException) : base(message, innerException)
        {
            xfLKfM1swr8SymYmMI.dDCUj9Fp1EjNO8ui2y.XtbAg4Mz87lvv();
        }
    }
}
