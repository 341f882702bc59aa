/*
 * GUID-only COM interface with no members, returned by GetTimeProgramCurveInfo and usable here
 * only opaquely.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DF27F89C-4344-454A-970B-4A6AFDFBF6D7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_2DDataItem
    {
    }
}
