/*
 * Declares IGUC_Config, an IUnknown-based COM interface for configuration objects, parameter
 * access, unit modification, connection info and validation. Several methods take a short index,
 * and two return short counts, so every count and index here is bounded by 32767. No method uses
 * PreserveSig, so each failing HRESULT becomes an exception and out values are set only on
 * success.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CAA783EA-C7BA-4C53-8506-776CBDBB4734")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_Config
    {
        /// <summary>
        /// GetConfigInfo and GetProvidedConfigInfo share one signature, and each returns an
        /// IGUD_ConfigInfo pointer that the runtime wraps; a null pointer arrives as null.
        /// </summary>
        void GetConfigInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigInfo ppIGUD_ConfigInfo);

        void GetProvidedConfigInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_ConfigInfo ppIGUD_ConfigInfo);

        /// <summary>
        /// These four parameter methods repeat IGUC_CommunicationEngine's signatures exactly, yet
        /// they sit in this interface's own vtable slots.
        /// </summary>
        void SetParameter(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);

        void GetParameter(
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

        /// <summary>
        /// As in IGUC_CommunicationEngine.GetParamRange, the two list arguments are raw pointers
        /// with no SAFEARRAY marshalling.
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

        void SetAllParameters(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter);

        void GetAllParameters(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter);

        /// <summary>
        /// Returns both a string and an unsigned 32-bit result for one IGUD_SystemParameter
        /// pointer; the comparison level is a short.
        /// </summary>
        void CompareConfig(
            [System.Runtime.InteropServices.In]
			short nComparisonLevel,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_SystemParameter pIGUD_SystemParameter,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult,
            out uint pdwResult);

        void GetProperty(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.In]
			int lFlag,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// CanModifyUnit, ModifyUnit, GetModifyUnitMessage and DoModifyUnit all take an
        /// IGUD_UnitInfo pointer. ModifyUnit returns a short, and the two later methods take a
        /// short index alongside the same kind of unit pointer.
        /// </summary>
        void CanModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUD_UnitInfo,
            out int pbIsPermitted);

        void ModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUD_UnitInfo,
            [System.Runtime.InteropServices.In]
			int bInitProperty,
            out short pnMsgNum);

        void GetModifyUnitMessage(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			short nIndex,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_DisplayMessageInfo ppIGUD_DisplayMessageInfo);

        void DoModifyUnit(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			IGUD_UnitInfo pIGUDUnitInfo,
            [System.Runtime.InteropServices.In]
			short nIndex);

        /// <summary>
        /// The target is a plain IUnknown pointer, so the declaration places no limit on which COM
        /// object can be passed.
        /// </summary>
        void CopyTo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			object pIUnkConfigDes);

        void GetConnectInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnectInfo);

        void SetConnectInfo(
            [System.Runtime.InteropServices.In]
			short nMode,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConnectInfo);

        /// <summary>
        /// Returns both an int and a string for one input string.
        /// </summary>
        void CompareConnectInfo(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrConnectInfo,
            out int pbResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrResult);

        void GetDisplayConnectInfo(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnect,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrConnectInfo);

        void Reset(
            [System.Runtime.InteropServices.In]
			int lParam);

        void ClearDirty();

        /// <summary>
        /// Unlike most outputs here, pnCount is ref: the caller's value is passed in and the
        /// callee's value is copied back, so C# requires the variable to be assigned before the
        /// call.
        /// </summary>
        void GetAnimationCount(
            ref short pnCount);

        /// <summary>
        /// nIndex has no [In] attribute, but as a by-value short it is still passed in only. pnKind
        /// is ref, like pnCount above.
        /// </summary>
        void GetAnimationInfo(
            short nIndex,
            ref short pnKind);

        /// <summary>
        /// The count comes back as a short, so it is at most 32767.
        /// </summary>
        void GetValidateConfigNum(
            out short pnNum);

        /// <summary>
        /// Returns an int and an IGUD_DisplayMessageInfo pointer, the same type
        /// GetModifyUnitMessage gives.
        /// </summary>
        void IsValidateConfig(
            [System.Runtime.InteropServices.In]
			short nIndex,
            out int pbResult,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_DisplayMessageInfo ppIGUD_DisplayMessageInfo);

        void DoValidateConfig(
            [System.Runtime.InteropServices.In]
			short nIndex);

        void GetInstrumentCategory(
            out short pnType);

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
        /// Parameters follow the native vtable signature, so dwUsage comes after the out pointer.
        /// Swapping them in this declaration would make the native side read the wrong argument.
        /// </summary>
        void GetAllParametersString(
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			out IGUD_SystemParameter ppIGUD_SystemParameter,
            [System.Runtime.InteropServices.In]
			uint dwUsage);

        /// <summary>
        /// Returns the parameter as a string rather than the VARIANT that GetParameter gives, and
        /// takes the same unsigned usage value as GetAllParametersString.
        /// </summary>
        void GetParameterString(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			string bstrParamID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			out string pbstrValue,
            [System.Runtime.InteropServices.In]
			uint dwUsage);
    }
}
