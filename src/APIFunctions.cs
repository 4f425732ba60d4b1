/*
 * Declares P/Invoke entry points into Coredll for reading local time and playing a sound.
 */
using System.Runtime.InteropServices;

namespace VoiceTime
{
    public sealed class APIFunctions
    {
        [DllImport("Coredll")]
        internal static extern void GetLocalTime(ref SystemTime sysTime);

        [DllImport("Coredll")]
        public static extern bool PlaySound(string szSound, int hMod, int flags);
    }
}
