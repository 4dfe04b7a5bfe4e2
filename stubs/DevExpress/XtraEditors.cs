// Stand-in for DevExpress XtraEditors, which no registry here serves: plain System.Windows.Forms
// controls with only the members that minenor's code calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder }

    public class EditorButton
    {
        /// <summary>
        /// In this stub the kind is dropped; DevExpress keeps it as the button's Kind and draws the
        /// matching glyph.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; private set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>Kept for the designers; drawing is left to Windows Forms.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A button whose click opens its drop-down menu under it.</summary>
    public class DropDownButton : Button
    {
        public PopupMenu DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl != null) DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Shows EditValue until an item is chosen; then Text is the chosen item's.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; private set; }
        public object EditValue { get { return SelectedItem ?? Text; } set { Text = Convert.ToString(value); } }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only typed characters are blocked here, so the Delete key, which raises no KeyPress,
            // still changes the text; with DevExpress's DisableTextEditor the text cannot be
            // edited at all.
            e.Handled = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            base.OnKeyPress(e);
        }
    }

    /// <summary>EditValue shown as a link; a click raises OpenLink.</summary>
    public class HyperLinkEdit : LinkLabel
    {
        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public event OpenLinkEventHandler OpenLink;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            // This stub never opens the link; DevExpress's HyperLinkEdit also starts it through
            // the shell unless a handler sets e.Handled, which these arguments lack.
            if (OpenLink != null) OpenLink(this, new OpenLinkEventArgs(EditValue));
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object EditValue { get; set; }
        public BarManager MenuManager { get; set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}
