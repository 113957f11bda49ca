// Stand-in for the licence service that always refuses: Protect, the protect-key check. There is no key.
using System;
using System.Text;

namespace Dorlevel.FutonCalc
{
    /// <summary>The protect-key check: no key is ever found.</summary>
    public class Protect
    {
        public bool ProtectCheck(IntPtr hwnd) => false;

        public void ProtectLogout() { }

        /// <summary>The key's serial code: always empty (no key).</summary>
        public StringBuilder GetKeySerialCode() => new StringBuilder();
    }
}
