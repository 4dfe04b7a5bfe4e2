using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace minenor.ValletorControls
{
    public class ValletorBaseUserControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // The container exists only after InitializeComponent, so it may still be null here.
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

        /// <summary>
        /// Carries one operation's outcome as two texts; either may be null, nothing here checks
        /// them.
        /// </summary>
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

        private valletorEventHandler _valletorEventHandler = null;

        public event valletorEventHandler OnEvent
        {
            // Synchronized locks on this instance, so add and remove never interleave and lose a
            // concurrent subscription.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this._valletorEventHandler = (valletorEventHandler)Delegate.Combine(this._valletorEventHandler, value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this._valletorEventHandler = (valletorEventHandler)Delegate.Remove(this._valletorEventHandler, value);
            }
        }

        protected virtual void OnValletorEvent(ValletorEventArgs e)
        {
            // Checked against the field rather than a local copy, so a handler removed on another
            // thread between the check and the call can leave it null.
            if (this._valletorEventHandler != null)
            {
                this._valletorEventHandler(this, e);
            }
        }

        public ValletorBaseUserControl()
        {
            InitializeComponent();
        }
    }
}
