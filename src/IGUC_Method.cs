/*
 * Declares, by GUID, a COM interface called through an IUnknown-based vtable, one slot per method
 * in declaration order after QueryInterface, AddRef and Release, so moving, adding or retyping a
 * member shifts every later call onto the wrong native function. Its methods cover parameter
 * access by string ID with VARIANT values, time programs and program steps by unit ID,
 * whole-parameter objects, timing queries, and a set of ...String getters that take a trailing
 * uint dwUsage. Every method returns void, so the runtime turns a failing HRESULT into a thrown
 * exception.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CE410BD8-875F-454C-AD28-FD67FC925F74")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Method
    {
        /// <summary>
        /// Takes no arguments, but its position fixes it at the first slot after IUnknown, and
        /// every later slot index counts from here.
        /// </summary>
        void Clear();

        /// <summary>
        /// The ID goes in as a BSTR freed after the call; the value comes back as a VARIANT
        /// converted to a boxed managed object, with an empty VARIANT arriving as null.
        /// </summary>
        void GetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// The managed object is converted to a VARIANT, so its runtime type picks the VARIANT type
        /// the native side sees: a boxed int arrives as VT_I4, a double as VT_R8.
        /// </summary>
        void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        /// <summary>
        /// Message text comes back through an out BSTR that the marshaller converts to a string and
        /// frees; a null BSTR arrives as null.
        /// </summary>
        void IsParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// Same parameter shape as IsParamValid at a separate slot, so the two are not
        /// interchangeable even though a call to either compiles with the same arguments.
        /// </summary>
        void IsActualParamValid(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrErrMsg);

        /// <summary>
        /// The answer is a raw 32-bit int, not a bool, so the caller compares it with zero itself.
        /// </summary>
        void IsParamAvailable(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            out int pbIsOK);

        /// <summary>
        /// The two wirePSAFEARRAY arguments are IntPtrs passed by value: the marshaller neither
        /// allocates, reads nor frees anything behind them, so that memory is handled directly by
        /// the caller and the native side, while mode, XML range and default return through
        /// ordinary out parameters.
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
        /// Identical parameter shape to GetParamRange at its own slot; the same raw-pointer
        /// handling applies to both SAFEARRAY arguments.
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

        /// <summary>
        /// The count comes back as a signed 32-bit int for the given unit ID.
        /// </summary>
        void GetProgramStepCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out int plCount);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, which holds a
        /// reference until it is released or collected.
        /// </summary>
        void GetProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgram ppIGUD_TimeProgram);

        /// <summary>
        /// Takes the same IGUD_TimeProgram type that GetProgram returns; a wrapper from that call
        /// is passed back as its underlying native pointer.
        /// </summary>
        void SetProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgram pIGUD_TimeProgram);

        /// <summary>
        /// Takes only the unit ID and no line arguments.
        /// </summary>
        void ClearProgram(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID);

        /// <summary>
        /// Unlike SetProgramStep, it takes no line number, only the unit ID and the line data
        /// object.
        /// </summary>
        void AddProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgramLineData pIGUD_TimeProgramLineData);

        /// <summary>
        /// The line number is a signed 32-bit int, the same type GetProgramStep and DelProgramStep
        /// use; this declaration places no range on it.
        /// </summary>
        void SetProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_TimeProgramLineData pIGUD_TimeProgramLineData);

        /// <summary>
        /// The line data returns through an out interface pointer, wrapped the same way as the
        /// result of GetProgram.
        /// </summary>
        void GetProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgramLineData ppIGUD_TimeProgramLineData);

        /// <summary>
        /// Takes a starting line and a line count, both signed 32-bit ints, passed as given with no
        /// check on the managed side.
        /// </summary>
        void DelProgramStep(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.In]
			int lLineCount);

        /// <summary>
        /// Returns one IGUD_SystemParameter object rather than separate VARIANTs;
        /// GetAllParametersString has the same out parameter plus a usage value.
        /// </summary>
        void GetAllParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter);

        /// <summary>
        /// Takes the same object type that GetAllParameters returns.
        /// </summary>
        void SetAllParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter);

        /// <summary>
        /// Times here and in GetTotalRunTime are unsigned 32-bit, so a value above 2147483647 stays
        /// positive as uint but turns negative if cast unchecked to int.
        /// </summary>
        void GetDataAcquisitionTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out uint pdwTime);

        /// <summary>
        /// Takes no unit ID, unlike GetDataAcquisitionTime.
        /// </summary>
        void GetTotalRunTime(
            out uint pdwTime);

        /// <summary>
        /// Returns two signed 32-bit ints through separate out parameters.
        /// </summary>
        void GetCycleTimeRange(
            out int plBegin,
            out int plEnd);

        /// <summary>
        /// The argument is a raw int, so any value is sent unchanged; no bool conversion happens.
        /// </summary>
        void AdjustParameters(
            [System.Runtime.InteropServices.In]
			int bClearModifiedFlag);

        /// <summary>
        /// nKind is a 16-bit short, so an int argument needs an explicit cast, and the answer comes
        /// back as a raw 32-bit int.
        /// </summary>
        void IsTimeProgramForGradientExist(
            [System.Runtime.InteropServices.In]
			short nKind,
            out int pbExist);

        /// <summary>
        /// The array pointer is an IntPtr passed by value like the ones in GetParamRange, while the
        /// class name goes in as a BSTR.
        /// </summary>
        void GetOriginalParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrClassName,
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaValue);

        /// <summary>
        /// Here the pointer carries the In attribute, but as an IntPtr it is still passed through
        /// without marshalling.
        /// </summary>
        void SetOriginalParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrClassName,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr psaValue);

        /// <summary>
        /// Takes no input; GetTimeProgramCurve takes a data source ID instead and returns
        /// IGUD_2DData rather than IGUD_2DDataItem.
        /// </summary>
        void GetTimeProgramCurveInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DDataItem ppMethodCurveItem);

        void GetTimeProgramCurve(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrDataSourceID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_2DData ppMethodCurveData);

        /// <summary>
        /// The results pointer follows the same unmarshalled IntPtr pattern as the other
        /// wirePSAFEARRAY parameters.
        /// </summary>
        void ValidateAllParameters(
            [System.Runtime.InteropServices.ComAliasName("GUC_CalvetixLC.wirePSAFEARRAY")]
			System.IntPtr ppsaResults);

        /// <summary>
        /// The destination is passed as a bare IUnknown pointer, so any COM object or wrapped
        /// managed object fits the declared type; the result is an unsigned 32-bit value.
        /// </summary>
        void CompareParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkDst,
            out uint pdwResult);

        /// <summary>
        /// Pairs a parameter ID with a signed 32-bit time value.
        /// </summary>
        void ChangeEndTime(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lTime);

        /// <summary>
        /// Argument-less like Clear, but at its own slot.
        /// </summary>
        void ClearDirty();

        /// <summary>
        /// Starts the group of getters that mirror earlier ones with an extra uint dwUsage, which
        /// here comes after the out parameter rather than first.
        /// </summary>
        void GetAllParametersString(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Unlike GetParameter, the value comes back as a BSTR converted to a string instead of a
        /// VARIANT.
        /// </summary>
        void GetParameterString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Mirrors GetProgram with the extra usage value placed last.
        /// </summary>
        void GetProgramString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgram ppIGUD_TimeProgram,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Mirrors GetProgramStep, with the line number as a signed 32-bit int and the usage value
        /// last.
        /// </summary>
        void GetProgramStepString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            [System.Runtime.InteropServices.In]
			int lLineNo,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_TimeProgramLineData ppIGUD_TimeProgramLineData,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Counts the same way as GetProgramStepCount, as a signed 32-bit int.
        /// </summary>
        void GetProgramStepStringCount(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrUnitID,
            out int plCount);

        /// <summary>
        /// The line count is a 16-bit short, narrower than the 32-bit counts from
        /// GetProgramStepCount and GetProgramStepStringCount.
        /// </summary>
        void GetLineCount(
            out short pnLineCount);
    }
}
