/*
 * Declares a COM interface that reads and writes values by name in three groups, each with a Get
 * and a Set call. It adds a monitor read, a busy query, a pair of exclusive-access calls and a
 * sample draw. Every value call names its value with a BSTR and addresses it further by unit index
 * and name, line number, and GUM index and name, all with C# defaults. Values cross as VARIANTs:
 * getters take theirs by reference, in and out, and setters take theirs by value. With
 * InterfaceIsIUnknown the calls follow IUnknown's in declaration order, and that order fixes each
 * vtable slot.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4775D749-0C1E-4CAE-B96C-44D02209828F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWTS_ServerDirectAccess
    {
        /// <summary>
        /// The defaults are compiled into each C# call site. A caller that omits the trailing
        /// arguments sends 0 for each short and the string "0", not null or an empty string, for
        /// each name. A native COM caller gets no defaults and must pass all seven arguments. The
        /// caller's VARIANT goes in and the callee's comes back in the same variable.
        /// </summary>
        void GetValue_CFG(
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
        /// Mirrors GetValue_CFG, but the value comes first and is passed by value, so nothing but
        /// the HRESULT comes back.
        /// </summary>
        void SetValue_CFG(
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
        /// Has the same shape as the _CFG pair. In SimulatedLC2040 this pair reads and writes the
        /// method store, while the _CFG pair uses the configuration store.
        /// </summary>
        void GetValue_MET(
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

        void SetValue_MET(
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
        /// In SimulatedLC2040 the _COE calls and MonitorValue_COE all reach the store of the
        /// instrument's actual values.
        /// </summary>
        void GetValue_COE(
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

        void SetValue_COE(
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
        /// Has the same signature as GetValue_COE; SimulatedLC2040 answers both from the same
        /// store, so there they return the same value.
        /// </summary>
        void MonitorValue_COE(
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
        /// Returns a 32-bit unsigned status. SimulatedLC2040 gives 1 between RequestExclusive and
        /// ReleaseExclusive and 0 otherwise.
        /// </summary>
        void CheckBusyStatus(
            out uint pnBusyStatus);

        /// <summary>
        /// In SimulatedLC2040 order matters: a second RequestExclusive before ReleaseExclusive
        /// throws InvalidOperationException.
        /// </summary>
        void RequestExclusive();

        /// <summary>
        /// In SimulatedLC2040 this clears the flag whether or not access was held, and it never
        /// throws.
        /// </summary>
        void ReleaseExclusive();

        /// <summary>
        /// Both volumes are 4-byte floats, so 0.1 is held only approximately and widens to about
        /// 0.100000001 as a double, as SimulatedLC2040's log shows. bPerformLookAhead is a 32-bit
        /// int, not a bool.
        /// </summary>
        void DrawSample(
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
    }
}
