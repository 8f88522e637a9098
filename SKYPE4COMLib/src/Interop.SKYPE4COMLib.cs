/*
 * Declares a COM-imported settings class with no managed method bodies; the runtime forwards each
 * call to the COM object by dispatch ID.
 */
namespace SKYPE4COMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies the COM class to instantiate.
    /// </summary>
    [Guid("B0FE88F0-C92F-46D6-878F-31599BEA944C"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class SettingsClass : ISettings, Settings
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6)]
        public virtual extern bool get_RingToneStatus([In, MarshalAs(UnmanagedType.BStr)] string Id="1");
        /// <summary>
        /// Id is optional and defaults to "1"; p1 is the value sent for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
        public virtual extern void set_RingTone([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("1")] string Id, [In, MarshalAs(UnmanagedType.BStr)] string p1);
    }
}
