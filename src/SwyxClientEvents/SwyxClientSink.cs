/*
 * Forwards line manager notifications to a Windows Forms form on that form's UI thread. Connect
 * stores the line manager, the form and the handler delegate, then subscribes to
 * PubOnLineMgrNotification. Each notification is wrapped in SwyxClientEventArgs and invoked on the
 * form. Disconnect unsubscribes and clears the stored references.
 */
using System.Windows.Forms;
using CLMGRLib;

namespace SwyxClientEvents
{

    /// <summary>
    /// Carries the notification code cast to CLMgrMessage, together with its integer parameter.
    /// </summary>
    public class SwyxClientEventArgs : System.EventArgs
    {
        public CLMgrMessage Msg;
        public int Param;
        public SwyxClientEventArgs(CLMgrMessage msg, int param)
        {
            Msg = msg;
            Param = param;
        }
    }

    public class SwyxClientEventsink
    {
        private CLMGRLib.ClientLineMgrClass ConnectedLineManager;
        private CLMGRLib.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler EventHandler;
        private System.Windows.Forms.Form ConnectedForm;
        private LineManagerMessageHandler LineManagerMessageDelegateOfForm;

        /// <summary>
        /// Call Disconnect before connecting again, because only the handler stored last can be
        /// removed.
        /// </summary>
        public void Connect(ClientLineMgrClass lineManager, System.Windows.Forms.Form form, LineManagerMessageHandler lineManagerMessageDelegateOfForm)
        {
            this.ConnectedLineManager = lineManager;
            this.ConnectedForm = form;
            this.LineManagerMessageDelegateOfForm = lineManagerMessageDelegateOfForm;
            this.EventHandler = new CLMGRLib.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler(this.clmgr_EventSink);
            this.ConnectedLineManager.PubOnLineMgrNotification += this.EventHandler;
        }

        public void Disconnect()
        {
            if (this.ConnectedLineManager != null)
            {
                // Removal works because it uses the same delegate instance that Connect stored.
                this.ConnectedLineManager.PubOnLineMgrNotification -= this.EventHandler;
                this.ConnectedLineManager = null;
                this.ConnectedForm = null;
                this.LineManagerMessageDelegateOfForm = null;
            }
        }

        private void clmgr_EventSink(int msg, int param)
        {
            if ((this.ConnectedForm != null) && (this.LineManagerMessageDelegateOfForm != null))
            {
                // Form.Invoke runs the delegate on the form's thread and blocks until it returns;
                // after Disconnect, the null check drops any further notifications.
                this.ConnectedForm.Invoke(this.LineManagerMessageDelegateOfForm, new object[] { new SwyxClientEventArgs((CLMgrMessage)msg, param) });
            }
        }
    }
}
