/*
 * Declares a COM interface of two calls. One takes three doubles and returns a count through an
 * out int placed first. The other takes an index placed last and returns two BSTRs and a double
 * for it. Arguments cross in declared order, so that ordering is binding.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("C0116B29-6C80-49BB-BD79-1D52D44E50F4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISolventInfo
    {
        void CalculateSolventVolume(
            out int numSolventData,
            [System.Runtime.InteropServices.In]
			double dPreInjectionTime,
            [System.Runtime.InteropServices.In]
			double dRunTime,
            [System.Runtime.InteropServices.In]
			double dPostInjectionTime);

        void GetSolventData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string solventLabel,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pumpName,
            out double dSolventVolume,
            [System.Runtime.InteropServices.In]
			int nSolventIndex);
    }
}
