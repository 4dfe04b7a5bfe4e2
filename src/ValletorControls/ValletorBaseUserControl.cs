/*
 * Base WinForms user control that lets derived controls report an error string and a result string
 * to subscribers of one event, raised through OnValletorEvent. Its constructor builds the
 * component container, which Dispose releases along with the control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace minenor.ValletorControls
{
    public class ValletorBaseUserControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the container only when disposing is true, meaning explicit disposal rather
        /// than finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        public class ValletorEventArgs : EventArgs
        {
            public ValletorEventArgs(string error, string result)
            {
                this.Error = error;
                this.Result = result;
            }

            public string Error { get; set; }
            public string Result { get; set; }
        }

        public delegate void valletorEventHandler(object sender, ValletorEventArgs e);

        public event valletorEventHandler OnEvent;

        /// <summary>
        /// Does nothing when no handler is attached; derived controls can override it to change or
        /// suppress notifications.
        /// </summary>
        protected virtual void OnValletorEvent(ValletorEventArgs e)
        {
            // Checked against the event rather than a local copy, so a handler removed on another
            // thread between the check and the call can leave it null.
            if (this.OnEvent != null)
            {
                this.OnEvent(this, e);
            }
        }

        public ValletorBaseUserControl()
        {
            InitializeComponent();
        }
    }
}
