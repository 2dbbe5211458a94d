/*
 * Edits the display theme and receipt-printing options of one payment counter, which are stored as
 * JSON in the counter's SettingData. The constructor builds the controls, then Bind, InitEvent and
 * Read run, in that order, to load the stored JSON into them. Save validates, lets Write serialize
 * the control state back into Model, and sends the update through the save button's async runner.
 * The three color fields remember the last custom colors, so moving from a preset theme back to
 * Custom restores them rather than the preset's colors. changeBackColor repaints the dialog as a
 * live preview of the chosen colors.
 */
using Newtonsoft.Json;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Component.Interface;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Payment.Logics;
using CounterAPI = Zentalia.Report.Logics.CounterAPI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Payment.Interfaces
{
    public class PaymentSettingDialog : ExDialog, IDialog<Counter>
    {
        /// <summary>
        /// Placeholder text of the printer link, captured in Bind before Read can replace it; Write
        /// compares against it to store an empty printer name when none was picked.
        /// </summary>
        private string _choosePrinterText;
        /// <summary>
        /// Last custom colors; these initial values stay when the stored JSON has no color, and
        /// they are restored into the panels whenever Custom is selected.
        /// </summary>
        private Color _lastBackColor = SystemColors.Control;
        private Color _lastTextColor = SystemColors.ControlText;
        private Color _lastSecond = Color.Blue;

        /// <summary>
        /// Bind must fill the theme list and capture the placeholder before Read sets
        /// SelectedValue; InitEvent must run first so Read's checkbox assignments fire the
        /// visibility handlers.
        /// </summary>
        public PaymentSettingDialog(Counter counter)
        {
            InitializeComponent();
            Model = counter;
            Bind();
            InitEvent();
            Read();
        }

        public GeneralProcess Flag { get; set; }
        public Counter Model { get; set; }

        public void Bind()
        {
            cboForm.SetDataSource<CounterTheme>();
            _choosePrinterText = _lblSelectedPrinter.Text;
        }

        public void InitEvent()
        {
            // Text-format printing hides the cheque option, and the cheque box's VisibleChanged
            // handler then hides the printer link too.
            chkPrintReceiptInTextFormat.CheckedChanged += (s, e) =>
            {
                chkPrintOnCheque.Visible = !chkPrintReceiptInTextFormat.Checked;
            };

            chkPrintOnCheque.CheckedChanged += (s, e) =>
            {
                // The printer link shows only when cheque printing is both checked and visible, so
                // this rule is repeated for both the checked and the visibility change.
                _lblSelectedPrinter.Visible = chkPrintOnCheque.Checked && chkPrintOnCheque.Visible;
            };

            chkPrintOnCheque.VisibleChanged += (s, e) =>
            {
                _lblSelectedPrinter.Visible = chkPrintOnCheque.Checked && chkPrintOnCheque.Visible;
            };

            chkPrintOnCheque.TextChanged += (s, e) =>
            {
                // Keeps the link 3 pixels to the right of the auto-sized checkbox when a text
                // change alters its width.
                _lblSelectedPrinter.Left = chkPrintOnCheque.Left + chkPrintOnCheque.Width + 3;
            };

            _lblSelectedPrinter.Click += _lblSelectedPrinter_Click;

            // Going from unchecked to checked fires the handler and hides the cheque option until
            // Read applies the stored values.
            chkPrintReceiptInTextFormat.Checked = true;
        }

        /// <summary>
        /// Returns true when the input is invalid, meaning no theme is selected; Save stops in that
        /// case.
        /// </summary>
        public bool InValid()
        {
            if (!Validator.IsSelected(cboForm))
                return true;

            return false;
        }

        public void Read()
        {
            Text = Resources.Setting;

            txtCounter.Text = $"{Model}";

            var setting = CounterSetting.FromJson(Model.SettingData);

            // A missing color keeps the field's current value; for example, with no
            // SecondTextColor, _lastSecond stays Color.Blue.
            _lastBackColor = setting.BackgroundColor?.ToColor() ?? _lastBackColor;
            _lastTextColor = setting.PrimaryTextColor?.ToColor() ?? _lastTextColor;
            _lastSecond = setting.SecondTextColor?.ToColor() ?? _lastSecond;

            chkPrintReceiptInTextFormat.Checked = setting.PrintReceiptInTextFormat;
            chkPrintOnCheque.Checked = setting.PrintChequeWhenNotTextFormat;

            // With no stored printer the placeholder stays, and Write maps it back to an empty
            // string.
            if (!string.IsNullOrEmpty(setting.PrinterName))
                _lblSelectedPrinter.Text = setting.PrinterName;

            // A changed selection fires cboForm_SelectedIndexChanged, which fills the color
            // panels; the explicit repaint after it also covers the case where the selection did
            // not change.
            cboForm.SelectedValue = setting.CounterTheme;
            changeBackColor();
        }

        public void Write()
        {
            // A null selection falls back to the Default theme.
            var form = (CounterTheme)(cboForm.SelectedValue ?? CounterTheme.Default);
            // Custom replaces the whole JSON with the panel colors. Other themes re-read the
            // stored JSON and change only the theme and print fields, so custom colors saved
            // earlier stay in it.
            if (form == CounterTheme.Custom)
            {
                Model.SettingData = JsonConvert.SerializeObject(new CounterSetting()
                {
                    CounterTheme = CounterTheme.Custom,
                    BackgroundColor = ThemeColor.FromColor(pnlBackgrounColor.BackColor),
                    PrimaryTextColor = ThemeColor.FromColor(pnlTextColor.BackColor),
                    SecondTextColor = ThemeColor.FromColor(pnlSecondTextColor.BackColor),
                    PrintReceiptInTextFormat = chkPrintReceiptInTextFormat.Checked,
                    PrintChequeWhenNotTextFormat = chkPrintOnCheque.Checked,
                    PrinterName = _lblSelectedPrinter.Text == _choosePrinterText ? string.Empty : _lblSelectedPrinter.Text
                });
            }
            else
            {
                var setting = CounterSetting.FromJson(Model.SettingData);
                setting.CounterTheme = form;
                setting.PrintReceiptInTextFormat = chkPrintReceiptInTextFormat.Checked;
                setting.PrintChequeWhenNotTextFormat = chkPrintOnCheque.Checked;
                setting.PrinterName = _lblSelectedPrinter.Text == _choosePrinterText ? string.Empty : _lblSelectedPrinter.Text;
                Model.SettingData = JsonConvert.SerializeObject(setting);
            }
        }

        /// <summary>
        /// Write changes Model before the update runs. The dialog closes with OK only when RunAsync
        /// yields true, and Model is then the object Update returned.
        /// </summary>
        public async void Save()
        {
            if (InValid() == true)
                return;

            Write();
            if (await btnSave.RunAsync(() =>
            {
                Model = CounterAPI.Instance.Update(Model);
                return true;
            }))
            {
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Panels are clickable only under Custom. The picker starts at the current color; on OK
        /// the choice becomes the remembered custom color and the preview is repainted.
        /// </summary>
        private void pnlBackgrounColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = pnlBackgrounColor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                pnlBackgrounColor.BackColor = colorDialog.Color;
                _lastBackColor = pnlBackgrounColor.BackColor;
                changeBackColor();
            }
        }

        private void pnlTextColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = pnlTextColor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                pnlTextColor.BackColor = colorDialog.Color;
                _lastTextColor = pnlTextColor.BackColor;
                changeBackColor();
            }
        }

        private void pnlSecondTextColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = pnlSecondTextColor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                pnlSecondTextColor.BackColor = colorDialog.Color;
                _lastSecond = pnlSecondTextColor.BackColor;
                changeBackColor();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direct cast needs a selected value.
            var theme = (CounterTheme)cboForm.SelectedValue;
            pnlTextColor.Enabled = pnlSecondTextColor.Enabled = pnlBackgrounColor.Enabled = theme == CounterTheme.Custom;

            if (theme != CounterTheme.Custom)
            {
                // Preset colors come from a lookup keyed by theme; the _last fields are left
                // untouched so that Custom can restore them later.
                pnlBackgrounColor.BackColor = Conts.CounterSetting[theme].BackgroundColor.ToColor();
                pnlTextColor.BackColor = Conts.CounterSetting[theme].PrimaryTextColor.ToColor();
                pnlSecondTextColor.BackColor = Conts.CounterSetting[theme].SecondTextColor.ToColor();
            }
            else
            {
                pnlBackgrounColor.BackColor = _lastBackColor;
                pnlTextColor.BackColor = _lastTextColor;
                pnlSecondTextColor.BackColor = _lastSecond;
            }
            changeBackColor();
        }

        /// <summary>
        /// Applies the three panel colors to the container, the inputs, the labels and the button
        /// bar.
        /// </summary>
        private void changeBackColor()
        {
            container.BackColor = pnlBackgrounColor.BackColor;
            cboForm.BackColor = pnlBackgrounColor.BackColor;
            cboForm.ForeColor = pnlTextColor.BackColor;

            txtCounter.BackColor = pnlBackgrounColor.BackColor;
            txtCounter.ForeColor = pnlTextColor.BackColor;

            chkPrintReceiptInTextFormat.ForeColor = pnlTextColor.BackColor;
            chkPrintOnCheque.ForeColor = pnlTextColor.BackColor;

            foreach (Control item in container.Controls)
            {
                if (item is Label label)
                {
                    // The second-color label is drawn in the second color so that it previews that
                    // color.
                    if (item.Name == lblSecondTextColor.Name)
                    {
                        label.ForeColor = pnlSecondTextColor.BackColor;
                    }
                    else
                    {
                        label.ForeColor = pnlTextColor.BackColor;
                    }

                    label.BackColor = pnlBackgrounColor.BackColor;
                }

                // A LinkLabel is also a Label, so the printer link first takes the label colors
                // and then uses the second color for its link text.
                if (item is LinkLabel link)
                {
                    link.LinkColor = pnlSecondTextColor.BackColor;
                }
            }

            // Recolors only the button bar's children and their direct children, two levels deep.
            foreach (Control item in exPanel.Controls)
            {
                item.BackColor = pnlBackgrounColor.BackColor;
                item.ForeColor = pnlTextColor.BackColor;
                foreach (Control child in item.Controls)
                {
                    child.BackColor = pnlBackgrounColor.BackColor;
                    child.ForeColor = pnlTextColor.BackColor;
                }
            }
        }

        private void _lblSelectedPrinter_Click(object sender, EventArgs e)
        {
            // The picker is seeded with the current link text, which may be the placeholder;
            // cancelling or choosing nothing keeps the current text.
            var dialog = new PrinterPickerDialog(_lblSelectedPrinter.Text);
            if (dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dialog.SelectedPrinter))
            {
                _lblSelectedPrinter.Text = dialog.SelectedPrinter;
            }
        }

        private IContainer components;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;
        private ExLabel lblTextColor;
        private ExPanel exPanel;
        private FlowLayoutPanel flowLayoutPanel3;
        private ExLabel lblBackgroundColor;
        private Panel pnlBackgrounColor;
        private Panel pnlTextColor;
        private ColorDialog colorDialog;
        private Panel pnlSecondTextColor;
        private ExLabel lblSecondTextColor;
        private ExLabel lblColorForm;
        private ComboBox cboForm;
        private ExLabel lblCounter;
        private TextBox txtCounter;
        private CheckBox chkPrintReceiptInTextFormat;
        private CheckBox chkPrintOnCheque;
        private ExLinkLabel _lblSelectedPrinter;

        protected override void Dispose(bool disposing)
        {
            // Disposes designer-owned components such as colorDialog before the base dialog cleans
            // up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls; the printer link starts hidden and its text is the placeholder
        /// that Bind captures.
        /// </summary>
        private void InitializeComponent()
        {
            btnSave = new ExButtonLoading();
            btnClose = new ExButtonLoading();
            lblTextColor = new ExLabel();
            exPanel = new ExPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            lblBackgroundColor = new ExLabel();
            pnlBackgrounColor = new Panel();
            pnlTextColor = new Panel();
            colorDialog = new ColorDialog();
            pnlSecondTextColor = new Panel();
            lblSecondTextColor = new ExLabel();
            cboForm = new ComboBox();
            lblColorForm = new ExLabel();
            lblCounter = new ExLabel();
            txtCounter = new TextBox();
            chkPrintReceiptInTextFormat = new CheckBox();
            chkPrintOnCheque = new CheckBox();
            _lblSelectedPrinter = new ExLinkLabel();
            container.SuspendLayout();
            exPanel.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Controls.Add(_lblSelectedPrinter);
            container.Controls.Add(chkPrintOnCheque);
            container.Controls.Add(chkPrintReceiptInTextFormat);
            container.Controls.Add(txtCounter);
            container.Controls.Add(lblCounter);
            container.Controls.Add(lblColorForm);
            container.Controls.Add(cboForm);
            container.Controls.Add(pnlSecondTextColor);
            container.Controls.Add(lblSecondTextColor);
            container.Controls.Add(pnlTextColor);
            container.Controls.Add(pnlBackgrounColor);
            container.Controls.Add(lblBackgroundColor);
            container.Controls.Add(exPanel);
            container.Controls.Add(lblTextColor);
            container.Size = new Size(435, 289);
            container.Text = "container";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.DefaultImage = null;
            btnSave.Executing = false;
            btnSave.Location = new Point(248, 3);
            btnSave.Margin = new Padding(2);
            btnSave.Name = "btnSave";
            btnSave.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnSave.ShortcutText = null;
            btnSave.Size = new Size(100, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "រក្សាទុក";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DefaultImage = null;
            btnClose.Executing = false;
            btnClose.Location = new Point(352, 3);
            btnClose.Margin = new Padding(2, 3, 2, 2);
            btnClose.Name = "btnClose";
            btnClose.ShortcutAligment = ExButtonLoading.Aligment.Right;
            btnClose.ShortcutText = null;
            btnClose.Size = new Size(75, 27);
            btnClose.TabIndex = 1;
            btnClose.Text = "បិទ";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // lblTextColor
            // 
            lblTextColor.AutoSize = true;
            lblTextColor.BackColor = SystemColors.Control;
            lblTextColor.Location = new Point(21, 116);
            lblTextColor.Margin = new Padding(2);
            lblTextColor.Name = "lblTextColor";
            lblTextColor.Required = false;
            lblTextColor.Size = new Size(61, 19);
            lblTextColor.TabIndex = 13;
            lblTextColor.Text = "ពណ៌អក្សរ";
            // 
            // exPanel
            // 
            exPanel.BackColor = Color.Transparent;
            exPanel.Controls.Add(flowLayoutPanel3);
            exPanel.Dock = DockStyle.Bottom;
            exPanel.Location = new Point(1, 252);
            exPanel.Name = "exPanel";
            exPanel.Padding = new Padding(2);
            exPanel.Size = new Size(433, 36);
            exPanel.TabIndex = 21;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnClose);
            flowLayoutPanel3.Controls.Add(btnSave);
            flowLayoutPanel3.Dock = DockStyle.Fill;
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(2, 2);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(429, 32);
            flowLayoutPanel3.TabIndex = 0;
            // 
            // lblBackgroundColor
            // 
            lblBackgroundColor.AutoSize = true;
            lblBackgroundColor.BackColor = SystemColors.Control;
            lblBackgroundColor.Location = new Point(21, 86);
            lblBackgroundColor.Margin = new Padding(2);
            lblBackgroundColor.Name = "lblBackgroundColor";
            lblBackgroundColor.Required = false;
            lblBackgroundColor.Size = new Size(101, 19);
            lblBackgroundColor.TabIndex = 23;
            lblBackgroundColor.Text = "ពណ៌ផ្ទៃខាងក្រោយ";
            // 
            // pnlBackgrounColor
            // 
            pnlBackgrounColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlBackgrounColor.BorderStyle = BorderStyle.FixedSingle;
            pnlBackgrounColor.Cursor = Cursors.Hand;
            pnlBackgrounColor.Location = new Point(140, 82);
            pnlBackgrounColor.Margin = new Padding(2);
            pnlBackgrounColor.Name = "pnlBackgrounColor";
            pnlBackgrounColor.Size = new Size(271, 26);
            pnlBackgrounColor.TabIndex = 2;
            pnlBackgrounColor.Click += pnlBackgrounColor_Click;
            // 
            // pnlTextColor
            // 
            pnlTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlTextColor.BorderStyle = BorderStyle.FixedSingle;
            pnlTextColor.Cursor = Cursors.Hand;
            pnlTextColor.Location = new Point(140, 112);
            pnlTextColor.Margin = new Padding(2);
            pnlTextColor.Name = "pnlTextColor";
            pnlTextColor.Size = new Size(271, 26);
            pnlTextColor.TabIndex = 3;
            pnlTextColor.Click += pnlTextColor_Click;
            // 
            // colorDialog
            // 
            colorDialog.AnyColor = true;
            colorDialog.FullOpen = true;
            // 
            // pnlSecondTextColor
            // 
            pnlSecondTextColor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlSecondTextColor.BorderStyle = BorderStyle.FixedSingle;
            pnlSecondTextColor.Cursor = Cursors.Hand;
            pnlSecondTextColor.Location = new Point(140, 142);
            pnlSecondTextColor.Margin = new Padding(2);
            pnlSecondTextColor.Name = "pnlSecondTextColor";
            pnlSecondTextColor.Size = new Size(271, 26);
            pnlSecondTextColor.TabIndex = 4;
            pnlSecondTextColor.Click += pnlSecondTextColor_Click;
            // 
            // lblSecondTextColor
            // 
            lblSecondTextColor.AutoSize = true;
            lblSecondTextColor.BackColor = SystemColors.Control;
            lblSecondTextColor.Location = new Point(21, 146);
            lblSecondTextColor.Margin = new Padding(2);
            lblSecondTextColor.Name = "lblSecondTextColor";
            lblSecondTextColor.Required = false;
            lblSecondTextColor.Size = new Size(78, 19);
            lblSecondTextColor.TabIndex = 28;
            lblSecondTextColor.Text = "ពណ៌អក្សរទី២";
            // 
            // cboForm
            // 
            cboForm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboForm.DropDownStyle = ComboBoxStyle.DropDownList;
            cboForm.FlatStyle = FlatStyle.Flat;
            cboForm.FormattingEnabled = true;
            cboForm.Location = new Point(140, 51);
            cboForm.Margin = new Padding(2);
            cboForm.Name = "cboForm";
            cboForm.Size = new Size(271, 27);
            cboForm.TabIndex = 1;
            cboForm.SelectedIndexChanged += cboForm_SelectedIndexChanged;
            // 
            // lblColorForm
            // 
            lblColorForm.AutoSize = true;
            lblColorForm.BackColor = SystemColors.Control;
            lblColorForm.Location = new Point(21, 54);
            lblColorForm.Margin = new Padding(2);
            lblColorForm.Name = "lblColorForm";
            lblColorForm.Required = false;
            lblColorForm.Size = new Size(40, 19);
            lblColorForm.TabIndex = 32;
            lblColorForm.Text = "ទម្រង់";
            // 
            // lblCounter
            // 
            lblCounter.AutoSize = true;
            lblCounter.BackColor = SystemColors.Control;
            lblCounter.Location = new Point(21, 23);
            lblCounter.Margin = new Padding(2);
            lblCounter.Name = "lblCounter";
            lblCounter.Required = false;
            lblCounter.Size = new Size(76, 19);
            lblCounter.TabIndex = 34;
            lblCounter.Text = "បញ្ជរបង់ប្រាក់";
            // 
            // txtCounter
            // 
            txtCounter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCounter.BorderStyle = BorderStyle.FixedSingle;
            txtCounter.Font = new Font("Khmer OS System", 8.25f);
            txtCounter.Location = new Point(140, 20);
            txtCounter.Margin = new Padding(2);
            txtCounter.MaxLength = 50;
            txtCounter.Name = "txtCounter";
            txtCounter.ReadOnly = true;
            txtCounter.Size = new Size(271, 27);
            txtCounter.TabIndex = 0;
            // 
            // chkPrintReceiptInTextFormat
            // 
            chkPrintReceiptInTextFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkPrintReceiptInTextFormat.AutoSize = true;
            chkPrintReceiptInTextFormat.Location = new Point(140, 173);
            chkPrintReceiptInTextFormat.Name = "chkPrintReceiptInTextFormat";
            chkPrintReceiptInTextFormat.Size = new Size(159, 23);
            chkPrintReceiptInTextFormat.TabIndex = 5;
            chkPrintReceiptInTextFormat.Text = "បោះពុម្ពបង្កាន់ដៃទម្រង់ Text";
            chkPrintReceiptInTextFormat.UseVisualStyleBackColor = true;
            // 
            // chkPrintOnCheque
            // 
            chkPrintOnCheque.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            chkPrintOnCheque.AutoSize = true;
            chkPrintOnCheque.Location = new Point(140, 202);
            chkPrintOnCheque.Name = "chkPrintOnCheque";
            chkPrintOnCheque.Size = new Size(154, 23);
            chkPrintOnCheque.TabIndex = 35;
            chkPrintOnCheque.Text = "បោះពុម្ពលើមូលប្បទានបត្រ";
            chkPrintOnCheque.UseVisualStyleBackColor = true;
            // 
            // _lblSelectedPrinter
            // 
            _lblSelectedPrinter.AutoEllipsis = true;
            _lblSelectedPrinter.AutoSize = true;
            _lblSelectedPrinter.LinkBehavior = LinkBehavior.HoverUnderline;
            _lblSelectedPrinter.Location = new Point(293, 203);
            _lblSelectedPrinter.Margin = new Padding(3, 5, 3, 0);
            _lblSelectedPrinter.Name = "_lblSelectedPrinter";
            _lblSelectedPrinter.RightSpace = 10;
            _lblSelectedPrinter.ShortcutText = "";
            _lblSelectedPrinter.ShowShortcutText = true;
            _lblSelectedPrinter.Size = new Size(130, 19);
            _lblSelectedPrinter.TabIndex = 36;
            _lblSelectedPrinter.TabStop = true;
            _lblSelectedPrinter.Text = "ជ្រើសរើសម៉ាស៊ីនបោះពុម្ភ";
            _lblSelectedPrinter.TextAlign = ContentAlignment.MiddleLeft;
            _lblSelectedPrinter.Visible = false;
            // 
            // PaymentSettingDialog
            // 
            AutoScaleDimensions = new SizeF(6f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(435, 310);
            Location = new Point(0, 0);
            MaximizeBox = false;
            Name = "PaymentSettingDialog";
            Text = "ការកំណត់";
            container.ResumeLayout(false);
            container.PerformLayout();
            exPanel.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
