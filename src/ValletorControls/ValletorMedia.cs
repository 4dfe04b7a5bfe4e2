/*
 * Wraps a docked Windows Media Player ActiveX control and adds no logic.
 */
using System.Windows.Forms;

namespace minenor.ValletorControls
{
    public partial class ValletorMedia : UserControl
    {
        public ValletorMedia()
        {
            InitializeComponent();
        }
    }
}
