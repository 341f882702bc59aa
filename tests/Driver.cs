using System.Runtime.InteropServices;

namespace GUC_CalvetixLC
{
    static class Driver
    {
        public static string[] Log(GUC_LC2040Class lc)
        {
            lc.GetInstrumentLog(out string log);
            return log.Split('\n');
        }

        /// <summary>
        /// Two pointer-sized slots that hold a non-zero value, for the SAFEARRAY outputs.
        /// </summary>
        public static System.IntPtr Slots()
        {
            var slots = Marshal.AllocCoTaskMem(2 * System.IntPtr.Size);
            Marshal.WriteIntPtr(slots, new System.IntPtr(-1));
            Marshal.WriteIntPtr(slots, System.IntPtr.Size, new System.IntPtr(-1));
            return slots;
        }
    }
}
