using System.Runtime.InteropServices;

namespace VoiceTime
{
    /// <summary>
    /// The native SYSTEMTIME that GetLocalTime fills in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Milliseconds;
    }
}
