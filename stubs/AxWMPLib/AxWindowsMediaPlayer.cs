// Stand-in for the Windows Media Player ActiveX control (AxWMPLib), a host program that cannot run
// here and is not rebuilt: a plain dark control that fills its place and keeps its OcxState.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxWindowsMediaPlayer() { BackColor = Color.Black; }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
