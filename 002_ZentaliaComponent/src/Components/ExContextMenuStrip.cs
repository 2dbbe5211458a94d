/*
 * A context menu for TextBox controls that inserts placeholder text at the caret: "$.{...}" paths,
 * fixed "$.{now...}" expressions, "(type)" parsing tokens, and basic clipboard commands.
 * BindSelectProperyName turns a nested dictionary into a submenu tree, building each path in the
 * shared keyName field through recursive CreateToolStripMenuItem and BuildDropDownItem calls; each
 * leaf keeps its finished path in Tag and inserts it when clicked. The target box is taken from
 * SourceControl in Opening or OnPaint, or passed to ShowMenu. Every text insertion goes through
 * InsertTextToCurrentCursor, which replaces the selection and leaves the caret after the new text.
 */
using Newtonsoft.Json;
using Zentalia.Component.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Component.Components
{
    /// <summary>
    /// ExContextMenuStrip
    /// </summary>
    public partial class ExContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// Path under construction while binding, shared by all recursive calls: reset per
        /// top-level property, extended with ".key" for dictionary children, given "[]" for lists
        /// and "}" at a leaf, then trimmed back after each child.
        /// </summary>
        string keyName;
        #region Declaration & Binding
        /// <summary>
        /// Every click handler dereferences this, so it must be set (by Opening, OnPaint or
        /// ShowMenu) before any item is clicked.
        /// </summary>
        public TextBox ParentTextBox { get; set; }
        private Dictionary<string, object> properties = new Dictionary<string, object>();
        /// <summary>
        /// Keys are the resource member names taken with nameof and values are the resource text;
        /// GetPropertyName uses it so a data key matching a resource name is shown with that text
        /// as its label.
        /// </summary>
        static Dictionary<string, string> PropertyName = new Dictionary<string, string>() {
            {nameof(Resources.InvoiceStatus), Resources.InvoiceStatus},
            {nameof(Resources.InvoiceStatusText), Resources.InvoiceStatusText},
            {nameof(Resources.InvoiceTitle), Resources.InvoiceTitle},
            {nameof(Resources.InvoiceNo), Resources.InvoiceNo},
            {nameof(Resources.InvoiceDate), Resources.InvoiceDate},
            {nameof(Resources.CustomerCode), Resources.CustomerCode},
            {nameof(Resources.ConsumerCode), Resources.ConsumerCode},
            {nameof(Resources.CustomerName), Resources.CustomerName},
            {nameof(Resources.CustomerType), Resources.CustomerType},
            {nameof(Resources.BillingAddress), Resources.BillingAddress},
            {nameof(Resources.Location), Resources.Location},
            {nameof(Resources.StartUseDate), Resources.StartUseDate},
            {nameof(Resources.EndUseDate), Resources.EndUseDate},
            {nameof(Resources.TotalAmount), Resources.TotalAmount},
            {nameof(Resources.AmountToPay), Resources.AmountToPay},
            {nameof(Resources.Currency), Resources.Currency},
            {nameof(Resources.DueDate), Resources.DueDate},
            {nameof(Resources.OpeningBalance), Resources.OpeningBalance},
            {nameof(Resources.LastPaymentDate), Resources.LastPaymentDate},
            {nameof(Resources.PaidAmount), Resources.PaidAmount},
            {nameof(Resources.PrintingPosition), Resources.PrintingPosition},
            {nameof(Resources.BranchName), Resources.BranchName},
            {nameof(Resources.MeterConsumption), Resources.MeterConsumption},
            {nameof(Resources.AverageThisMonth), Resources.AverageThisMonth},
            {nameof(Resources.AverageLastYear), Resources.AverageLastYear},
            {nameof(Resources.ConsumptionHistory), Resources.ConsumptionHistory},
                {nameof(Resources.d), Resources.d},
                {nameof(Resources.x), Resources.x},
                {nameof(Resources.t), Resources.t},
                {nameof(Resources.Total), Resources.Total},
                {nameof(Resources.TotalDays), Resources.TotalDays},
                {nameof(Resources.TotalDay), Resources.TotalDay},
                {nameof(Resources.ReadDate), Resources.ReadDate},
            {nameof(Resources.Details), Resources.Details},
                {nameof(Resources.RowNo), Resources.RowNo},
                {nameof(Resources.AccountDivisionId), Resources.AccountDivisionId},
                {nameof(Resources.ItemName), Resources.ItemName},
                {nameof(Resources.ItemNote), Resources.ItemNote},
                {nameof(Resources.Quantity), Resources.Quantity},
                {nameof(Resources.Price), Resources.Price},
                {nameof(Resources.Amount), Resources.Amount},
                {nameof(Resources.MeterCurrent), Resources.MeterCurrent},
                {nameof(Resources.MeterPrevoius), Resources.MeterPrevoius},
                {nameof(Resources.MeterCode), Resources.MeterCode},
                {nameof(Resources.MeterMultiplier), Resources.MeterMultiplier},
                {nameof(Resources.MeterTotal), Resources.MeterTotal},
            {nameof(Resources.InvoiceQRCodeLinks), Resources.InvoiceQRCodeLinks},
            {nameof(Resources.BillPdfUrl), Resources.BillPdfUrl},
        };
        #endregion
        /// <summary>
        /// Unlike the container overload this does not call ShowBasicItems; the designer already
        /// leaves those items visible.
        /// </summary>
        public ExContextMenuStrip()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ShowImageMargin = true;
            // The SourceControl fallback only fills an empty ParentTextBox, so a box already
            // assigned, for example by ShowMenu, is kept.
            if (ParentTextBox == null)
                ParentTextBox = SourceControl as TextBox;
        }

        /// <param name="properties">ဒီမှာ Value Type ကိုင်တွယ်နိုင်ရန် Dictionary<string, object> အသုံပြုထားပါသည်။ </param>
        public void BindSelectProperyName(Dictionary<string, object> properties)
        {
            // Restarting keyName for each top-level key keeps paths from leaking between entries.
            // Items are appended to tSelectPropertyName without clearing it, so a second call adds
            // a second set.
            foreach (var item in properties)
            {
                keyName = "$.{" + item.Key;
                ToolStripMenuItem menuItem = CreateToolStripMenuItem(item.Key, item.Value);
                tSelectPropertyName.DropDownItems.Add(menuItem);
            }
        }
        private ToolStripMenuItem CreateToolStripMenuItem(string key, object value)
        {
            ToolStripMenuItem tsmiProperty = new ToolStripMenuItem(key);
            BuildDropDownItem(tsmiProperty, value);
            return tsmiProperty;
        }
        private void BuildDropDownItem(ToolStripMenuItem item, object value)
        {
            // Nested dictionaries become submenus, one child item per key, recursing until a
            // non-dictionary, non-list value is reached.
            if (value is Dictionary<string, object> childPropes)
            {
                foreach (var data in childPropes)
                {
                    keyName = keyName + "." + data.Key;
                    ToolStripMenuItem subMenuItem = CreateToolStripMenuItem(data.Key, data.Value);
                    item.DropDownItems.Add(subMenuItem);
                    // Trims the child segment so the next sibling starts from the parent path.
                    // Example: "$.{Details[]" becomes "$.{Details[].Price", the leaf adds "}", and
                    // cutting at the last ".Price" gives back "$.{Details[]".
                    keyName = keyName.Substring(0, keyName.LastIndexOf("." + data.Key));
                }
            }
            else if (value is IEnumerable<object> jArray)
            {
                // A list adds "[]" to the path and only its first element is used to build the
                // submenu, so every element is assumed to share that shape; an empty list gets no
                // submenu.
                keyName += "[]";
                // A list item gets a translated label but no Tag or click handler; only its leaf
                // descendants insert text.
                item.Text = GetPropertyName(item.ToString()) ?? item.ToString();
                if (jArray.Any())
                    BuildDropDownItem(item, jArray.First());
            }
            else
            {
                // Closes the placeholder, so a top-level key "InvoiceNo" ends as "$.{InvoiceNo}".
                keyName += "}";
                // The tooltip keeps the raw key while the label below may be replaced by its
                // resource text.
                item.ToolTipText = item.ToString();
                item.Tag = keyName;
                // ဘာသာပြန်သောအချက်
                item.Text = GetPropertyName(item.ToString()) ?? item.ToString();
                // The lambda reads Tag at click time and inserts that path into ParentTextBox.
                item.Click += (s, e) => Item_Click(s, e, item.Tag.ToString());
            }
        }
        /// <summary>
        /// A missing key makes the dictionary indexer throw; the catch turns that into null so
        /// callers can fall back to the raw name with ??.
        /// </summary>
        private string GetPropertyName(string name)
        {
            try
            {
                return PropertyName[name];
            }
            catch (Exception)
            {
                return null;
            }
        }
        void Item_Click(object sender, EventArgs e, string property)
        {
            InsertTextToCurrentCursor(property, ParentTextBox);
        }
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public ExContextMenuStrip(System.ComponentModel.IContainer container)
        {
            // Adding to the container lets the designer's container dispose this menu along with
            // its other components.
            container.Add(this);
            InitializeComponent();
            ShowBasicItems();
        }
        #endregion
        #region Event
        /// <summary>
        /// Recomputed on every opening so item states match the current selection and clipboard.
        /// Example: with text "abc" fully selected, TextLength 3 equals SelectionLength 3, so
        /// Select All is disabled; with no selection Copy and Cut are disabled.
        /// </summary>
        private void ExContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SourceControl is TextBox textBox)
            {
                ParentTextBox = textBox;
                tsmiCopy.Enabled = tsmiCut.Enabled = textBox.SelectionLength > 0;
                tsmiPaste.Enabled = Clipboard.ContainsText();
                tsmiSelectAll.Enabled = !string.IsNullOrEmpty(textBox.Text) && (textBox.TextLength > textBox.SelectionLength);
            }
        }
        private void tsmiSelectAll_Click(object sender, EventArgs e)
        {
            ParentTextBox.SelectAll();
        }

        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            ParentTextBox.Copy();
        }

        private void tsmiCut_Click(object sender, EventArgs e)
        {
            // A read-only box only copies, so Cut never removes text that cannot be edited.
            if (ParentTextBox.ReadOnly)
                ParentTextBox.Copy();
            else
                ParentTextBox.Cut();
        }

        private void tsmiPaste_Click(object sender, EventArgs e)
        {
            // Pasting through InsertTextToCurrentCursor replaces the selection with clipboard text
            // and puts the caret after it.
            if (ParentTextBox.ReadOnly) return;
            InsertTextToCurrentCursor(Clipboard.GetText(), ParentTextBox);
        }
        #endregion
        #region Logic
        /// <summary>
        /// Used by ShowMenu when right-click options are off: clipboard items and their separator
        /// are hidden, and the placeholder tools are forced visible.
        /// </summary>
        private void HideBasicItems()
        {
            tsmiCopy.Visible = false;
            tsmiCut.Visible = false;
            tsmiPaste.Visible = false;
            tsmiSelectAll.Visible = false;
            tsmiWrapMapString.Visible = true;
            tsmiUnWrapMapString.Visible = true;
            tsmiExpressions.Visible = true;
            tsmiParsing.Visible = true;
            toolStripSeparator2.Visible = false;
        }
        private void ShowBasicItems()
        {
            tsmiCopy.Visible = true;
            tsmiCut.Visible = true;
            tsmiPaste.Visible = true;
            tsmiSelectAll.Visible = true;
        }
        /// <summary>
        /// Returns whether ParentTextBox is editable; it assigns nothing.
        /// </summary>
        private bool SetParentTextBox()
        {
            if (ParentTextBox.ReadOnly) return false;
            return true;
        }
        /// <summary>
        /// Screen coordinates of the mouse pointer, where ShowMenu opens the menu.
        /// </summary>
        private Point currentPosition()
        {
            var cursorYPosition = Cursor.Position.Y;
            return new Point(Cursor.Position.X, cursorYPosition);
        }
        /// <summary>
        /// Read-only boxes get Parsing and Expressions disabled; showRightClickOption chooses
        /// between the full menu and the placeholder-only layout.
        /// </summary>
        public void ShowMenu(TextBox parentTextBox, bool showRightClickOption = true)
        {
            ParentTextBox = parentTextBox;
            bool readOnly = ParentTextBox.ReadOnly;
            tsmiParsing.Enabled = readOnly ? false : true;
            tsmiExpressions.Enabled = readOnly ? false : true;
            if (!showRightClickOption)
            {
                HideBasicItems();
            }
            else
            {
                ShowBasicItems();
            }
            Show(currentPosition());
        }
        private void tsmiWrapMapString_Click(object sender, EventArgs e)
        {
            if (SetParentTextBox())
            {
                // Example: selecting "Price" replaces it with "$.{Price}"; with nothing selected
                // "$.{}" is inserted at the caret.
                string wrappedPlaceHolder = "$.{" + ParentTextBox.SelectedText + "}";
                InsertTextToCurrentCursor(wrappedPlaceHolder, ParentTextBox);
            }
        }
        /// <summary>
        /// Trace: text "abcdef", SelectionStart 2, SelectionLength 3 removes "cde" giving "abf",
        /// inserting "X" gives "abXf", and the caret goes to 3. A read-only box is left unchanged
        /// with no message.
        /// </summary>
        private void InsertTextToCurrentCursor(string text, TextBox txtBox)
        {
            if (txtBox.ReadOnly) return;
            var caretIndex = txtBox.SelectionStart;
            var txt = new System.Text.StringBuilder(txtBox.Text);
            txt.Remove(caretIndex, txtBox.SelectionLength);
            txt.Insert(caretIndex, text);
            txtBox.Text = txt.ToString();
            txtBox.SelectionStart = caretIndex + text.Length;
            txtBox.SelectionLength = 0;
        }
        private void tsmiUnWrapMapString_Click(object sender, EventArgs e)
        {
            if (SetParentTextBox())
            {
                // Strips every "$.{" and "}" in the selection, so "$.{a} and $.{b}" becomes "a and
                // b", which then replaces the selection.
                var unWrapPlaceHolder = ParentTextBox.SelectedText.Replace("$.{", "").Replace("}", "");
                InsertTextToCurrentCursor(unWrapPlaceHolder, ParentTextBox);
            }
        }

        /// <summary>
        /// The three expression items insert fixed "$.{now...}" placeholders, only when the box is
        /// editable.
        /// </summary>
        private void tsmiNow_Click(object sender, EventArgs e)
        {
            if (SetParentTextBox())
            {
                InsertTextToCurrentCursor("$.{now}", ParentTextBox);
            }
        }

        private void tsmiNowDate_Click(object sender, EventArgs e)
        {
            if (SetParentTextBox())
            {
                InsertTextToCurrentCursor("$.{now.date}", ParentTextBox);
            }
        }

        private void tsmiNowTime_Click(object sender, EventArgs e)
        {
            if (SetParentTextBox())
            {
                InsertTextToCurrentCursor("$.{now.time}", ParentTextBox);
            }
        }

        //All clicked item on parsing.
        private void tsmiParsing_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The result is discarded; each parsing handler still relies on the read-only check
            // inside InsertTextToCurrentCursor, and ShowMenu disables this submenu for read-only
            // boxes.
            SetParentTextBox();
        }
        //Search
        private void tsmiSearch_Click(object sender, EventArgs e)
        {
            // Parsing tokens are inserted as bare parenthesised words, not wrapped in "$.{...}",
            // replacing any selection.
            InsertTextToCurrentCursor("(search)", ParentTextBox);
        }
        //Date
        private void tsmiDate_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(date)", ParentTextBox);
        }
        //Time
        private void tsmiTime_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(time)", ParentTextBox);
        }
        //Datetime
        private void tsmiDateTime_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(datetime)", ParentTextBox);
        }
        //Int
        private void tsmiInt_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(int)", ParentTextBox);
        }
        //Long
        private void tsmiLong_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(long)", ParentTextBox);
        }
        //Deimal
        private void tsmiDecimal_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(decimal)", ParentTextBox);
        }
        //Bool
        private void tsmiBool_Click(object sender, EventArgs e)
        {
            InsertTextToCurrentCursor("(bool)", ParentTextBox);
        }
        private void tsmiRedo_Click(object sender, EventArgs e)
        {

        }

        private void tsmiUndo_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
