/*
 * Wraps a borderless text box with an optional prefix label and suffix label, each with a check
 * box that says whether that affix is part of the value. Reading Text joins the typed text with
 * every checked affix. Setting Text strips a matching affix from the value and ticks its box.
 * Setting Prefix or Suffix shows or hides the label and its check box and sizes the label. Prefix
 * and Suffix should be set before Text, because splitting uses the affixes stored at that moment.
 */
using System;
using System.Windows.Forms;

namespace MelneDor.Components.Components {
    public partial class TextBoxExtend : UserControl {
        private string _text;
        private string _prefix;
        private string _suffix;
        public TextBoxExtend() {
            InitializeComponent();
            initEvent();
        }
        /// <summary>
        /// The getter rebuilds the value from the inner box and the check boxes, so edits made
        /// after setting are included.
        /// </summary>
        public override string Text {
            get => getText();
            set {
                _text = value;
                refreshText();
            }
        }
        public bool ReadOnly {
            get {
                return this.txtTextBox.ReadOnly;
            }
            set {
                txtTextBox.ReadOnly = value;
            }
        }
        public string Prefix {
            set {
                _prefix = value;
                refreshPrefix();
            }
        }
        public string Suffix {
            set {
                _suffix = value;
                refreshSuffix();
            }
        }
        private void initEvent() {
            this.txtTextBox.TextChanged += new System.EventHandler(this.TxtTextBox_TextChanged);
            this.chkPrefix.CheckedChanged += new System.EventHandler(this.ChkPrefix_CheckedChanged);
            this.chkSuffix.CheckedChanged += new System.EventHandler(this.ChkSuffix_CheckedChanged);
            this.txtTextBox.ReadOnlyChanged += new System.EventHandler(this.TxtTextBox_ReadOnlyChanged);
        }
        /// <summary>
        /// Example with prefix "#" and suffix "%": "#12%" shows "12" with both boxes ticked, while
        /// "12" shows "12" with neither ticked.
        /// </summary>
        private void refreshText() {
            // Both boxes are cleared first so that a value without an affix never keeps a tick
            // from the previous value.
            this.chkPrefix.Checked = this.chkSuffix.Checked = false;
            if (string.IsNullOrEmpty(_text)) {
                txtTextBox.Text = string.Empty;
            } else {
                string text = _text;
                if (!string.IsNullOrEmpty(_prefix) && text.StartsWith(_prefix)) {
                    text = text.Substring(_prefix.Length);
                    this.chkPrefix.Checked = true;
                }
                // The suffix is matched against what is left after the prefix has been removed.
                if (!string.IsNullOrEmpty(_suffix) && text.EndsWith(_suffix)) {
                    text = text.Substring(0, text.Length - _suffix.Length);
                    this.chkSuffix.Checked = true;
                }
                txtTextBox.Text = text;
            }
        }
        private string getText() {
            // An unchecked box or an affix that was never set adds nothing to the result.
            string prefix = chkPrefix.Checked ? _prefix ?? string.Empty : string.Empty;
            string suffix = chkSuffix.Checked ? _suffix ?? string.Empty : string.Empty;
            string text = this.txtTextBox.Text ?? string.Empty;
            return prefix + text + suffix;
        }
        private void refreshPrefix() {
            lblPrefix.Visible = chkPrefix.Visible = !string.IsNullOrEmpty(_prefix);
            lblPrefix.Text = lblTmpWidth.Text = _prefix;
            // The label takes its width from lblTmpWidth, a hidden auto-sized label given the same
            // text.
            lblPrefix.Width = lblTmpWidth.Width;
            // This reorders the docked children so the prefix label stays beside the filled text
            // box.
            Controls.SetChildIndex(this.lblPrefix, this.Controls.GetChildIndex(this.txtTextBox) + 1);
        }
        private void refreshSuffix() {
            lblSuffix.Visible = chkSuffix.Visible = !string.IsNullOrEmpty(_suffix);
            lblSuffix.Text = lblTmpWidth.Text = _suffix;
            lblSuffix.Width = lblTmpWidth.Width;
            Controls.SetChildIndex(this.lblSuffix, this.Controls.GetChildIndex(this.chkPrefix) - 1);
        }
        private void TxtTextBox_TextChanged(object sender, EventArgs e) {
            // Changes in the inner box are raised as this control's own TextChanged.
            base.OnTextChanged(e);
        }
        private void ChkPrefix_CheckedChanged(object sender, EventArgs e) {
            // A checked affix is drawn in normal text colour, and an unchecked one is greyed.
            lblPrefix.ForeColor = chkPrefix.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlLight;
        }
        private void ChkSuffix_CheckedChanged(object sender, EventArgs e) {
            lblSuffix.ForeColor = chkSuffix.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlLight;
        }
        private void TxtTextBox_ReadOnlyChanged(object sender, EventArgs e) {
            // In read-only mode the control copies the inner box's background, and the user can no
            // longer toggle the affixes.
            this.BackColor = txtTextBox.BackColor;
            chkPrefix.AutoCheck = chkSuffix.AutoCheck = !txtTextBox.ReadOnly;
        }
    }
}
