namespace SKYPECONTACTSLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The event interface of the Skype contact combo control. The control calls these through
    /// IDispatch by DispId on the sink that the wrapper connects.
    /// </summary>
    [Guid("23462A2F-760E-442B-842E-6C601621A44D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), ComImport]
    public interface _DSkypeContactComboEvents
    {
        [DispId(1)]
        void SelectionChange(SKYPE4COMLib.User user);
        [DispId(2)]
        void OnlineStatusChange(SKYPE4COMLib.User user, SKYPE4COMLib.TOnlineStatus status);
        [DispId(3)]
        void CallStatusChange(SKYPE4COMLib.Call call, SKYPE4COMLib.TCallStatus status);
        [DispId(4)]
        void ConnectionStatus(int isConnected);
        [DispId(5)]
        void LoadingFinished();
    }

    /// <summary>
    /// The event interface of the Skype contact list control.
    /// </summary>
    [Guid("8E5099D4-39B8-4B75-9E75-08A2E2A860BC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(4096), ComImport]
    public interface _DSkypeContactListEvents
    {
        [DispId(1)]
        void SelectionChange(SKYPE4COMLib.UserCollection users);
        [DispId(2)]
        void OnlineStatusChange(SKYPE4COMLib.User user, SKYPE4COMLib.TOnlineStatus status);
        [DispId(3)]
        void CallStatusChange(SKYPE4COMLib.Call call, SKYPE4COMLib.TCallStatus status);
        [DispId(4)]
        void ConnectionStatus(int isConnected);
        [DispId(5)]
        void CustomEvent(string id, SKYPE4COMLib.UserCollection users);
        [DispId(6)]
        void LoadingFinished();
        [DispId(7)]
        void DoubleClick(SKYPE4COMLib.User user);
        [DispId(8)]
        void ReturnClick(SKYPE4COMLib.User user);
        [DispId(9)]
        void EscClick();
    }
}
