/*
 * Receives each _DSkypeContactComboEvents callback, wraps its arguments in a matching
 * event-argument object and forwards it to a Raise method on the owning AxSkypeContactCombo,
 * passing that control as sender so handlers see events from the control.
 */
namespace AxSKYPECONTACTSLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so this object is
    /// exposed only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkypeContactComboEventMulticaster : SKYPECONTACTSLib._DSkypeContactComboEvents
    {
        /// <summary>
        /// Set once by the constructor and dereferenced by every callback, so a null parent makes
        /// each event throw.
        /// </summary>
        private AxSkypeContactCombo parent;

        public AxSkypeContactComboEventMulticaster(AxSkypeContactCombo parent)
        {
            this.parent = parent;
        }

        public virtual void SelectionChange(SKYPE4COMLib.User user)
        {
            _DSkypeContactComboEvents_SelectionChangeEvent e = new _DSkypeContactComboEvents_SelectionChangeEvent(user);
            this.parent.RaiseOnSelectionChange(this.parent, e);
        }

        public virtual void OnlineStatusChange(SKYPE4COMLib.User user, SKYPE4COMLib.TOnlineStatus status)
        {
            _DSkypeContactComboEvents_OnlineStatusChangeEvent e = new _DSkypeContactComboEvents_OnlineStatusChangeEvent(user, status);
            this.parent.RaiseOnOnlineStatusChange(this.parent, e);
        }

        public virtual void CallStatusChange(SKYPE4COMLib.Call call, SKYPE4COMLib.TCallStatus status)
        {
            _DSkypeContactComboEvents_CallStatusChangeEvent e = new _DSkypeContactComboEvents_CallStatusChangeEvent(call, status);
            this.parent.RaiseOnCallStatusChange(this.parent, e);
        }

        /// <summary>
        /// The int flag is passed on unchanged, not converted to bool.
        /// </summary>
        public virtual void ConnectionStatus(int isConnected)
        {
            _DSkypeContactComboEvents_ConnectionStatusEvent e = new _DSkypeContactComboEvents_ConnectionStatusEvent(isConnected);
            this.parent.RaiseOnConnectionStatusEvent(this.parent, e);
        }

        /// <summary>
        /// This event carries no data, so a new empty EventArgs is sent.
        /// </summary>
        public virtual void LoadingFinished()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnLoadingFinished(this.parent, e);
        }
    }
}
