/*
 * Member-less COM interface by GUID, taken as the only argument of IGUC_ToolBar.GetBarData.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3FBE95E0-8ECD-44B0-BA56-5B2A3947A5D5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUD_ToolBarBar
    {
    }
}
