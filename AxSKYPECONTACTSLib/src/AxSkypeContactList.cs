/*
 * Wraps a COM contact-list control in the same way as the combo wrapper. CreateSink connects a
 * multicaster to the control, the multicaster calls back into the RaiseOn methods, and each of
 * those invokes its subscribed handlers. The list has nine events instead of five: selection
 * carries a whole user collection, and custom, double-click, return and escape events are added.
 * LoadingFinished and EscClick use plain EventHandler, since their COM members take no parameters.
 * The other seven each pair a delegate with an argument class whose constructor copies the COM
 * arguments into public fields.
 */
namespace AxSKYPECONTACTSLib {
    
    
    /// <summary>
    /// The Windows Forms wrapper of the Skype contact list ActiveX control. Its COM events reach the
    /// .NET events below through AxSkypeContactListEventMulticaster.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{9572115B-6759-4CC2-8400-371F3250FDAA}")]
    public class AxSkypeContactList : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The sink handed to the connection point; it is built with this wrapper, so that its
        /// calls can land in the RaiseOn methods.
        /// </summary>
        private AxSkypeContactListEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only when CreateSink succeeds; DetachSink relies on it to close the connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Same id as the Clsid attribute without braces, which AxHost uses to create the control.
        /// </summary>
        public AxSkypeContactList() : 
                base("9572115b-6759-4cc2-8400-371f3250fdaa") {
        }
        
        /// <summary>
        /// Carries a user collection, whereas the combo's selection event carries a single user.
        /// </summary>
        public event _DSkypeContactListEvents_SelectionChangeEventHandler SelectionChange;
        
        public event _DSkypeContactListEvents_OnlineStatusChangeEventHandler OnlineStatusChange;
        
        public event _DSkypeContactListEvents_CallStatusChangeEventHandler CallStatusChange;
        
        public event _DSkypeContactListEvents_ConnectionStatusEventHandler ConnectionStatusEvent;
        
        /// <summary>
        /// Takes a string id together with a user collection, both copied straight from the COM
        /// call.
        /// </summary>
        public event _DSkypeContactListEvents_CustomEventEventHandler CustomEvent;
        
        public event System.EventHandler LoadingFinished;
        
        public event _DSkypeContactListEvents_DoubleClickEventHandler DoubleClickEvent;
        
        public event _DSkypeContactListEvents_ReturnClickEventHandler ReturnClick;
        
        /// <summary>
        /// Handlers get no key data, because the COM EscClick has no parameters.
        /// </summary>
        public event System.EventHandler EscClick;
        
        /// <summary>
        /// AxHost calls this once the control exists: the multicaster is connected to the control's
        /// event interface.
        /// </summary>
        protected override void CreateSink() {
            // Multicaster creation and connection share one try, so a failure in either leaves the
            // cookie unset and every event silent, with no exception surfacing.
            try {
                this.eventMulticaster = new AxSkypeContactListEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(global::SKYPECONTACTSLib._DSkypeContactListEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            // Exceptions are dropped, including the one from a cookie that CreateSink never set.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnSelectionChange(object sender, _DSkypeContactListEvents_SelectionChangeEvent e) {
            // Skips the call when no handler is subscribed, because invoking a null event field
            // would throw; the eight RaiseOn methods below use the same check.
            if ((this.SelectionChange != null)) {
                this.SelectionChange(sender, e);
            }
        }
        
        internal void RaiseOnOnlineStatusChange(object sender, _DSkypeContactListEvents_OnlineStatusChangeEvent e) {
            if ((this.OnlineStatusChange != null)) {
                this.OnlineStatusChange(sender, e);
            }
        }
        
        internal void RaiseOnCallStatusChange(object sender, _DSkypeContactListEvents_CallStatusChangeEvent e) {
            if ((this.CallStatusChange != null)) {
                this.CallStatusChange(sender, e);
            }
        }
        
        internal void RaiseOnConnectionStatusEvent(object sender, _DSkypeContactListEvents_ConnectionStatusEvent e) {
            if ((this.ConnectionStatusEvent != null)) {
                this.ConnectionStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the id and users unchanged; the wrapper attaches no meaning to the id.
        /// </summary>
        internal void RaiseOnCustomEvent(object sender, _DSkypeContactListEvents_CustomEventEvent e) {
            if ((this.CustomEvent != null)) {
                this.CustomEvent(sender, e);
            }
        }
        
        internal void RaiseOnLoadingFinished(object sender, System.EventArgs e) {
            if ((this.LoadingFinished != null)) {
                this.LoadingFinished(sender, e);
            }
        }
        
        internal void RaiseOnDoubleClickEvent(object sender, _DSkypeContactListEvents_DoubleClickEvent e) {
            if ((this.DoubleClickEvent != null)) {
                this.DoubleClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnReturnClick(object sender, _DSkypeContactListEvents_ReturnClickEvent e) {
            if ((this.ReturnClick != null)) {
                this.ReturnClick(sender, e);
            }
        }
        
        /// <summary>
        /// The sender and empty arguments are passed through as given.
        /// </summary>
        internal void RaiseOnEscClick(object sender, System.EventArgs e) {
            if ((this.EscClick != null)) {
                this.EscClick(sender, e);
            }
        }
    }
    
    public delegate void _DSkypeContactListEvents_SelectionChangeEventHandler(object sender, _DSkypeContactListEvents_SelectionChangeEvent e);
    
    public class _DSkypeContactListEvents_SelectionChangeEvent {
        
        /// <summary>
        /// The COM collection object itself, stored without copying its members.
        /// </summary>
        public global::SKYPE4COMLib.UserCollection users;
        
        public _DSkypeContactListEvents_SelectionChangeEvent(global::SKYPE4COMLib.UserCollection users) {
            this.users = users;
        }
    }
    
    public delegate void _DSkypeContactListEvents_OnlineStatusChangeEventHandler(object sender, _DSkypeContactListEvents_OnlineStatusChangeEvent e);
    
    public class _DSkypeContactListEvents_OnlineStatusChangeEvent {
        
        public global::SKYPE4COMLib.User user;
        
        public global::SKYPE4COMLib.TOnlineStatus status;
        
        public _DSkypeContactListEvents_OnlineStatusChangeEvent(global::SKYPE4COMLib.User user, global::SKYPE4COMLib.TOnlineStatus status) {
            this.user = user;
            this.status = status;
        }
    }
    
    public delegate void _DSkypeContactListEvents_CallStatusChangeEventHandler(object sender, _DSkypeContactListEvents_CallStatusChangeEvent e);
    
    public class _DSkypeContactListEvents_CallStatusChangeEvent {
        
        public global::SKYPE4COMLib.Call call;
        
        public global::SKYPE4COMLib.TCallStatus status;
        
        public _DSkypeContactListEvents_CallStatusChangeEvent(global::SKYPE4COMLib.Call call, global::SKYPE4COMLib.TCallStatus status) {
            this.call = call;
            this.status = status;
        }
    }
    
    public delegate void _DSkypeContactListEvents_ConnectionStatusEventHandler(object sender, _DSkypeContactListEvents_ConnectionStatusEvent e);
    
    public class _DSkypeContactListEvents_ConnectionStatusEvent {
        
        /// <summary>
        /// An int as the COM interface declares it, not a bool; the example sends 0 and 1.
        /// </summary>
        public int isConnected;
        
        public _DSkypeContactListEvents_ConnectionStatusEvent(int isConnected) {
            this.isConnected = isConnected;
        }
    }
    
    public delegate void _DSkypeContactListEvents_CustomEventEventHandler(object sender, _DSkypeContactListEvents_CustomEventEvent e);
    
    public class _DSkypeContactListEvents_CustomEventEvent {
        
        /// <summary>
        /// Free text chosen by the control side; the example sends "menu1".
        /// </summary>
        public string id;
        
        public global::SKYPE4COMLib.UserCollection users;
        
        public _DSkypeContactListEvents_CustomEventEvent(string id, global::SKYPE4COMLib.UserCollection users) {
            this.id = id;
            this.users = users;
        }
    }
    
    public delegate void _DSkypeContactListEvents_DoubleClickEventHandler(object sender, _DSkypeContactListEvents_DoubleClickEvent e);
    
    /// <summary>
    /// Same shape as the ReturnClick arguments, but a separate type, so the two handlers cannot be
    /// swapped.
    /// </summary>
    public class _DSkypeContactListEvents_DoubleClickEvent {
        
        public global::SKYPE4COMLib.User user;
        
        public _DSkypeContactListEvents_DoubleClickEvent(global::SKYPE4COMLib.User user) {
            this.user = user;
        }
    }
    
    public delegate void _DSkypeContactListEvents_ReturnClickEventHandler(object sender, _DSkypeContactListEvents_ReturnClickEvent e);
    
    public class _DSkypeContactListEvents_ReturnClickEvent {
        
        public global::SKYPE4COMLib.User user;
        
        public _DSkypeContactListEvents_ReturnClickEvent(global::SKYPE4COMLib.User user) {
            this.user = user;
        }
    }
}
