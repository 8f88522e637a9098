/*
 * Wraps a COM contact-picker control so that its five COM events arrive as ordinary .NET events on
 * this class. AxHost creates the control and then calls CreateSink, which builds a multicaster
 * bound to this wrapper and opens a connection point to the control. Calls then come back into the
 * internal RaiseOn methods, and each one invokes whatever handlers are subscribed to its event.
 * DetachSink closes the connection. Every event except LoadingFinished has its own delegate and
 * argument class, which holds the COM values as public fields.
 */
namespace AxSKYPECONTACTSLib
{
    using System.Windows.Forms;

    /// <summary>
    /// The Windows Forms wrapper of the Skype contact combo ActiveX control. Its COM events reach
    /// the .NET events below through AxSkypeContactComboEventMulticaster.
    /// </summary>
    [AxHost.Clsid("{9A3670CB-226B-47FC-A623-6BC7F816475C}")]
    public class AxSkypeContactCombo : AxHost
    {
        /// <summary>
        /// The sink object handed to the connection point; it is built with this wrapper, so that
        /// it can reach the RaiseOn methods.
        /// </summary>
        private AxSkypeContactComboEventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection opened in CreateSink; DetachSink disconnects through it, so it must
        /// be set for teardown to do anything.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Takes the same class id as the Clsid attribute, written without braces; AxHost uses it
        /// to create the control.
        /// </summary>
        public AxSkypeContactCombo() : base("9a3670cb-226b-47fc-a623-6bc7f816475c")
        {
        }

        public event _DSkypeContactComboEvents_SelectionChangeEventHandler SelectionChange;
        public event _DSkypeContactComboEvents_OnlineStatusChangeEventHandler OnlineStatusChange;
        public event _DSkypeContactComboEvents_CallStatusChangeEventHandler CallStatusChange;
        public event _DSkypeContactComboEvents_ConnectionStatusEventHandler ConnectionStatusEvent;
        public event System.EventHandler LoadingFinished;

        /// <summary>
        /// AxHost calls this once the control exists: the multicaster is connected to the
        /// control's event interface.
        /// </summary>
        protected override void CreateSink()
        {
            // Both steps share one try. If GetOcx or the connection fails, the exception is
            // dropped, the cookie stays unset and no .NET event fires.
            try
            {
                this.eventMulticaster = new AxSkypeContactComboEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(SKYPECONTACTSLib._DSkypeContactComboEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            // Any exception is dropped, including the one from a cookie that was never set because
            // CreateSink failed, so teardown carries on.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        internal void RaiseOnSelectionChange(object sender, _DSkypeContactComboEvents_SelectionChangeEvent e)
        {
            // With no subscriber the event field is null, and the check skips the call rather than
            // invoking a null delegate; every RaiseOn method below follows this pattern.
            if (this.SelectionChange != null)
                this.SelectionChange(sender, e);
        }

        internal void RaiseOnOnlineStatusChange(object sender, _DSkypeContactComboEvents_OnlineStatusChangeEvent e)
        {
            if (this.OnlineStatusChange != null)
                this.OnlineStatusChange(sender, e);
        }

        internal void RaiseOnCallStatusChange(object sender, _DSkypeContactComboEvents_CallStatusChangeEvent e)
        {
            if (this.CallStatusChange != null)
                this.CallStatusChange(sender, e);
        }

        internal void RaiseOnConnectionStatusEvent(object sender, _DSkypeContactComboEvents_ConnectionStatusEvent e)
        {
            if (this.ConnectionStatusEvent != null)
                this.ConnectionStatusEvent(sender, e);
        }

        internal void RaiseOnLoadingFinished(object sender, System.EventArgs e)
        {
            if (this.LoadingFinished != null)
                this.LoadingFinished(sender, e);
        }
    }

    /// <summary>
    /// The argument classes only store what the COM event passed, in public writable fields; one
    /// instance goes to every handler, so a change made by one handler is seen by the next.
    /// </summary>
    public delegate void _DSkypeContactComboEvents_SelectionChangeEventHandler(object sender, _DSkypeContactComboEvents_SelectionChangeEvent e);

    public class _DSkypeContactComboEvents_SelectionChangeEvent
    {
        public SKYPE4COMLib.User user;

        public _DSkypeContactComboEvents_SelectionChangeEvent(SKYPE4COMLib.User user)
        {
            this.user = user;
        }
    }

    public delegate void _DSkypeContactComboEvents_OnlineStatusChangeEventHandler(object sender, _DSkypeContactComboEvents_OnlineStatusChangeEvent e);

    public class _DSkypeContactComboEvents_OnlineStatusChangeEvent
    {
        public SKYPE4COMLib.User user;
        public SKYPE4COMLib.TOnlineStatus status;

        public _DSkypeContactComboEvents_OnlineStatusChangeEvent(SKYPE4COMLib.User user, SKYPE4COMLib.TOnlineStatus status)
        {
            this.user = user;
            this.status = status;
        }
    }

    public delegate void _DSkypeContactComboEvents_CallStatusChangeEventHandler(object sender, _DSkypeContactComboEvents_CallStatusChangeEvent e);

    public class _DSkypeContactComboEvents_CallStatusChangeEvent
    {
        public SKYPE4COMLib.Call call;
        public SKYPE4COMLib.TCallStatus status;

        public _DSkypeContactComboEvents_CallStatusChangeEvent(SKYPE4COMLib.Call call, SKYPE4COMLib.TCallStatus status)
        {
            this.call = call;
            this.status = status;
        }
    }

    public delegate void _DSkypeContactComboEvents_ConnectionStatusEventHandler(object sender, _DSkypeContactComboEvents_ConnectionStatusEvent e);

    public class _DSkypeContactComboEvents_ConnectionStatusEvent
    {
        /// <summary>
        /// An int rather than a bool, as the COM interface declares it; the example passes 1 and 0.
        /// </summary>
        public int isConnected;

        public _DSkypeContactComboEvents_ConnectionStatusEvent(int isConnected)
        {
            this.isConnected = isConnected;
        }
    }
}
