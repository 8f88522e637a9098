/*
 * Declares the part of the Skype client's COM type library that this program calls: the settings
 * and client interfaces, the user, user collection and call interfaces, and two status enums.
 * Settings and Skype each pair an interface with a CoClass attribute, so C# can create the class
 * through them. Members are matched to the COM object by DispId. TypeLibType 4160 marks an
 * interface as dual and dispatchable, and 2 marks a class as creatable.
 */
namespace SKYPE4COMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The settings interface of the Skype client. Methods are called through its vtable after the
    /// seven IUnknown and IDispatch slots, in the order they are declared here.
    /// </summary>
    [Guid("DACE4CAE-17B5-4916-B4D9-077822746A95"), TypeLibType(4160), ComImport]
    public interface ISettings
    {
        /// <summary>
        /// Id is optional and defaults to "1", so a call with no argument asks about that ringtone.
        /// </summary>
        [DispId(6)]
        bool get_RingToneStatus([In, MarshalAs(UnmanagedType.BStr)] string Id = "1");
        [DispId(7)]
        void set_RingTone([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("1")] string Id, [In, MarshalAs(UnmanagedType.BStr)] string p1);
    }

    [Guid("DACE4CAE-17B5-4916-B4D9-077822746A95"), CoClass(typeof(SettingsClass)), ComImport]
    public interface Settings : ISettings
    {
    }

    /// <summary>
    /// The Skype client itself, which gives its users by name.
    /// </summary>
    [Guid("EF0A523F-5B40-4EB3-96AC-E0100FA4BAF9"), TypeLibType(4160), ComImport]
    public interface ISkype
    {
        /// <summary>
        /// Each call asks the running client for the user with this name.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        User get_User([In, MarshalAs(UnmanagedType.BStr)] string Username = "");
    }

    [Guid("EF0A523F-5B40-4EB3-96AC-E0100FA4BAF9"), CoClass(typeof(SkypeClass)), ComImport]
    public interface Skype : ISkype
    {
    }

    [Guid("DDE68AA1-3819-474B-89E0-12B72D39FA1C"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class SkypeClass : ISkype, Skype
    {
        /// <summary>
        /// InternalCall with extern means the body comes from the runtime, which forwards the call
        /// to the COM object at DispId 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern User get_User([In, MarshalAs(UnmanagedType.BStr)] string Username = "");
    }

    [Guid("F0FF8BC1-F425-4D4F-935A-A9AD3B5E946C"), TypeLibType(4160), ComImport]
    public interface User
    {
        /// <summary>
        /// Read-only; every read calls into the Skype client.
        /// </summary>
        [DispId(5)]
        TOnlineStatus OnlineStatus { get; }
    }

    [Guid("CDD96F91-D344-46D6-8CDB-B9195CE11EF8"), TypeLibType(4160), ComImport]
    public interface UserCollection
    {
    }

    [Guid("AF1FE501-0B65-4D98-84B1-2C877394B962"), TypeLibType(4160), ComImport]
    public interface Call
    {
    }

    /// <summary>
    /// An enum variable can hold any int, so a status outside these two names still arrives;
    /// Connect.SkypeImage shows the offline picture for anything but olsOnline.
    /// </summary>
    public enum TOnlineStatus
    {
        olsOffline = 0,
        olsOnline = 1
    }

    public enum TCallStatus
    {
        /// <summary>
        /// These numbers must equal the values the COM side passes; the gap between 4 and 7 is
        /// allowed.
        /// </summary>
        clsRinging = 4,
        clsFinished = 7
    }
}
