/*
 * Lets a class that is not a control report an error text and a result text to subscribers through
 * one event. Subclasses call OnValletorEvent, which raises OnEvent with the object itself as
 * sender.
 */
using System;

namespace minenor.Dal
{
    /// <summary>
    /// The event part of ValletorBaseUserControl, for a class that is not a control.
    /// </summary>
    public class ValletorBaseClass
    {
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

        protected virtual void OnValletorEvent(ValletorEventArgs e)
        {
            // With no subscribers the event field is null, so raising is skipped instead of
            // throwing.
            if (this.OnEvent != null)
            {
                this.OnEvent(this, e);
            }
        }
    }
}
