// Stand-in for the licence service that always refuses: KyodoCommonLibrary, the estimate's password flag.
namespace Dorlevel.FutonCalc
{
    public static class KyodoCommonLibrary
    {
        /// <summary>'0': the estimate must pass the protect-key check (which refuses) before it opens.</summary>
        public static char getLookPasswordFlag() => '0';
    }
}
