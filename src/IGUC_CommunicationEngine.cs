/*
 * Declares IGUC_CommunicationEngine, an IUnknown-based COM interface that covers port handling,
 * device queries, analysis control, parameter access, file transfer and notification entry points.
 * Strings cross as BSTRs, object parameters as VARIANTs and interface parameters as COM pointers,
 * while a few arguments are raw pointers the runtime leaves alone. No method uses PreserveSig, so
 * every failing HRESULT reaches a managed caller as an exception, and out values can only be read
 * after a normal return.
 */
namespace GUC_CalvetixLC
{
    /// <summary>
    /// The Guid is the IID that the runtime asks for through QueryInterface when an object is cast
    /// to this interface. InterfaceIsIUnknown makes the methods follow the three IUnknown slots
    /// directly, with no IDispatch slots in between.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6D4B7888-A34D-4B26-BBF2-682747E6D8C1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_CommunicationEngine
    {
        /// <summary>
        /// MarshalAs IUnknown passes the given object as its IUnknown pointer, so any COM object
        /// fits, and so does a managed object through its COM wrapper. The declaration does not say
        /// which interfaces the callee then requests.
        /// </summary>
        void SetCommObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkComm);

        /// <summary>
        /// The window handle is passed by reference as a RemotableHandle struct. ComAliasName only
        /// records the type library alias and does not change how the argument is marshalled.
        /// </summary>
        void OpenPort(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrPortInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hwndParent);

        /// <summary>
        /// A null argument here reaches the native side as an empty VARIANT (VT_EMPTY), not as a
        /// null pointer.
        /// </summary>
        void InitializeDevice(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtUnkFileObject);

        void ClosePort();

        /// <summary>
        /// The result arrives as a 32-bit int, not a bool, so the caller decides how to read it;
        /// the other int outputs below work the same way.
        /// </summary>
        void IsConnected(
            out int pbConnected);

        /// <summary>
        /// The callee allocates each out BSTR. The marshaller copies it into a managed string and
        /// frees the native copy, and a null BSTR comes back as null.
        /// </summary>
        void GetVersion(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrVersion);

        void GetName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrName);

        void GetModel(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrModel);

        void GetSerial(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSerial);

        /// <summary>
        /// Declared as int, so 32 bits are passed whatever the LONG_PTR alias names.
        /// </summary>
        void Download(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.LONG_PTR")]
			int lParam);

        /// <summary>
        /// Both sides are VARIANTs. The input object's runtime type picks its variant type, and the
        /// returned VARIANT is converted back to a boxed object; for example VT_I4 becomes int and
        /// VT_BSTR becomes string.
        /// </summary>
        void Upload(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtListRightIn,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtListRightOut);

        /// <summary>
        /// An int mode and two strings go in, and a VARIANT result and a message string come out.
        /// On a failing HRESULT an exception is raised, so neither output reaches the caller.
        /// </summary>
        void CheckStandbyAnalysis(
            [System.Runtime.InteropServices.In]
			int lCheckMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrInjectInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLBatchInfo,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvValidationResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSubMsg);

        /// <summary>
        /// Takes the same two string inputs as CheckStandbyAnalysis but returns nothing; its only
        /// result is success or an exception.
        /// </summary>
        void StandbyAnalysis(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrInjectInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLBatchInfo);

        void StartAnalysis();

        void StopAnalysis(
            [System.Runtime.InteropServices.In]
			int lStopMode);

        void CanRunAnalysis(
            out int pbCanRunAnal);

        /// <summary>
        /// ChangeEndTime and GetExtendableTime share the shape of a string id plus a 32-bit int,
        /// and the declaration gives no unit for the time.
        /// </summary>
        void ChangeEndTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lTime);

        void GetExtendableTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int plTime);

        void StartPlot(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrInjectInfo);

        void ResetEquipment();

        /// <summary>
        /// The data word is an unsigned 16-bit value from 0 to 65535. A larger C# value needs an
        /// explicit cast, and an unchecked cast drops its high bits: (ushort)70000 gives 70000 -
        /// 65536 = 4464.
        /// </summary>
        void SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.In]
			ushort wData);

        void GetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            out ushort pwData);

        /// <summary>
        /// A 32-bit unsigned status from 0 to 4294967295. It is not a .NET flags enum, so any
        /// meaning of its bits lies outside this declaration.
        /// </summary>
        void GetSystemStatus(
            out uint pdwStatus);

        /// <summary>
        /// ExeCmd, CanExeCmd and Control all take a parameter id and a command string, but only
        /// this one hands back a string result.
        /// </summary>
        void ExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrOut);

        /// <summary>
        /// Returns nothing, so its only answer is success or the exception raised for a failing
        /// HRESULT.
        /// </summary>
        void CanExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        void Control(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        /// <summary>
        /// Has the same shape as IGUC_Config.SetParameter, but the call goes through the vtable
        /// slot of whichever interface it is made on.
        /// </summary>
        void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// GetParameter and MonitorParameter share one signature and both return a VARIANT;
        /// VT_EMPTY arrives as null and VT_NULL as DBNull.
        /// </summary>
        void GetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        void MonitorParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        void IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        void IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        void IsParamAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsOK);

        /// <summary>
        /// The two list arguments are raw IntPtr values with no SAFEARRAY marshalling, so the
        /// runtime neither allocates nor frees any array for them. Only the mode, the string and
        /// the two VARIANTs are marshalled.
        /// </summary>
        void GetParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// Same shape as GetParamRange, including the two unmarshalled pointer arguments.
        /// </summary>
        void GetActualParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        void CheckReadyToDo(
            [System.Runtime.InteropServices.In]
			int lAction,
            out int pbCanReadyToDo);

        void StartUp(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLStartUpData);

        void ShutDown(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLShutDownData);

        /// <summary>
        /// The buffer comes back as a VARIANT converted to an object whose type depends on the
        /// variant type returned, and plActual is a separate int. The declaration does not tie
        /// lSize to the length of the returned object.
        /// </summary>
        void ReadFileFromInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFileName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// The buffer goes in as a VARIANT built from the object's runtime type; for example a
        /// byte[] becomes a SAFEARRAY of unsigned bytes. lSize and an out int travel alongside it.
        /// </summary>
        void WriteFileToInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFileName,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// Both arguments are raw pointers passed without marshalling, and the method declares no
        /// out parameter.
        /// </summary>
        void GetAdditionalDataList(
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaProgID,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaStgName);

        void SetBaseLineCheckInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLBaseLine);

        /// <summary>
        /// Takes an IGUD_ErrorInfo pointer, the same type IGUC_Command.OnErrorInfo receives, and
        /// reports back through a 32-bit int.
        /// </summary>
        void RequestErrorProcess(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ErrorInfo pIGUD_ErrorInfo,
            out int pbProcessed);

        /// <summary>
        /// Three BSTR inputs matching the three strings of IGUC_Command.OnBroadcastInterInst; there
        /// is no output.
        /// </summary>
        void BroadcastedProcess(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrBroadcastedIndfo);

        void AutoConfig();

        void NotifyBatchEnd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrNotifyData);

        void NotifyBatchStart(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrNotifyData);

        /// <summary>
        /// The trailing VARIANT is marshalled like any other, so passing null sends VT_EMPTY.
        /// </summary>
        void PresetMaintenanceParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParam,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtReserved);

        void StandbyPlot(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLPlotInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrReserved2);

        void IsPortOpened(
            out int pbConnected);

        void ClearInstError(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);

        void SetAssistantObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrIdntifier,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnknown);

        /// <summary>
        /// Takes the window handle struct by reference as OpenPort does, plus an int mode, but has
        /// no port-info string.
        /// </summary>
        void OpenPortEx(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hwndParent,
            [System.Runtime.InteropServices.In]
			int lMode);
    }
}
