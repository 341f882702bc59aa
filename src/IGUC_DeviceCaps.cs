/*
 * Declares IGUC_DeviceCaps, an IUnknown-based COM interface that gets and sets VARIANT capability
 * values keyed by an unsigned 32-bit id.
 */
namespace GUC_CalvetixLC
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BAA6F2D4-A3F4-4ABE-B6C8-E11A2FDD9EE0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGUC_DeviceCaps
    {
        void GetDeviceCaps(
            [System.Runtime.InteropServices.In]
			uint dwID,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			out object pvtValue);

        /// <summary>
        /// The boxed type sets the variant type: (short)1 goes as VT_I2 and reads back as a boxed
        /// short.
        /// </summary>
        void SetDeviceCaps(
            [System.Runtime.InteropServices.In]
			uint dwID,
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object vtValue);
    }
}
