// Stand-in for the licence service that always refuses: WebKeyProtect, the web-key licence. There is no web key.
namespace Dorlevel.FutonCalc
{
    /// <summary>The web-key licence: never in web-key mode; the web-key form refuses.</summary>
    public static class WebKeyProtect
    {
        /// <summary>The result of <see cref="ShowWebKeyForm"/>: anything but 0 is a refusal (the caller closes the program).</summary>
        private const int Refused = 1;

        public static bool IsWebKeyMode() => false;

        public static int ShowWebKeyForm() => Refused;

        /// <summary>No update service: nothing is checked.</summary>
        public static void CheckUpdate(int mode) { }
    }
}
