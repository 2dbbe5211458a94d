/*
 * Edits one node of a condition tree as a WinForms user control: a named group with a use flag and
 * a logical operator, holding plain item editors, condition-setup item editors and nested groups
 * of this same type. The ConditionGroup setter builds child controls from a model. The getter
 * walks the child list in order and rebuilds the model, numbering every child with one running
 * Order. Each child sits in its own wrapping panel inside childPanel and is also tracked in
 * childControls, so the two must stay in step. Focus and removal events travel from nested
 * children up through OnControlGotFocus and OnRemove to the parent group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;

namespace MelneDor.Components.Components
{
    public class ExConditionGroup : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Copied into each nested group and each condition-setup item this control creates, so the
        /// whole subtree shares one value.
        /// </summary>
        public int ConditionSetupId { get; set; }
        /// <summary>
        /// Raised with this control as sender when one of its header parts gains focus or is
        /// clicked, or when a child relays focus upward.
        /// </summary>
        public EventHandler OnControlGotFocus;
        /// <summary>
        /// Raised only after the user answers Yes to the remove question; the parent group
        /// subscribes and removes this control.
        /// </summary>
        public EventHandler OnRemove;
        private bool _focus = false;
        /// <summary>
        /// True while the group is collapsed to its header height.
        /// </summary>
        private bool _isCollapse = false;
        private ConditionGroup _conditionGroup;
        /// <summary>
        /// Last child that raised OnControlEnter, kept only when its runtime type passes the filter
        /// in the handler.
        /// </summary>
        private Control _currentConditionItem;
        /// <summary>
        /// Created lazily by every method that reads it; its order matches the on-screen order of
        /// the children and gives the Order numbers in the getter.
        /// </summary>
        private List<Control> childControls;
        [System.ComponentModel.Browsable(false)]
        public ExConditionGroup ParentConditionGroup { get; set; }
        /// <summary>
        /// Counts the wrapping panels, so any child of any kind makes this false.
        /// </summary>
        public bool EmptyCondition => this.childPanel.Controls.Count == 0;
        public bool ControlFocus
        {
            get => _focus;
            // Setting true only highlights this group. Setting false clears the highlight and
            // recurses through nested groups, so a whole subtree is unhighlighted at once.
            set
            {
                _focus = value;
                if (_focus)
                {
                    this.BackColor = System.Drawing.Color.DimGray;
                }
                else
                {
                    this.BackColor = System.Drawing.Color.Transparent;
                    childControls = childControls ?? new List<Control>();
                    foreach (var exConditionGroup in childControls.OfType<ExConditionGroup>())
                    {
                        exConditionGroup.ControlFocus = _focus;
                    }
                }
            }
        }
        public ConditionGroup ConditionGroup
        {
            get
            {
                // The same instance is reused across reads, and an empty Id is replaced only once,
                // so the Id stays stable after the first read.
                _conditionGroup = _conditionGroup ?? new ConditionGroup();

                _conditionGroup.Name = this.txtGroupName.Text;
                _conditionGroup.Id = _conditionGroup.Id == Guid.Empty ? Guid.NewGuid() : _conditionGroup.Id;
                _conditionGroup.IsUsed = _chkUse.Checked;
                _conditionGroup.ConditonalOperator = (Domain.Enums.ConditionalOperator)this.cboConditionOperator.SelectedValue;


                // Both lists are replaced on every read, so the model reflects only the current
                // children and never stale entries.
                _conditionGroup.ConditionItems = new List<ConditionItem>();
                _conditionGroup.ConditionGroups = new List<ConditionGroup>();
                // Items and groups share one counter. For children item, group, item, the items
                // get Order 1 and 3 and the group gets Order 2.
                int order = 1;
                childControls = childControls ?? new List<Control>();
                foreach (Control control in childControls)
                {
                    if (control is ExConditionItem exConditionItem)
                    {
                        ConditionItem conditionItem = exConditionItem.ConditionItem;
                        conditionItem.Order = order;

                        _conditionGroup.ConditionItems.Add(conditionItem);
                    }
                    else if (control is ExConditionItemCondition exConditionItemCondition)
                    {
                        ConditionItem conditionItem = exConditionItemCondition.ConditionItem;
                        conditionItem.Order = order;

                        _conditionGroup.ConditionItems.Add(conditionItem);
                    }
                    else if (control is ExConditionGroup exConditionGroup)
                    {
                        // Reading a nested group's property rebuilds its own subtree recursively.
                        ConditionGroup conditionGroup = exConditionGroup.ConditionGroup;
                        conditionGroup.Order = order;

                        _conditionGroup.ConditionGroups.Add(conditionGroup);
                    }
                    order++;
                }
                return _conditionGroup;
            }
            set
            {
                // Existing child controls are not cleared, so children built here are added after
                // any already present.
                _conditionGroup = value;
                if (_conditionGroup != null)
                {
                    _conditionGroup.ConditionItems = _conditionGroup.ConditionItems ?? new List<ConditionItem>();
                    _conditionGroup.ConditionGroups = _conditionGroup.ConditionGroups ?? new List<ConditionGroup>();
                    _chkUse.Checked = _conditionGroup.IsUsed;
                    this.cboConditionOperator.SelectedValue = _conditionGroup.ConditonalOperator;
                    this.txtGroupName.Text = _conditionGroup.Name;

                    // All items are added before all groups, and the stored Order values are not
                    // used to sort, so after loading every item shows above every group.
                    foreach (ConditionItem conditionItem in _conditionGroup.ConditionItems)
                    {
                        // A ConditionSetupId of 0 selects the plain item editor; any other value
                        // selects the condition-setup editor.
                        if (conditionItem.ConditionSetupId == 0 )
                        {
                            addChildControl(newExConditionItem(conditionItem));
                        }
                        else
                        {
                            addChildControl(newExConditionItemCondition(conditionItem));
                        }
                        
                    }
                    foreach (ConditionGroup conditionGroup in _conditionGroup.ConditionGroups)
                    {
                        addChildControl(newExConditionGroup(conditionGroup));
                    }
                }
                else
                {
                    // With a null model only the use box is forced on; the name and operator keep
                    // their current values.
                    _chkUse.Checked = true;
                }
            }
        }

        public ExConditionGroup()
        {
            InitializeComponent();
            // Fills the operator list from the enum, which lets the getter cast SelectedValue back
            // to it.
            this.cboConditionOperator.SetDataSource<Domain.Enums.ConditionalOperator>();
        }

        /// <summary>
        /// Collapsing fixes the height at header plus add button (when visible) plus 3, e.g. 33 +
        /// 25 + 3 = 61, and shows the summary. Expanding turns AutoSize back on, hides the summary
        /// and recomputes the height from the children.
        /// </summary>
        private void _btnExpand_Click(object sender, EventArgs e)
        {
            if (_isCollapse)
            {
                _btnCollapse.Image = Properties.Resources.imgCollapse;
                this.AutoSize = true;
                ShowDescriptionText(false);
                resize();
            }
            else
            {
                _btnCollapse.Image = Properties.Resources.imgExpand;
                this.AutoSize = false;
                this.Height = topPanel.Height + (this.btnAdd.Visible ? this.btnAdd.Height : 0) + 3;
                ShowDescriptionText(true);
            }
            _isCollapse = !_isCollapse;
        }

        /// <summary>
        /// Counts only direct children by kind and shows a non-empty kind by its resource name and
        /// count, e.g. two items and one condition give "(ConditionItem: 2, Condition: 1)" with the
        /// resource texts.
        /// </summary>
        public void ShowDescriptionText(bool visible = true)
        {
            if(!visible)
            {
                _lblDetailDescription.Visible = false;
            }
            else
            {
                childControls = childControls ?? new List<Control>();
                int conditionItemCount = 0;
                int conditionItemConditionCount = 0;
                int conditionGroupCount = 0;
                foreach (var control in childControls)
                {
                    if (control is ExConditionItem)
                    {
                        conditionItemCount++;
                    }
                    else if (control is ExConditionItemCondition)
                    {
                        conditionItemConditionCount++;
                    }
                    else if (control is ExConditionGroup)
                    {
                        conditionGroupCount++;
                    }
                }

                string description = "("
                    + (conditionItemCount == 0 ? "" : Domain.Resources.ConditionItem + ": " + (conditionItemCount == 0 ? "-" : conditionItemCount.ToString()) + (conditionItemConditionCount == 0 ? "" : ", ")) 
                    + (conditionItemConditionCount == 0 ? "" : Domain.Resources.Condition + ": " + (conditionItemConditionCount == 0 ? "-" : conditionItemConditionCount.ToString()) + (conditionGroupCount == 0 ? "" : ", ")) 
                    + (conditionGroupCount == 0 ? "" : Domain.Resources.ConditionGroup + ": " + (conditionGroupCount == 0 ? "-" : conditionGroupCount.ToString())) 
                    + ")";
                _lblDetailDescription.Text = description;
                _lblDetailDescription.Visible = true;
            }
            
        }
        /// <summary>
        /// The header panels use Click, while the buttons and inputs use GotFocus. The add button's
        /// MouseClick is wired here so that the handler gets the click coordinates.
        /// </summary>
        private void ExConditionGroup_Load(object sender, EventArgs e)
        {
            _chkUse.GotFocus += controlGotFocus;
            this.cboConditionOperator.GotFocus += controlGotFocus;
            this.topPanelLeftPanel.Click += controlGotFocus;
            this.topPanelFillPanel.Click += controlGotFocus;
            this._btnCollapse.GotFocus += controlGotFocus;
            this.btnAdd.GotFocus += controlGotFocus;
            this.childPanel.Click += controlGotFocus;

            this.btnRemove_.GotFocus += controlGotFocus;

            this.btnAdd.MouseClick += btnAdd_MouseClick;
        }

        private void btnAdd_MouseClick(object sender, MouseEventArgs e)
        {
            // Showing once at an empty point lets the menu's Height be known before the real
            // position is worked out.
            addContextMenuStrip.PreShow(System.Drawing.Point.Empty);

            // The menu height is added and then subtracted again, so p lands on the add button's
            // top edge at the click's X position.
            System.Drawing.Point p = System.Drawing.Point.Add(this.btnAdd.PointToScreen(new System.Drawing.Point(e.X, addContextMenuStrip.Height)), new System.Drawing.Size(0, -addContextMenuStrip.Height));

            addContextMenuStrip.PreShow(p);
            addContextMenuStrip.Show(p);
        }

        private void controlGotFocus(object sender, EventArgs e)
        {
            // Focus events can still fire while the control is being torn down; they are not
            // relayed then.
            if (this.Disposing || this.IsDisposed)
            {
                return;
            }
            OnControlGotFocus?.Invoke(this, e);
        }

        /// <summary>
        /// Height is header plus add button plus the wrapping panels plus 3, e.g. children of 40
        /// and 60 give 33 + 25 + 100 + 3 = 161.
        /// </summary>
        private void resize()
        {
            int childHeight = 0;
            foreach (var item in childPanel.Controls)
            {
                childHeight += ((Control)item).Height;
            }

            this.Height = topPanel.Height + btnAdd.Height + childHeight + 3;
        }
        private void btnRemove__Click(object sender, EventArgs e)
        {
            // Without a subscriber the user is not even asked. The question includes the current
            // group name.
            if (OnRemove != null)
            {
                DialogResult dr = Zentalia.Component.MsgBox.ShowQuestion("តើអ្នកពិតជាចង់លុប " + this.txtGroupName.Text + " មែនទេ?", "Condition Group", false);
                if(dr == DialogResult.Yes)
                {
                    OnRemove.Invoke(this, e);
                }                
            }
        }

        /// <summary>
        /// The wrapper's left padding of 20 indents each nesting level. Moving the wrapper to index
        /// 0 of the top-docked panels places the new child below the earlier ones, matching its
        /// place in childControls.
        /// </summary>
        private void addChildControl(Control control)
        {
            childControls = childControls ?? new List<Control>();

            Panel panel = new Panel();
            panel.AutoSize = true;
            panel.Controls.Add(control);
            panel.Dock = DockStyle.Top;
            panel.Padding = new Padding(20, 1, 0, 1);
            this.childPanel.Controls.Add(panel);
            this.childPanel.Controls.SetChildIndex(panel, 0);
            childControls.Add(control);
            resize();
        }

        /// <summary>
        /// Only a control whose parent is a wrapping panel is removed; the wrapper leaves
        /// childPanel and the control leaves childControls together.
        /// </summary>
        private void removeChildControl(Control control)
        {
            if (control.Parent != null)
            {
                if (control.Parent is Panel panel)
                {
                    this.childPanel.Controls.Remove(panel);
                    this.childControls.Remove(control);
                    this.resize();
                }
            }
        }

        /// <summary>
        /// Handlers are attached before the model is set, so the editor is wired before it is
        /// filled. Enter events count only when the sender is exactly an ExConditionItem or
        /// ExConditionGroup.
        /// </summary>
        private ExConditionItem newExConditionItem(ConditionItem conditionItem = null)
        {
            ExConditionItem exConditionItem = new ExConditionItem() { Dock = DockStyle.Fill };
            exConditionItem.ParentConditionGroup = this;
            exConditionItem.OnControlEnter += (s, eventArgs) =>
            {
                if (s is Control control)
                {
                    if (control.GetType().Equals(typeof(ExConditionItem)) || control.GetType().Equals(typeof(ExConditionGroup)))
                    {
                        _currentConditionItem = control;
                        controlGotFocus(s, eventArgs);
                    }
                }
            };
            exConditionItem.OnRemove += (s, eventArgs) =>
            {
                if (s is Control control)
                {
                    removeChildControl(control);
                }
            };
            
            exConditionItem.ConditionItem = conditionItem; 
            
            return exConditionItem;
        }
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            ExConditionItem exConditionItem = newExConditionItem();
            addChildControl(exConditionItem);
        }

        /// <summary>
        /// The default name is "Group N" with N one past the existing nested groups, e.g. two
        /// groups give "Group 3". A non-null model's Name then replaces it through the setter.
        /// </summary>
        private ExConditionGroup newExConditionGroup(ConditionGroup conditionGroup = null)
        {
            ExConditionGroup exConditionGroup = new ExConditionGroup { ConditionSetupId = ConditionSetupId, ParentConditionGroup = this, Dock = DockStyle.Top };
            exConditionGroup.SetNameFromExternal(string.Format("Group {0}", (this.childControls?.OfType<ExConditionGroup>().Count() ?? 0) + 1));
            // When a nested group gains focus, its siblings are unhighlighted and it is
            // highlighted, then the event is forwarded so each ancestor does the same among its
            // own children.
            exConditionGroup.OnControlGotFocus += (s, eventArg) =>
            {
                if(s is ExConditionGroup self)
                {
                    var exConditionGroups = childControls.OfType<ExConditionGroup>().Where(x => !x.Equals(self));
                    foreach (ExConditionGroup group in exConditionGroups)
                    {
                        group.ControlFocus = false;
                    }
                    self.ControlFocus = true;

                    controlGotFocus(s, eventArg);
                }
            };
            // Removal asked for by a nested group goes through its wrapping panel here.
            exConditionGroup.OnRemove += (s, eventArgs) =>
            {
                if (s is Control control)
                {
                    removeChildControl(control);
                }
            };
            exConditionGroup.ConditionGroup = conditionGroup;
            return exConditionGroup;
        }
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            ExConditionGroup exConditionGroup = newExConditionGroup();
            addChildControl(exConditionGroup);
        }

        /// <summary>
        /// Same wiring as the plain item editor, but it also passes ConditionSetupId and accepts
        /// itself as an enter sender.
        /// </summary>
        private ExConditionItemCondition newExConditionItemCondition(ConditionItem conditionItem = null)
        {
            ExConditionItemCondition exConditionItem = new ExConditionItemCondition() { ConditionSetupId = ConditionSetupId, Dock = DockStyle.Fill };
            exConditionItem.ParentConditionGroup = this;
            exConditionItem.OnControlEnter += (s, eventArgs) =>
            {
                if (s is Control control)
                {
                    if (control.GetType().Equals(typeof(ExConditionItem)) ||
                        control.GetType().Equals(typeof(ExConditionGroup)) ||
                        control.GetType().Equals(typeof(ExConditionItemCondition)))
                    {
                        _currentConditionItem = control;
                        controlGotFocus(s, eventArgs);
                    }
                }
            };
            exConditionItem.OnRemove += (s, eventArgs) =>
            {
                if (s is Control control)
                {
                    removeChildControl(control);
                }
            };

            exConditionItem.ConditionItem = conditionItem;

            return exConditionItem;
        }
        private void btnChooseConditionSetup_Click(object sender, EventArgs e)
        {
            // The new condition-setup item starts from a null model, so its own ConditionItem
            // setter decides its defaults.
            ExConditionItemCondition exConditionItem = newExConditionItemCondition(null);
            addChildControl(exConditionItem);
        }
        /// <summary>
        /// Sets only the text box; the model's Name picks it up on the next read of ConditionGroup.
        /// </summary>
        public void SetNameFromExternal(string name)
        {
            this.txtGroupName.Text = name;
        }
        /// <summary>
        /// Hides the remove and add buttons, locks the header inputs and recurses into every child
        /// kind, so a whole subtree switches together.
        /// </summary>
        public void SetEnable(bool enable)
        {
            this.btnRemove_.Visible = enable;
            this.btnAdd.Visible = enable;
            this.txtGroupName.ReadOnly = !enable;
            this.cboConditionOperator.Enabled = enable;
            this._chkUse.Enabled = enable;
            childControls = childControls ?? new List<Control>();
            foreach (var control in childControls)
            {
                if (control is ExConditionGroup c1)
                {
                    c1.SetEnable(enable);
                }
                else if (control is ExConditionItem c2)
                {
                    c2.SetEnable(enable);
                }
                else if (control is ExConditionItemCondition c3)
                {
                    c3.SetEnable(enable);
                }
            }
        }

        /// <summary>
        /// Holds the add menu, so disposing this container also disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header (use box, operator list, name box, hidden summary label on the left;
        /// remove and collapse buttons on the right), childPanel filling the middle, the add button
        /// docked at the bottom, and the add menu with its item, condition-setup and group entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new System.Windows.Forms.Panel();
            this.topPanelFillPanel = new System.Windows.Forms.Panel();
            this.btnRemove_ = new System.Windows.Forms.Button();
            this._btnCollapse = new System.Windows.Forms.Button();
            this.topPanelLeftPanel = new System.Windows.Forms.Panel();
            this.txtGroupName = new Zentalia.Component.PlaceholderTextBox();
            this.cboConditionOperator = new System.Windows.Forms.ComboBox();
            this._chkUse = new System.Windows.Forms.CheckBox();
            this.childPanel = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.addContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChooseConditionSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this._lblDetailDescription = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.topPanelFillPanel.SuspendLayout();
            this.topPanelLeftPanel.SuspendLayout();
            this.addContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.topPanelFillPanel);
            this.topPanel.Controls.Add(this.topPanelLeftPanel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(1, 1);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(733, 33);
            this.topPanel.TabIndex = 0;
            // 
            // topPanelFillPanel
            // 
            this.topPanelFillPanel.BackColor = System.Drawing.SystemColors.Control;
            this.topPanelFillPanel.Controls.Add(this.btnRemove_);
            this.topPanelFillPanel.Controls.Add(this._btnCollapse);
            this.topPanelFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topPanelFillPanel.Location = new System.Drawing.Point(677, 0);
            this.topPanelFillPanel.Name = "topPanelFillPanel";
            this.topPanelFillPanel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.topPanelFillPanel.Size = new System.Drawing.Size(56, 33);
            this.topPanelFillPanel.TabIndex = 0;
            // 
            // btnRemove_
            // 
            this.btnRemove_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove_.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove_.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnRemove_.FlatAppearance.BorderSize = 2;
            this.btnRemove_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove_.ForeColor = System.Drawing.SystemColors.Control;
            this.btnRemove_.Image = Properties.Resources.img_recycle_bin;
            this.btnRemove_.Location = new System.Drawing.Point(6, 3);
            this.btnRemove_.Name = "btnRemove_";
            this.btnRemove_.Padding = new System.Windows.Forms.Padding(1);
            this.btnRemove_.Size = new System.Drawing.Size(22, 27);
            this.btnRemove_.TabIndex = 0;
            this.btnRemove_.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemove_.UseVisualStyleBackColor = false;
            this.btnRemove_.Click += new System.EventHandler(this.btnRemove__Click);
            // 
            // _btnCollapse
            // 
            this._btnCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCollapse.BackColor = System.Drawing.SystemColors.Control;
            this._btnCollapse.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this._btnCollapse.FlatAppearance.BorderSize = 2;
            this._btnCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnCollapse.ForeColor = System.Drawing.SystemColors.Control;
            this._btnCollapse.Image = Properties.Resources.imgCollapse;
            this._btnCollapse.Location = new System.Drawing.Point(31, 3);
            this._btnCollapse.Name = "_btnCollapse";
            this._btnCollapse.Padding = new System.Windows.Forms.Padding(1);
            this._btnCollapse.Size = new System.Drawing.Size(22, 27);
            this._btnCollapse.TabIndex = 1;
            this._btnCollapse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._btnCollapse.UseVisualStyleBackColor = false;
            this._btnCollapse.Click += new System.EventHandler(this._btnExpand_Click);
            // 
            // topPanelLeftPanel
            // 
            this.topPanelLeftPanel.BackColor = System.Drawing.SystemColors.Control;
            this.topPanelLeftPanel.Controls.Add(this._lblDetailDescription);
            this.topPanelLeftPanel.Controls.Add(this.txtGroupName);
            this.topPanelLeftPanel.Controls.Add(this.cboConditionOperator);
            this.topPanelLeftPanel.Controls.Add(this._chkUse);
            this.topPanelLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.topPanelLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanelLeftPanel.Name = "topPanelLeftPanel";
            this.topPanelLeftPanel.Size = new System.Drawing.Size(677, 33);
            this.topPanelLeftPanel.TabIndex = 0;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(78, 3);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.PlaceHolder = "ឈ្មោះ";
            this.txtGroupName.Size = new System.Drawing.Size(200, 27);
            this.txtGroupName.TabIndex = 1;
            // 
            // cboConditionOperator
            // 
            this.cboConditionOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConditionOperator.FormattingEnabled = true;
            this.cboConditionOperator.Location = new System.Drawing.Point(21, 3);
            this.cboConditionOperator.Margin = new System.Windows.Forms.Padding(1);
            this.cboConditionOperator.Name = "cboConditionOperator";
            this.cboConditionOperator.Size = new System.Drawing.Size(53, 27);
            this.cboConditionOperator.TabIndex = 3;
            // 
            // _chkUse
            // 
            this._chkUse.AutoSize = true;
            this._chkUse.Location = new System.Drawing.Point(4, 9);
            this._chkUse.Margin = new System.Windows.Forms.Padding(1);
            this._chkUse.Name = "_chkUse";
            this._chkUse.Size = new System.Drawing.Size(15, 14);
            this._chkUse.TabIndex = 0;
            this._chkUse.UseVisualStyleBackColor = true;
            // 
            // childPanel
            // 
            this.childPanel.AutoSize = true;
            this.childPanel.BackColor = System.Drawing.Color.White;
            this.childPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.childPanel.Location = new System.Drawing.Point(1, 34);
            this.childPanel.Margin = new System.Windows.Forms.Padding(0);
            this.childPanel.Name = "childPanel";
            this.childPanel.Padding = new System.Windows.Forms.Padding(1);
            this.childPanel.Size = new System.Drawing.Size(733, 10);
            this.childPanel.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(1, 44);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(733, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "បន្ថែម";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // addContextMenuStrip
            // 
            this.addContextMenuStrip.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddItem,
            this.btnChooseConditionSetup,
            this.btnAddGroup});
            this.addContextMenuStrip.Name = "addContextMenuStrip";
            this.addContextMenuStrip.ShowImageMargin = false;
            this.addContextMenuStrip.Size = new System.Drawing.Size(142, 76);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(141, 24);
            this.btnAddItem.Text = "បន្ថែម Item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnChooseConditionSetup
            // 
            this.btnChooseConditionSetup.Name = "btnChooseConditionSetup";
            this.btnChooseConditionSetup.Size = new System.Drawing.Size(141, 24);
            this.btnChooseConditionSetup.Text = "ជ្រើសរើស លក្ខណ្ឌ";
            this.btnChooseConditionSetup.Click += new System.EventHandler(this.btnChooseConditionSetup_Click);
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(141, 24);
            this.btnAddGroup.Text = "បន្ថែម Group";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // _lblDetailDescription
            // 
            this._lblDetailDescription.AutoSize = true;
            this._lblDetailDescription.Location = new System.Drawing.Point(282, 7);
            this._lblDetailDescription.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this._lblDetailDescription.Name = "_lblDetailDescription";
            this._lblDetailDescription.Size = new System.Drawing.Size(192, 19);
            this._lblDetailDescription.TabIndex = 4;
            this._lblDetailDescription.Text = "(Item: 1, លក្ខណ្ឌ:\u200B 2, Conditon Grop: 1)";
            this._lblDetailDescription.Visible = false;
            // 
            // ExConditionGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.childPanel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MinimumSize = new System.Drawing.Size(735, 0);
            this.Name = "ExConditionGroup";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(735, 70);
            this.Load += new System.EventHandler(this.ExConditionGroup_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanelFillPanel.ResumeLayout(false);
            this.topPanelLeftPanel.ResumeLayout(false);
            this.topPanelLeftPanel.PerformLayout();
            this.addContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created parts; childPanel holds only the wrapping panels of the children.
        /// </summary>
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel childPanel;
        private System.Windows.Forms.Panel topPanelLeftPanel;
        private System.Windows.Forms.Panel topPanelFillPanel;
        private System.Windows.Forms.CheckBox _chkUse;
        private System.Windows.Forms.ComboBox cboConditionOperator;
        private System.Windows.Forms.Button _btnCollapse;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove_;
        private System.Windows.Forms.ContextMenuStrip addContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnAddItem;
        private System.Windows.Forms.ToolStripMenuItem btnAddGroup;
        private System.Windows.Forms.ToolStripMenuItem btnChooseConditionSetup;
        private Zentalia.Component.PlaceholderTextBox txtGroupName;
        private System.Windows.Forms.Label _lblDetailDescription;
    }
}
