/*
 * Declares a managed proxy for a COM coclass. Creating GUC_LC2040Class with new makes the runtime
 * activate the component registered under the Guid attribute's CLSID. Every member is an extern
 * InternalCall stub with no managed body, so each call passes straight to the component through
 * the interface slot it implements. Strings cross as BSTRs, object parameters marked Struct as
 * VARIANTs, and interface or IUnknown parameters as COM pointers, with out values converted back
 * on return. No state is held on the managed side, so any call order or shared state is kept
 * inside the component, and a failing HRESULT surfaces as an exception except in the two
 * PreserveSig acquisition callbacks.
 */
namespace GUC_CalvetixLC
{
    /// <summary>
    ///The class GUC_LC2040Class exposes the following interfaces:
    ///IGUC_Initialize
    ///GUC_LC2040
    ///IGUC_Event_Event
    ///IGUC_DeviceCaps
    ///IGUC_Method
    ///IGUC_Config
    ///IGUC_Monitor
    ///IGUC_ToolBar
    ///IGUC_SystemCheck
    ///IGUC_Direct
    ///IGUC_MethodUI
    ///IGUC_ConfigUI
    ///IGUC_MonitorUI
    ///IGUC_SystemCheckUI
    ///IGUC_CommunicationEngine
    ///IGUC_Data
    ///IGUC_SampleIntroductionInfo
    ///IGUC_Command
    ///ILSSSynchronizeData
    ///IServerAcquisition
    ///IWTS_ServerDirectAccess
    ///IWTS_OIP_Support
    ///IGUx_GetParameterValueString
    ///ISolventInfo
    ///IGUxCommunicationEngine2
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("1FFAE6E3-5C7D-456D-B0DE-1C98DB7EBF26")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("GUC_CalvetixLC.IGUC_Event\0\0")]
    public class GUC_LC2040Class :
        IGUC_Initialize,
        GUC_LC2040,
        IGUC_Event_Event,
        IGUC_DeviceCaps,
        IGUC_Method,
        IGUC_Config,
        IGUC_Monitor,
        IGUC_ToolBar,
        IGUC_SystemCheck,
        IGUC_CommunicationEngine,
        IGUC_Data,
        IGUC_SampleIntroductionInfo,
        IGUC_MethodUI,
        IGUC_ConfigUI,
        IGUC_MonitorUI,
        IGUC_SystemCheckUI,
        IGUC_Direct,
        ILSSSynchronizeData,
        IServerAcquisition,
        IGUC_Command,
        IWTS_ServerDirectAccess,
        IWTS_OIP_Support,
        IGUx_GetParameterValueString,
        ISolventInfo,
        IGUxCommunicationEngine2
    {
        /// <summary>
        /// The argument crosses as a raw IUnknown pointer, so any COM object or runtime callable
        /// wrapper can be passed. A managed object is exposed through a COM callable wrapper for
        /// the call, and null arrives as a null pointer. The proxy keeps no reference to it, so its
        /// lifetime on the component side depends on the component's own reference counting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOuterObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkOuter);

        /// <summary>
        /// nActMode is a 16-bit short. An int literal above 32767 needs a cast, and the cast wraps:
        /// (short)40000 becomes -25536 and is sent as that negative value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetActMode(
            [System.Runtime.InteropServices.In]
			short nActMode);

        /// <summary>
        /// Nothing is stored on the managed side. The short is forwarded as given, and whether it
        /// must come before other calls is decided only by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetGUCNumber(
            [System.Runtime.InteropServices.In]
			short nGUCNumber);

        /// <summary>
        /// Forwarded unchanged as a 16-bit value. No managed check rejects zero, negative or
        /// duplicate identifiers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInstrumentID(
            [System.Runtime.InteropServices.In]
			short nInstrumentID);

        /// <summary>
        /// Pairs in shape with GetInstrumentCategory, which returns a short through an out
        /// parameter. The proxy does not cache the value set here, so any agreement between the two
        /// is the component's doing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInstrumentCategory(
            [System.Runtime.InteropServices.In]
			short nType);

        /// <summary>
        /// Same 16-bit by-value marshaling as the other initializer setters. The managed side does
        /// no range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetGUMNumber(
            [System.Runtime.InteropServices.In]
			short nGUMNumber);

        /// <summary>
        /// The flag is a raw 32-bit int rather than a marshaled bool, so 1 and 0 pass exactly as
        /// written. The language code is copied into a BSTR for the duration of the call and freed
        /// afterward, and a null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLanguage(
            [System.Runtime.InteropServices.In]
			int bUseSystemLanguage,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstr3LLanguageCode);

        /// <summary>
        /// The result comes back as a VARIANT converted to the matching .NET type, so callers must
        /// test or cast the object. For example, VT_I4 becomes int, VT_BSTR becomes string,
        /// VT_EMPTY becomes null, and a SAFEARRAY becomes a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceCaps(
            [System.Runtime.InteropServices.In]
			uint dwID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// vtValue is turned into a VARIANT from its runtime type: an int goes as VT_I4, a short as
        /// VT_I2, a double as VT_R8 and a string as VT_BSTR. Passing 5 instead of (short)5
        /// therefore sends a different VARIANT type, which the component may treat differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceCaps(
            [System.Runtime.InteropServices.In]
			uint dwID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Has no arguments and no result, so the caller learns only whether the component reported
        /// success. A failure HRESULT is rethrown through the usual interop mapping, usually as
        /// COMException, and some codes become standard .NET exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Serves every listed interface that declares GetParameter(string, out object) and has no
        /// explicit implementation in this class. Calls made through an IGUC_Config or
        /// IGUC_CommunicationEngine reference go to the explicit versions further down, which may
        /// reach a different native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// A call on a GUC_LC2040Class variable can only bind here. To reach the IGUC_Config,
        /// IGUC_Monitor, IGUC_CommunicationEngine or IServerAcquisition version, first cast the
        /// reference to that interface, because each of those has its own explicit implementation
        /// with this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// pbstrErrMsg is an out BSTR: the marshaler turns the returned BSTR into a string and
        /// frees the native copy, and a null BSTR becomes null. Separate explicit implementations
        /// exist for IGUC_Config, IGUC_Monitor and IGUC_CommunicationEngine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Marshals like IsParamValid. The IGUC_Monitor and IGUC_CommunicationEngine forms are
        /// separate explicit implementations, so which native method runs depends on the static
        /// type of the reference used for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// pbIsOK is a plain out int copied back without conversion to bool, so callers compare it
        /// with zero. The IGUC_CommunicationEngine form is a separate explicit implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsParamAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsOK);

        /// <summary>
        /// The two SAFEARRAY slots are IntPtr values passed by value. The [Out] attribute causes
        /// nothing to be copied back into them, so the component can only write through the address
        /// the caller supplies, and reading the array at that address is the caller's job. The
        /// range mode, XML range and default return through normal out marshaling, the last two as
        /// converted VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// Marshals like GetParamRange, including the by-value IntPtr array slots. The
        /// IGUC_CommunicationEngine variant is an explicit implementation reached only through that
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetActualParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// bstrUnitID selects the program. The managed side does no check on it, so an unknown ID
        /// can only show up as a failure from the component or as whatever count it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgramStepCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out int plCount);

        /// <summary>
        /// The returned IGUD_TimeProgram is wrapped in a runtime callable wrapper. The native
        /// object stays alive until that wrapper is collected or released with
        /// Marshal.ReleaseComObject, so holding many of them keeps native memory in use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgram ppIGUD_TimeProgram);

        /// <summary>
        /// The program object is passed as an interface pointer. If a managed class implements
        /// IGUD_TimeProgram, the component receives a COM callable wrapper and calls back into
        /// managed code through it during or after this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgram pIGUD_TimeProgram);

        /// <summary>
        /// Only the unit ID crosses the boundary, as a temporary BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID);

        /// <summary>
        /// No line number is passed, unlike SetProgramStep and GetProgramStep, which take lLineNo.
        /// Where the step lands is therefore chosen by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgramLineData pIGUD_TimeProgramLineData);

        /// <summary>
        /// lLineNo is a 32-bit int passed as given. Whether numbering starts at zero or one, and
        /// what an out-of-range number does, is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgramLineData pIGUD_TimeProgramLineData);

        /// <summary>
        /// The step comes back as an interface pointer wrapped for managed use. A caller may change
        /// it through its members, but nothing here writes it back; that takes a separate
        /// SetProgramStep call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgramLineData ppIGUD_TimeProgramLineData);

        /// <summary>
        /// lLineNo and lLineCount are two independent ints sent unchanged, for example 3 and 2. No
        /// managed check keeps them within the count reported by GetProgramStepCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DelProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.In]
			int lLineCount);

        /// <summary>
        /// Through an IGUC_Config reference the explicit IGUC_Config.GetAllParameters runs instead.
        /// Through the class type this public member is the one bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAllParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter);

        /// <summary>
        /// The parameter set is passed by interface pointer, not copied by the marshaler. If the
        /// caller changes the object after the call, the component may or may not see the change,
        /// depending on whether it kept the pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAllParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter);

        /// <summary>
        /// pdwTime is unsigned 32-bit, so values up to 4294967295 arrive intact. Converting, say,
        /// 3000000000 to int overflows: it wraps in unchecked code and throws in checked code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDataAcquisitionTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out uint pdwTime);

        /// <summary>
        /// Same unsigned 32-bit out value as GetDataAcquisitionTime, but with no unit ID, so the
        /// result is not scoped to one unit by this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTotalRunTime(
            out uint pdwTime);

        /// <summary>
        /// Two separate out ints are returned together in one call. The managed side does not check
        /// that plBegin is not greater than plEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCycleTimeRange(
            out int plBegin,
            out int plEnd);

        /// <summary>
        /// The flag is a raw int, so any nonzero value is passed through as that number rather than
        /// normalized to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AdjustParameters(
            [System.Runtime.InteropServices.In]
			int bClearModifiedFlag);

        /// <summary>
        /// nKind is a 16-bit short and pbExist an out int left for the caller to compare with zero.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsTimeProgramForGradientExist(
            [System.Runtime.InteropServices.In]
			short nKind,
            out int pbExist);

        /// <summary>
        /// ppsaValue is an IntPtr passed by value, so the array pointer the component produces is
        /// written only through the address the caller supplies. The IntPtr variable itself does
        /// not change on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOriginalParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrClassName,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaValue);

        /// <summary>
        /// psaValue is passed as a raw pointer value. The caller must build the SAFEARRAY it points
        /// to and keep it valid for the call, because no managed array is converted here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOriginalParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrClassName,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr psaValue);

        /// <summary>
        /// Returns an interface wrapper, with no BSTR or VARIANT conversion involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTimeProgramCurveInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DDataItem ppMethodCurveItem);

        /// <summary>
        /// bstrDataSourceID selects the curve. The result is an IGUD_2DData wrapper whose native
        /// object lives as long as the wrapper holds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTimeProgramCurve(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrDataSourceID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DData ppMethodCurveData);

        /// <summary>
        /// The results slot is a by-value IntPtr, as in GetOriginalParameters, so validation
        /// results reach the caller only through memory the caller points to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateAllParameters(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaResults);

        /// <summary>
        /// pIUnkDst is typed object and marshaled as IUnknown, so the compiler accepts any
        /// argument. A managed object that is not COM-visible would be exposed through a COM
        /// callable wrapper, and whether the component accepts it is decided at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CompareParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkDst,
            out uint pdwResult);

        /// <summary>
        /// The IGUC_CommunicationEngine form has the same signature and is an explicit
        /// implementation, so the static type of the reference picks between the two native
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ChangeEndTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lTime);

        /// <summary>
        /// The IGUC_Config interface has its own explicit ClearDirty. Calling it on the class
        /// variable always reaches this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearDirty();

        /// <summary>
        /// dwUsage comes after the out parameter, so positional calls must use the order (out
        /// result, usage). The IGUC_Config version is a separate explicit implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAllParametersString(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// pbstrValue is an out BSTR converted to string and freed by the marshaler. An explicit
        /// IGUC_Config twin exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetParameterString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Same shape as GetProgram with an added unsigned usage value at the end. The returned
        /// program is a separate wrapper from any obtained through GetProgram.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgramString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgram ppIGUD_TimeProgram,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Combines GetProgramStep's unit ID and line number with a trailing dwUsage. The line
        /// number is passed unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgramStepString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgramLineData ppIGUD_TimeProgramLineData,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// A separate count from GetProgramStepCount, returned as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProgramStepStringCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out int plCount);

        /// <summary>
        /// The count is a 16-bit short, so the largest value it can report is 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLineCount(
            out short pnLineCount);

        /// <summary>
        /// The config info object comes back as an interface wrapper. Its native lifetime follows
        /// that wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfigInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigInfo ppIGUD_ConfigInfo);

        /// <summary>
        /// Same return type as GetConfigInfo, obtained through a distinct native method, so the two
        /// results are not assumed to be the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProvidedConfigInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigInfo ppIGUD_ConfigInfo);

        /// <summary>
        /// Explicit implementation, reachable only as ((IGUC_Config)obj).SetParameter(id, v). The
        /// runtime queries the component for IGUC_Config and calls that interface's own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Reached only through an IGUC_Config reference. A call on the class variable binds the
        /// public GetParameter instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.GetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// Explicit IGUC_Config form of IsParamValid, with identical marshaling of the error
        /// message BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Explicit IGUC_Config form of GetParamRange. Its array slots are by-value IntPtrs here
        /// too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.GetParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// Explicit IGUC_Config form. The parameter object is handed over as an interface pointer,
        /// not copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.SetAllParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter);

        /// <summary>
        /// Explicit IGUC_Config form, returning a fresh runtime callable wrapper each time the call
        /// returns an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.GetAllParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter);

        /// <summary>
        /// Returns two results at once: a BSTR converted to string and an unsigned 32-bit code.
        /// nComparisonLevel is a 16-bit short passed as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CompareConfig(
            [System.Runtime.InteropServices.In]
			short nComparisonLevel,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult,
            out uint pdwResult);

        /// <summary>
        /// lFlag is a 32-bit int. The value returns as a VARIANT converted to a .NET object, so its
        /// runtime type can vary from call to call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProperty(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lFlag,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// pbIsPermitted is an out int, not a bool. The IGUC_ConfigUI version is a separate
        /// explicit implementation with the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CanModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUD_UnitInfo,
            out int pbIsPermitted);

        /// <summary>
        /// Overloaded with the two-argument ModifyUnit further down. Passing out short as a third
        /// argument selects this form, which also returns pnMsgNum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUD_UnitInfo,
            [System.Runtime.InteropServices.In]
			int bInitProperty,
            out short pnMsgNum);

        /// <summary>
        /// Same IGUD_UnitInfo and short index shape as DoModifyUnit, but returns a message object.
        /// The index is not range-checked before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetModifyUnitMessage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_DisplayMessageInfo ppIGUD_DisplayMessageInfo);

        /// <summary>
        /// Nothing is returned apart from success or failure, which surfaces as an exception if the
        /// component reports an error HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			short nIndex);

        /// <summary>
        /// pIUnkConfigDes is an untyped IUnknown, so the compiler accepts any object. The
        /// ILSSSynchronizeData interface has its own explicit CopyTo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkConfigDes);

        /// <summary>
        /// Returns the connection information as a string converted from the component's BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConnectInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnectInfo);

        /// <summary>
        /// nMode is a 16-bit short sent beside the connection string. Neither is validated on the
        /// managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConnectInfo(
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConnectInfo);

        /// <summary>
        /// pbResult sits between the input and the text output, so positional calls read (input,
        /// out int, out string).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CompareConnectInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConnectInfo,
            out int pbResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult);

        /// <summary>
        /// Two separate out BSTRs are filled in one call, in the order shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayConnectInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnect,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnectInfo);

        /// <summary>
        /// lParam is a 32-bit int forwarded without interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset(
            [System.Runtime.InteropServices.In]
			int lParam);

        /// <summary>
        /// Explicit IGUC_Config form of ClearDirty, invoked only through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.ClearDirty();

        /// <summary>
        /// pnCount is ref short with no In or Out attribute. Because short is blittable, it is
        /// passed by address in both directions. C# needs the variable assigned before the call,
        /// for example short n = 0; GetAnimationCount(ref n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAnimationCount(
            ref short pnCount);

        /// <summary>
        /// nIndex has no [In] attribute, but by-value parameters go in only anyway. pnKind is ref
        /// short, so the caller's starting value is visible to the component and its write comes
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAnimationInfo(
            short nIndex,
            ref short pnKind);

        /// <summary>
        /// The count is a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValidateConfigNum(
            out short pnNum);

        /// <summary>
        /// The three-argument overload returns a flag and a message object. The one-argument
        /// IsValidateConfig(out int) further down has a separate native slot and is chosen only
        /// when a single out int is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValidateConfig(
            [System.Runtime.InteropServices.In]
			short nIndex,
            out int pbResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_DisplayMessageInfo ppIGUD_DisplayMessageInfo);

        /// <summary>
        /// The short index is forwarded unchecked. The managed code does not tie it to the count
        /// from GetValidateConfigNum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoValidateConfig(
            [System.Runtime.InteropServices.In]
			short nIndex);

        /// <summary>
        /// Counterpart in shape to SetInstrumentCategory, returning a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstrumentCategory(
            out short pnType);

        /// <summary>
        /// Takes four inputs and one out string. The IServerAcquisition version is an explicit
        /// implementation with the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLinkupInstrumentList(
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
        /// Explicit IGUC_Config form of GetAllParametersString, with dwUsage after the out
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.GetAllParametersString(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Explicit IGUC_Config form of GetParameterString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Config.GetParameterString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Returns an interface wrapper, with no data conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMonitorLayout(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_MonitorLayout ppIGUD_MonitorLayout);

        /// <summary>
        /// Returns an interface wrapper like GetMonitorLayout, from a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMonitorTableStyle(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_MonitorTableStyle ppIGUD_MonitorTableStyle);

        /// <summary>
        /// Overloaded with AllocateBuffer(IGUD_ToolBarButton). Both take interface types, so
        /// AllocateBuffer(null) does not compile; a cast such as
        /// AllocateBuffer((IGUD_MonitorData)null) picks this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AllocateBuffer(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// The data object is an [In] interface pointer, so the reference cannot be replaced by the
        /// call. Anything the component produces has to reach the caller through that object's own
        /// members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMonitorData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// Same argument type as AllocateBuffer(IGUD_MonitorData), through a separate native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AllocateBufferDetail(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// Like GetMonitorData, this can only change the passed object's state and never the
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMonitorDataDetail(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_MonitorData pIGUD_MonitorData);

        /// <summary>
        /// Explicit IGUC_Monitor form of SetParameter, reached only through an IGUC_Monitor
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Monitor.SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Explicit IGUC_Monitor form of IsParamValid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Monitor.IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Explicit IGUC_Monitor form of IsActualParamValid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_Monitor.IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// wData is an unsigned 16-bit value from 0 to 65535, so a negative int needs a cast:
        /// unchecked((ushort)-1) sends 65535. IGUC_CommunicationEngine and IServerAcquisition each
        /// have their own explicit form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			ushort wData);

        /// <summary>
        /// The toolbar object is passed in as an interface. Any result has to come back through
        /// that object's own members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBarData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarBar pIGUDToolBarBar);

        /// <summary>
        /// Toolbar overload of AllocateBuffer. With a typed IGUD_ToolBarButton argument, overload
        /// resolution always picks this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AllocateBuffer(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarButton pIGUDToolBarButton);

        /// <summary>
        /// nMode is a 16-bit short sent after the button object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetButtonData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ToolBarButton pIGUDToolBarButton,
            [System.Runtime.InteropServices.In]
			short nMode);

        /// <summary>
        /// Overloaded with OnCommand(uint, ref object) further down. A call without ref binds here,
        /// and vtValue is converted to a VARIANT for input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCommand(
            [System.Runtime.InteropServices.In]
			uint nID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// nID is unsigned 32-bit. pbCanCommand returns as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CanCommand(
            [System.Runtime.InteropServices.In]
			uint nID,
            out int pbCanCommand);

        /// <summary>
        /// The one-string form. StartSystemCheck(string, string) further down is a separate
        /// overload that also passes bstrParamID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition);

        /// <summary>
        /// The no-argument form. StopSystemCheck(string) further down is a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopSystemCheck();

        /// <summary>
        /// The no-argument form. ClearSystemCheckStatus(string) further down is a separate
        /// overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSystemCheckStatus();

        /// <summary>
        /// The answer returns as a raw int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CanRunSystemCheck(
            out int pbCanRunSystemCheck);

        /// <summary>
        /// No arguments and no result. Only success or failure is observable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StandbySystemCheck();

        /// <summary>
        /// plPercent is a plain 32-bit int. The managed side does not clamp it to 0..100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSystemCheckStatus(
            out int plPercent);

        /// <summary>
        /// Returns a status string and a percentage together, in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSystemCheckProgress(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSysChkStatus,
            out int plPercent);

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TerminateSystemCheck();

        /// <summary>
        /// The result comes back as a string converted from a BSTR. ParseSystemCheckResult accepts
        /// a string of that kind as its bstrSysChkResult input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSystemCheckResult(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSysChkResult);

        /// <summary>
        /// bSystemLanguage is a raw int. The input result string and the output text are separate
        /// BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParseSystemCheckResult(
            [System.Runtime.InteropServices.In]
			int bSystemLanguage,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrSysChkResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrText);

        /// <summary>
        /// The summary is unsigned 32-bit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSystemCheckSummary(
            out uint pdwSummary);

        /// <summary>
        /// pdwEstimateTime is unsigned 32-bit, so large estimates near 4294967295 do not turn
        /// negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEstimateTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition,
            out uint pdwEstimateTime);

        /// <summary>
        /// Marshaled as IUnknown, so the compiler accepts any object and the component decides at
        /// run time whether it can use it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCommObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkComm);

        /// <summary>
        /// hwndParent is passed by reference as the wire form RemotableHandle rather than an
        /// IntPtr, so the caller must supply a variable of that struct type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenPort(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrPortInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hwndParent);

        /// <summary>
        /// vtUnkFileObject is a VARIANT, so a COM object passed here is wrapped as VT_DISPATCH or
        /// VT_UNKNOWN depending on the interfaces it supports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDevice(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtUnkFileObject);

        /// <summary>
        /// No arguments. Only success or failure is observable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClosePort();

        /// <summary>
        /// Same shape as IsPortOpened, one out int, but a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsConnected(
            out int pbConnected);

        /// <summary>
        /// The version text is a string converted from the component's BSTR. Its format is not
        /// parsed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrVersion);

        /// <summary>
        /// Returns a string converted from a BSTR and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetName(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrName);

        /// <summary>
        /// Returns a string converted from a BSTR and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetModel(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrModel);

        /// <summary>
        /// Returns a string converted from a BSTR and freed by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSerial(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrSerial);

        /// <summary>
        /// lParam is passed by value as declared, with no managed interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Download(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.LONG_PTR")]
			int lParam);

        /// <summary>
        /// Both directions use VARIANTs. For example, an object[] argument is sent as a SAFEARRAY
        /// of VARIANTs and a string[] as a SAFEARRAY of BSTRs, while pvtListRightOut comes back
        /// converted to whatever .NET type matches the component's VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Upload(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtListRightIn,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtListRightOut);

        /// <summary>
        /// Three inputs, then two outputs. The validation result returns as a converted VARIANT, so
        /// its .NET type is known only at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckStandbyAnalysis(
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
        /// Both arguments are BSTRs copied for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StandbyAnalysis(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrInjectInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLBatchInfo);

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartAnalysis();

        /// <summary>
        /// lStopMode is a 32-bit int forwarded unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAnalysis(
            [System.Runtime.InteropServices.In]
			int lStopMode);

        /// <summary>
        /// The answer returns as a raw int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CanRunAnalysis(
            out int pbCanRunAnal);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of ChangeEndTime, with the same string and int
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.ChangeEndTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lTime);

        /// <summary>
        /// plTime is a signed 32-bit int, unlike the unsigned times returned by GetTotalRunTime and
        /// GetDataAcquisitionTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetExtendableTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int plTime);

        /// <summary>
        /// The inject info string is copied into a BSTR for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartPlot(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrInjectInfo);

        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetEquipment();

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of SetControlStatus, with the same unsigned
        /// 16-bit data value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.In]
			ushort wData);

        /// <summary>
        /// pwData returns as an unsigned 16-bit value, the same type SetControlStatus takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            out ushort pwData);

        /// <summary>
        /// pdwStatus is unsigned 32-bit and returned without interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSystemStatus(
            out uint pdwStatus);

        /// <summary>
        /// The three-argument form. ExeCmd(string, string, int, out string) further down adds lMode
        /// and is chosen whenever an int is passed third.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrOut);

        /// <summary>
        /// Has no out parameter and no return value, so the only answer a caller gets is whether
        /// the call completes or throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CanExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        /// <summary>
        /// Takes two strings and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Control(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of SetParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of GetParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.GetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// Same signature as GetParameter but a distinct native method. The value returns as a
        /// converted VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MonitorParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of IsParamValid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of IsActualParamValid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of IsParamAvailable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.IsParamAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsOK);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of GetParamRange, with the same by-value IntPtr
        /// array slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.GetParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// Explicit IGUC_CommunicationEngine form of GetActualParamRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_CommunicationEngine.GetActualParamRange(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out short pnParamRangeMode,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaListValue,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaMinMaxStepValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtXMLRange,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtDefault);

        /// <summary>
        /// lAction is a 32-bit int, and the result is a raw int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckReadyToDo(
            [System.Runtime.InteropServices.In]
			int lAction,
            out int pbCanReadyToDo);

        /// <summary>
        /// The XML text is passed as a BSTR and not parsed or checked here. IServerAcquisition has
        /// its own explicit StartUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartUp(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLStartUpData);

        /// <summary>
        /// The XML is passed through untouched. IServerAcquisition has its own explicit ShutDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShutDown(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLShutDownData);

        /// <summary>
        /// pvtBuffer comes back as a converted VARIANT. If the component returns a SAFEARRAY of
        /// bytes, it arrives as byte[]. lSize is sent by value and plActual returned separately, so
        /// the managed code does not relate either to the array's real length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadFileFromInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFileName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// vtBuffer and lSize are independent. For example, a 512-byte array with lSize 256 sends
        /// both values unchanged, and the managed side does not reconcile them. plActual returns
        /// the component's own count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteFileToInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFileName,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// Both array slots are by-value IntPtrs, so nothing is copied back into the arguments
        /// themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAdditionalDataList(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaProgID,
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaStgName);

        /// <summary>
        /// The XML baseline text is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBaseLineCheckInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLBaseLine);

        /// <summary>
        /// The error object goes in as an interface pointer, and pbProcessed returns as a raw int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RequestErrorProcess(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ErrorInfo pIGUD_ErrorInfo,
            out int pbProcessed);

        /// <summary>
        /// Three BSTR inputs, no outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BroadcastedProcess(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrBroadcastedIndfo);

        /// <summary>
        /// The parameterless overload. AutoConfig(string, out string) further down is a separate
        /// native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AutoConfig();

        /// <summary>
        /// The notify data is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NotifyBatchEnd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrNotifyData);

        /// <summary>
        /// The notify data is passed as a BSTR. Nothing on the managed side ties this call to
        /// NotifyBatchEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NotifyBatchStart(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrNotifyData);

        /// <summary>
        /// vtReserved is still marshaled as a VARIANT, so null goes as an empty VARIANT.
        /// IServerAcquisition has its own explicit form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PresetMaintenanceParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParam,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtReserved);

        /// <summary>
        /// Both inputs are BSTRs. The second is passed as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StandbyPlot(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLPlotInfo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrReserved2);

        /// <summary>
        /// Same signature as IsConnected, so only the method name picks which native method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPortOpened(
            out int pbConnected);

        /// <summary>
        /// The parameter ID is passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearInstError(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);

        /// <summary>
        /// The second argument is an untyped IUnknown, so any object compiles. The identifier
        /// string is sent beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAssistantObject(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrIdntifier,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnknown);

        /// <summary>
        /// hwndParent is passed by reference as RemotableHandle, like in OpenPort, and lMode
        /// follows as a 32-bit int. Unlike OpenPort, no port info string is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenPortEx(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hwndParent,
            [System.Runtime.InteropServices.In]
			int lMode);

        /// <summary>
        /// The item returns as an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get2DInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DDataItem ppIGUD_2DDataItem);

        /// <summary>
        /// dwFlag is unsigned 32-bit. pvValue returns as a converted VARIANT whose .NET type
        /// depends on what the component puts in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			uint dwFlag,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvValue);

        /// <summary>
        /// pvValue is ref but carries only [In]. Because a VARIANT is not blittable, the value is
        /// marshaled in only, and changes made by the component are not copied back into the
        /// caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetData(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			uint dwFlag,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvValue);

        /// <summary>
        /// Returns an XML string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSampleIntroductionMap(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrXMLSampleIntroductionMap);

        /// <summary>
        /// The out flag sits second, before the two inputs, so a positional call looks like
        /// LaunchMapSetting(id, out int updated, 0, 0).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LaunchMapSetting(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsUpdated,
            [System.Runtime.InteropServices.In]
			int lParam1,
            [System.Runtime.InteropServices.In]
			int Param2);

        /// <summary>
        /// Returns an XML string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrXMLSamplerDisplayInfo);

        /// <summary>
        /// Takes the ID and an XML value and returns error text as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateDisplayInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLSamplerValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrInfo);

        /// <summary>
        /// The overload with a short mode. GetPageCount(string, out int) and GetPageCount(out int)
        /// are separate native methods picked by the argument list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            out int plCount);

        /// <summary>
        /// ppvPPage returns a raw native pointer with no wrapper or reference counting. The
        /// DeletePage overload with the same string, short and int leading arguments takes such a
        /// pointer back as pvPPage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nEditMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        /// <summary>
        /// The short mode and int index are forwarded unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageOrder(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// pvPPage is passed as a raw pointer value. The managed side does not check that it came
        /// from the matching GetPage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeletePage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// Takes a parameter ID and a short display mode and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModalDialog(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			short nDispMode);

        /// <summary>
        /// The display mode is a 16-bit short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoModalConnectInfoDialog(
            [System.Runtime.InteropServices.In]
			short nDispMode);

        /// <summary>
        /// The two-argument overload, with no mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int plCount);

        /// <summary>
        /// The overload taking string, int and short. ppvPPage is a raw pointer as in the other
        /// GetPage forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        /// <summary>
        /// The DeletePage overload matching GetPage(string, int, short, ...), with no mode
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeletePage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// Returns the tree as an interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUnitTreeInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigTree ppIGUDConfigTree);

        /// <summary>
        /// Returns a separate tree object from the one given by GetUnitTreeInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProvidedUnitTreeInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigTree ppIGUD_ConfigTree);

        /// <summary>
        /// Explicit IGUC_ConfigUI form of CanModifyUnit. Through the class type the public
        /// CanModifyUnit is bound instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_ConfigUI.CanModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            out int pbIsPermited);

        /// <summary>
        /// The two-argument overload with no out message count. It is chosen when no third argument
        /// is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			int bInitProperty);

        /// <summary>
        /// The one-argument overload. It returns only the flag, with no index or message object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValidateConfig(
            out int pbResult);

        /// <summary>
        /// The parameterless-input GetPageCount. IGUC_SystemCheckUI has an explicit
        /// GetPageCount(out int) with the same signature, reached only through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageCount(
            out int plCount);

        /// <summary>
        /// Overloaded with GetPage(int, short, ...) further down. GetPage(0, 1, out p, out u) binds
        /// here because the int literal is an exact match, so reaching the short form needs an
        /// explicit cast such as (short)1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			int lDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        /// <summary>
        /// The two-argument DeletePage. IGUC_SystemCheckUI has its own explicit DeletePage with the
        /// same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeletePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// pvObject is a raw pointer, and hParentWnd is passed by reference as RemotableHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateStatusButton(
            [System.Runtime.InteropServices.In]
			short nIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvObject,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wireHWND")]
			ref RemotableHandle hParentWnd);

        /// <summary>
        /// The string and int overload of GetPageOrder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageOrder(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// Explicit IGUC_SystemCheckUI form, reached only through that interface. The public
        /// GetPageCount(out int) is a separate slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_SystemCheckUI.GetPageCount(
            out int plCount);

        /// <summary>
        /// The short display mode is what separates this overload from GetPage(int, int, ...), so
        /// callers pass a short typed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        /// <summary>
        /// The int-only overload of GetPageOrder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageOrder(
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// Explicit IGUC_SystemCheckUI form of DeletePage(int, IntPtr).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGUC_SystemCheckUI.DeletePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// The count is a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaintenancePageCount(
            out int plCount);

        /// <summary>
        /// Like GetPage(int, short, ...), but a distinct native method. ppvPPage is a raw pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaintenancePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			short nDispMode,
            out System.IntPtr ppvPPage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrUnit);

        /// <summary>
        /// Takes an int index and returns an int order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaintenancePageOrder(
            [System.Runtime.InteropServices.In]
			int lIndex,
            out int plOrder);

        /// <summary>
        /// pvPPage is passed as a raw pointer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteMaintenancePage(
            [System.Runtime.InteropServices.In]
			int lIndex,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvPPage);

        /// <summary>
        /// Takes an XML parameter string and returns a result string, both as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Func(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLFuncParam,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult);

        /// <summary>
        /// Returns one string of data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrData);

        /// <summary>
        /// Passes one string of data as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Set(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrData);

        /// <summary>
        /// Explicit ILSSSynchronizeData form of CopyTo. Only a cast to that interface reaches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ILSSSynchronizeData.CopyTo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkDes);

        /// <summary>
        /// From the managed side this is an ordinary COM call that returns when the component's
        /// method returns. Any further asynchrony happens inside the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AsynchronousCall(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand);

        /// <summary>
        /// The overload that takes a template string and returns a result string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AutoConfig(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConfigTemp,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConfigResult);

        /// <summary>
        /// The four-argument ExeCmd, selected whenever an int lMode is supplied third.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExeCmd(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCommand,
            [System.Runtime.InteropServices.In]
			int lMode,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrOut);

        /// <summary>
        /// Explicit IServerAcquisition form of GetLinkupInstrumentList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.GetLinkupInstrumentList(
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
        /// The five-argument overload, which adds a leading bstrParamID before the file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadFileFromInstrument(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrFName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtBuffer,
            [System.Runtime.InteropServices.In]
			int lSize,
            out int plActual);

        /// <summary>
        /// Explicit IServerAcquisition form of SetControlStatus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.SetControlStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			ushort wData);

        /// <summary>
        /// Explicit IServerAcquisition form of SetParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Explicit IServerAcquisition form of ShutDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.ShutDown(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLShutDownData);

        /// <summary>
        /// Explicit IServerAcquisition form of StartUp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.StartUp(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrXMLStartUpData);

        /// <summary>
        /// The six-argument overload with a leading bstrParamID. Buffer and size are sent
        /// independently, as in the shorter form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteFileToInstrument(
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
        /// Selected when the caller writes ref. Because the parameter carries only [In], the
        /// VARIANT is marshaled in only, and the caller's variable is not updated by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnCommand(
            [System.Runtime.InteropServices.In]
			uint unID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtValue);

        /// <summary>
        /// Explicit IServerAcquisition form of PresetMaintenanceParameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IServerAcquisition.PresetMaintenanceParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParam,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtReserved);

        /// <summary>
        /// The two-string overload of StartSystemCheck.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrCondition);

        /// <summary>
        /// The overload that takes a parameter ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopSystemCheck(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);

        /// <summary>
        /// The overload that takes a parameter ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearSystemCheckStatus(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID);

        /// <summary>
        /// pvContext is a raw pointer passed through unchanged, and the notify data goes as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnNotify(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_NotifyData pIGUD_NotifyData);

        /// <summary>
        /// Three BSTRs and a raw context pointer, with no outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnBroadcastInterInst(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrMode,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrBroadcastedInfo);

        /// <summary>
        /// The error info object goes as an interface pointer beside a raw context pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnErrorInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParmID,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_ErrorInfo pIGUD_ErrorInfo);

        /// <summary>
        /// PreserveSig keeps the native signature as written. With a void return, a failure code
        /// from the component is not turned into an exception and never reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnEndAcquisition(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUCIdentifier,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In]
			int bStopped,
            [System.Runtime.InteropServices.In]
			int lParam);

        /// <summary>
        /// Also PreserveSig, so, as with OnEndAcquisition, a failing result is not raised and the
        /// caller cannot see it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnStartAcquisition(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUCIdentifier,
            [System.Runtime.InteropServices.In]
			System.IntPtr pvContext,
            [System.Runtime.InteropServices.In]
			int lParam);

        /// <summary>
        /// The defaults are compiled into each call site. Omitted arguments send 0 for nUnitIndex,
        /// nLineNumber and nGUMIndex, and the string "0" (not null) for
        /// bstrUnitName and bstrGUMName. Editing a default here changes nothing for existing
        /// callers until they are recompiled. pvtCurrentValue is in/out: whatever the caller's
        /// variable holds goes to the component as a VARIANT, with null sent as VT_EMPTY, and the
        /// component's value is copied back into the variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValue_CFG(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtCurrentValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// vtNewValue is in only, so the caller's value never changes. The optional arguments
        /// behave as described for GetValue_CFG.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValue_CFG(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// Same in/out VARIANT and compile-time defaults as GetValue_CFG, through a separate native
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValue_MET(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtCurrentValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// In-only counterpart of GetValue_MET, with the same defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValue_MET(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// Same marshaling and defaults as GetValue_CFG, through its own native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValue_COE(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtCurrentValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// In-only counterpart of GetValue_COE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetValue_COE(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// Same in/out VARIANT and defaults as GetValue_COE. A caller's starting value is sent in
        /// before the component's value replaces it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MonitorValue_COE(
            [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			ref object pvtCurrentValue,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamName,
            [System.Runtime.InteropServices.In]
			short nUnitIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitName = "0",
            [System.Runtime.InteropServices.In]
			short nLineNumber = 0,
            [System.Runtime.InteropServices.In]
			short nGUMIndex = 0,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrGUMName = "0");

        /// <summary>
        /// pnBusyStatus is unsigned 32-bit and returned without interpretation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckBusyStatus(
            out uint pnBusyStatus);

        /// <summary>
        /// Nothing on the managed side pairs this call with ReleaseExclusive or releases it when
        /// the wrapper is collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RequestExclusive();

        /// <summary>
        /// No arguments. The managed side does not track whether RequestExclusive was called first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseExclusive();

        /// <summary>
        /// Volumes are 32-bit floats, so a double literal needs an f suffix or a cast: 10.5 must be
        /// written 10.5f. bPerformLookAhead is a raw int flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DrawSample(
            [System.Runtime.InteropServices.In]
			float fInjectionVolume,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrSampleLocation,
            [System.Runtime.InteropServices.In]
			int bPerformLookAhead,
            [System.Runtime.InteropServices.In]
			float fNextInjectionVolume,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrNextSampleLocation);

        /// <summary>
        /// Typed object and marshaled as IUnknown, so the compiler accepts any argument despite the
        /// parameter's name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIGUD_SystemParameter);

        /// <summary>
        /// [In, Out] ref object as IUnknown: the caller's object goes in, and the component's
        /// interface pointer comes back into the same variable, replacing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOfflineConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			ref object ppIGUD_SystemParameter);

        /// <summary>
        /// The parameter object is an untyped IUnknown, and lParam is unsigned 32-bit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateConfigParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIGUD_SystemParameter_CFG,
            [System.Runtime.InteropServices.In]
			uint lParam);

        /// <summary>
        /// Turns a supplied VARIANT value into display text for the given usage. The input value is
        /// converted from its runtime type, so an int and a double may format differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValueString_CFG(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrStringValue);

        /// <summary>
        /// Same shape as GetValueString_CFG, through a separate native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetValueString_MET(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtNewValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrStringValue);

        /// <summary>
        /// The out count comes first and the three times follow as doubles, for example
        /// CalculateSolventVolume(out int n, 0.0, 10.0, 0.0).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalculateSolventVolume(
            out int numSolventData,
            [System.Runtime.InteropServices.In]
			double dPreInjectionTime,
            [System.Runtime.InteropServices.In]
			double dRunTime,
            [System.Runtime.InteropServices.In]
			double dPostInjectionTime);

        /// <summary>
        /// The index is the last argument, after three outputs, so a positional call reads
        /// GetSolventData(out label, out pump, out volume, i).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSolventData(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string solventLabel,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pumpName,
            out double dSolventVolume,
            [System.Runtime.InteropServices.In]
			int nSolventIndex);

        /// <summary>
        /// The log returns as one string converted from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInstrumentLog(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrLog);

        /// <summary>
        /// No arguments and no result. Only success or failure is observable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopInstrument();
    }
}
