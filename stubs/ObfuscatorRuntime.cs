// Stand-in for the obfuscator's runtime that the licence library calls: its start-up call, which
// does nothing here, and its hidden-string table. The strings stay hidden: the table gives back
// the offset's digits, so each call stays distinct and no hidden string is produced.
namespace xfLKfM1swr8SymYmMI
{
    internal static class dDCUj9Fp1EjNO8ui2y
    {
        internal static void XtbAg4Mz87lvv()
        {
        }
    }
}

namespace EHSOmAL2ssvOJMsWrT
{
    internal static class jFoTUeq88euC2VgA3I
    {
        internal static string rwBrckTTRE(int offset)
        {
            return offset.ToString();
        }
    }
}
