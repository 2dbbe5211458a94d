/*
 * Edits one condition as a single row of controls: a use checkbox, a conditional operator, an
 * expression, a relational operator, a compared value and a remove icon. The ConditionItem
 * property moves data between this row and a ConditionItem model. Reading it copies the current
 * control values into the model, and writing it fills the controls from a model. Focus on the
 * row's inputs is reported upward through OnControlEnter, and a confirmed click on the remove icon
 * raises OnRemove, so the owning group can track and delete rows.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    public partial class ExConditionItem : UserControl
    {
        private bool _focus = false;

        public ExConditionGroup ParentConditionGroup { get; set; }

        /// <summary>
        /// Marks the row as the active one by showing the expression text in bold; the getter
        /// returns only the stored flag.
        /// </summary>
        public bool ControlFocus
        {
            get
            {
                return _focus;
            }
            set
            {
                _focus = value;
                if (_focus)
                    this.txtExpression.Font = new Font(this.Font, FontStyle.Bold);
                else
                    this.txtExpression.Font = new Font(this.Font, FontStyle.Regular);
            }
        }

        public ExConditionItem()
        {
            InitializeComponent();
            // Both combo boxes are bound to their enum types, so SelectedValue holds enum values
            // that the ConditionItem getter casts back.
            cboRelationalOperator.SetDataSource<RelationalOperator>();
            cboConditionalOperator.SetDataSource<ConditionalOperator>();
        }

        private ConditionItem _conditionItem;
        public ConditionItem ConditionItem
        {
            get
            {
                // Reuses the model that was last set, so fields the row has no control for survive
                // a round trip; a new model is created only when none was set.
                this._conditionItem = this._conditionItem ?? new ConditionItem();
                // A Guid is assigned only while the Id is empty, so repeated reads of a new row
                // keep the same Id after the first read.
                this._conditionItem.Id = this._conditionItem.Id == Guid.Empty ? Guid.NewGuid() : this._conditionItem.Id;
                this._conditionItem.Expression = this.txtExpression.Text.Trim();
                this._conditionItem.CompareValue = this.txtComparedValue.Text.Trim();
                this._conditionItem.RelationalOperator = (RelationalOperator)cboRelationalOperator.SelectedValue;
                this._conditionItem.IsUsed = _chkUse.Checked;
                this._conditionItem.ConditonalOperator = (ConditionalOperator)this.cboConditionalOperator.SelectedValue;

                return this._conditionItem;
            }
            set
            {
                this._conditionItem = value;

                // A null model leaves both text boxes unchanged; it only ticks the checkbox and
                // sets the conditional operator to NotSpecified.
                if (this._conditionItem != null)
                {
                    this.txtExpression.Text = this._conditionItem.Expression;
                    this.txtComparedValue.Text = this._conditionItem.CompareValue;
                    this.cboRelationalOperator.SelectedValue = this._conditionItem.RelationalOperator;
                    this.cboConditionalOperator.SelectedValue = this._conditionItem.ConditonalOperator;
                    this._chkUse.Checked = this._conditionItem.IsUsed;
                }
                else
                {
                    this._chkUse.Checked = true;
                    this.cboConditionalOperator.SelectedValue = ConditionalOperator.NotSpecified;
                }
            }
        }

        private void ExConditionItem_Load(object sender, EventArgs e)
        {
            this.txtExpression.GotFocus += controlGotFocus;
            this.txtComparedValue.GotFocus += controlGotFocus;
            this.cboRelationalOperator.GotFocus += controlGotFocus;
            this._chkUse.GotFocus += controlGotFocus;
            this.mainPanel.Click += controlGotFocus;

            this.txtExpression.RegisterMapStringHelper();
            this.txtComparedValue.RegisterMapStringHelper();
        }

        public EventHandler OnControlEnter;
        /// <summary>
        /// Raises OnControlEnter with this row as the sender instead of the inner control, and does
        /// nothing while the row is being torn down.
        /// </summary>
        void controlGotFocus(object sender, EventArgs e)
        {
            if (this.Disposing || this.IsDisposed) return;

            if (OnControlEnter != null)
                OnControlEnter(this, e);
        }

        public EventHandler OnRemove;
        /// <summary>
        /// Does nothing when no handler is subscribed. The row stays bold while the question is
        /// shown and, if the user declines, goes back to regular.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (OnRemove != null)
            {
                ControlFocus = true;
                var rs = MsgBox.ShowQuestion("តើអ្នកពិតជាចង់លុបមែនទេ?", "Condition Item");
                if (rs == DialogResult.Yes) OnRemove(this, e);
                else ControlFocus = false;
            }
        }

        /// <summary>
        /// Text boxes become read-only rather than disabled, so their text stays readable; the
        /// remove icon is hidden.
        /// </summary>
        public void SetEnable(bool enable)
        {
            _chkUse.Enabled = enable;
            cboConditionalOperator.Enabled = enable;
            txtExpression.ReadOnly = !enable;
            cboRelationalOperator.Enabled = enable;
            txtComparedValue.ReadOnly = !enable;
            btnRemove.Visible = enable;
        }
    }
}
