// Stand-in for the licence service that always refuses: NetworkProtect, the network licence. There is no licence server.
using System;

namespace Dorlevel.FutonCalc
{
    /// <summary>The network licence: never available, every login and verification is refused.</summary>
    public static class NetworkProtect
    {
        /// <summary>The result of <see cref="Verify"/>: anything but 0 is a refusal.</summary>
        private const int Refused = 1;

        public static bool IsAvailable() => false;

        public static void Initialize() { }

        public static bool Login() => false;

        public static void Register(string productCode, IntPtr hwnd, string productName) { }

        /// <summary>0 would mean a valid licence; this always refuses.</summary>
        public static int Verify(bool showMessage) => Refused;

        public static void SetInterval(int interval) { }
    }
}
