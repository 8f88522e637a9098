/*
 * Receives contact-list event callbacks through the _DSkypeContactListEvents interface and
 * forwards each one to the AxSkypeContactList it was built with. Every callback packs its
 * arguments into an event-args object and calls the matching Raise method on that parent. It
 * passes the parent as sender, so handlers see the wrapper control rather than this sink. No state
 * is kept beyond the parent reference.
 */
namespace AxSKYPECONTACTSLib {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM reaches
    /// this object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSkypeContactListEventMulticaster : global::SKYPECONTACTSLib._DSkypeContactListEvents {
        
        /// <summary>
        /// The constructor accepts any value, and every callback dereferences this field, so a null
        /// parent makes each callback throw.
        /// </summary>
        private AxSkypeContactList parent;
        
        public AxSkypeContactListEventMulticaster(AxSkypeContactList parent) {
            this.parent = parent;
        }
        
        public virtual void SelectionChange(global::SKYPE4COMLib.UserCollection users) {
            _DSkypeContactListEvents_SelectionChangeEvent e = new _DSkypeContactListEvents_SelectionChangeEvent(users);
            this.parent.RaiseOnSelectionChange(this.parent, e);
        }
        
        public virtual void OnlineStatusChange(global::SKYPE4COMLib.User user, global::SKYPE4COMLib.TOnlineStatus status) {
            _DSkypeContactListEvents_OnlineStatusChangeEvent e = new _DSkypeContactListEvents_OnlineStatusChangeEvent(user, status);
            this.parent.RaiseOnOnlineStatusChange(this.parent, e);
        }
        
        public virtual void CallStatusChange(global::SKYPE4COMLib.Call call, global::SKYPE4COMLib.TCallStatus status) {
            _DSkypeContactListEvents_CallStatusChangeEvent e = new _DSkypeContactListEvents_CallStatusChangeEvent(call, status);
            this.parent.RaiseOnCallStatusChange(this.parent, e);
        }
        
        /// <summary>
        /// The connection flag arrives as an int rather than a bool and is passed on unchanged.
        /// </summary>
        public virtual void ConnectionStatus(int isConnected) {
            _DSkypeContactListEvents_ConnectionStatusEvent e = new _DSkypeContactListEvents_ConnectionStatusEvent(isConnected);
            this.parent.RaiseOnConnectionStatusEvent(this.parent, e);
        }
        
        public virtual void CustomEvent(string id, global::SKYPE4COMLib.UserCollection users) {
            _DSkypeContactListEvents_CustomEventEvent e = new _DSkypeContactListEvents_CustomEventEvent(id, users);
            this.parent.RaiseOnCustomEvent(this.parent, e);
        }
        
        /// <summary>
        /// LoadingFinished and EscClick carry no data, so each passes a new empty EventArgs.
        /// </summary>
        public virtual void LoadingFinished() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnLoadingFinished(this.parent, e);
        }
        
        public virtual void DoubleClick(global::SKYPE4COMLib.User user) {
            _DSkypeContactListEvents_DoubleClickEvent e = new _DSkypeContactListEvents_DoubleClickEvent(user);
            this.parent.RaiseOnDoubleClickEvent(this.parent, e);
        }
        
        public virtual void ReturnClick(global::SKYPE4COMLib.User user) {
            _DSkypeContactListEvents_ReturnClickEvent e = new _DSkypeContactListEvents_ReturnClickEvent(user);
            this.parent.RaiseOnReturnClick(this.parent, e);
        }
        
        public virtual void EscClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEscClick(this.parent, e);
        }
    }
}
