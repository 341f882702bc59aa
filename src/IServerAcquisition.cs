/*
 * Declares a COM interface of fifteen calls that carry command text, parameter IDs, buffers and
 * values between caller and component. Strings cross as BSTRs and loosely typed values as
 * VARIANTs; an out BSTR is allocated by the callee, then turned into a managed string and freed by
 * the interop marshaller. With InterfaceIsIUnknown the calls fill the vtable right after
 * IUnknown's three, in declaration order, so moving or inserting one shifts every later slot. Each
 * method returns void without PreserveSig, so a failing HRESULT reaches the caller as an
 * exception.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1DC1B857-37CA-4CF7-82F1-8CDAE67852F4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServerAcquisition
    {
        void AsynchronousCall(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        /// <summary>
        /// In the stubs' SimulatedLC2040 the template is a semicolon-separated unit list. Units it
        /// names are installed and the rest are removed, and the result lists the installed units
        /// in unit order, so Oven;Pump gives Pump;Oven.
        /// </summary>
        void AutoConfig(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConfigTemp,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConfigResult);

        /// <summary>
        /// lMode crosses as a 32-bit signed LONG.
        /// </summary>
        void ExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.In]
			int lMode,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrOut);

        /// <summary>
        /// nListMode is a short, so only 16 bits cross, and a C# int must be cast down before it is
        /// passed.
        /// </summary>
        void GetLinkupInstrumentList(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrProgID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nListMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrMode,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrList);

        /// <summary>
        /// lSize caps the read, and plActual reports how much came back in the VARIANT, which can
        /// be less. In SimulatedLC2040, asking for 10 bytes of a 4-byte file gives 4, and a file
        /// that was never written makes the call fail.
        /// </summary>
        void ReadFileFromInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        void SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			ushort wData);

        void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        void ShutDown(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLShutDownData);

        void StartUp(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLStartUpData);

        /// <summary>
        /// Only the first lSize bytes are taken. SimulatedLC2040 keeps 4 bytes of a 10-byte buffer
        /// when lSize is 4 and reports 4 in plActual.
        /// </summary>
        void WriteFileToInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFName,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// pvtValue is a VARIANT passed by pointer. SimulatedLC2040 toggles the control when the
        /// value is empty and otherwise sets the control to it, so 101 with null switches the
        /// second control from 0 to 1.
        /// </summary>
        void OnCommand(
            [System.Runtime.InteropServices.In]
			uint unID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtValue);

        void PresetMaintenanceParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParam,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtReserved);

        /// <summary>
        /// In SimulatedLC2040 all three system-check calls drop bstrParamID. bstrCondition is a
        /// semicolon-separated list of units, and each unit must be known, or the call throws
        /// before any check starts.
        /// </summary>
        void StartSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition);

        void StopSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);

        void ClearSystemCheckStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);
    }
}
