/*
 * Declares, by GUID, a COM interface for starting, stopping and querying a system check by
 * condition string. Status and progress return as int percentages, results and text as BSTR
 * strings, and summary and estimate times as unsigned 32-bit values.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B9AF9D25-3D1F-444F-9992-42676A5658E0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_SystemCheck
    {
        void StartSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition);

        /// <summary>
        /// StopSystemCheck, ClearSystemCheckStatus, StandbySystemCheck and TerminateSystemCheck
        /// take no arguments and differ only by slot.
        /// </summary>
        void StopSystemCheck();

        void ClearSystemCheckStatus();

        void CanRunSystemCheck(
            out int pbCanRunSystemCheck);

        void StandbySystemCheck();

        void GetSystemCheckStatus(
            out int plPercent);

        /// <summary>
        /// Returns both a status string and an int percent, while GetSystemCheckStatus returns only
        /// the int.
        /// </summary>
        void GetSystemCheckProgress(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSysChkStatus,
            out int plPercent);

        void TerminateSystemCheck();

        void GetSystemCheckResult(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSysChkResult);

        /// <summary>
        /// Takes an int flag and a result string in the same BSTR form that GetSystemCheckResult
        /// returns, and returns text as a BSTR.
        /// </summary>
        void ParseSystemCheckResult(
            [System.Runtime.InteropServices.In]
			int bSystemLanguage,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrSysChkResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrText);

        void GetSystemCheckSummary(
            out uint pdwSummary);

        /// <summary>
        /// The estimate is unsigned 32-bit, returned for the given condition string.
        /// </summary>
        void GetEstimateTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition,
            out uint pdwEstimateTime);
    }
}
