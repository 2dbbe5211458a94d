/*
 * Holds a vertical list of condition groups for one condition setup. The ExConditionGroup controls
 * live both in mainPanel and in the _conditionGroups list, and these must be changed together.
 * Groups are added from a model list or through the add link. Focus events make one group current,
 * and that current group is the one the remove handler deletes. GetConditionGroups turns the list
 * back into models and numbers their Order from 1.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    /// <summary>
    /// Display condition table with or och one condition group inside depend need to use
    /// </summary>
    public partial class ExConditionPanel : UserControl
    {
        /// <summary>
        /// Copied into each group when it is created; groups that already exist keep the value they
        /// were given.
        /// </summary>
        public int ConditionSetupId { get; set; }

        public ExConditionPanel()
        {
            InitializeComponent();
        }

        ExConditionGroup _currentConditionalGroup { get; set; }
        ExConditionItem _currentConditionalItem { get; set; }

        List<ExConditionGroup> _conditionGroups { get; set; }
        /// <summary>
        /// Reads each group's ConditionGroup and numbers Order by list position; for example, three
        /// groups get orders 1, 2 and 3. The list is empty if no group was ever added.
        /// </summary>
        public List<ConditionGroup> GetConditionGroups()
        {
            _conditionGroups = _conditionGroups ?? new List<ExConditionGroup>();

            List<ConditionGroup> conditionGroups = new List<ConditionGroup>();
            var order = 1;
            foreach (var group in _conditionGroups)
            {
                var conditionGroup = group.ConditionGroup;
                conditionGroup.Order = order; order++;
                conditionGroups.Add(conditionGroup);
            }

            return conditionGroups;
        }
        public void SetConditionGroups(List<ConditionGroup> conditionGroups)
        {
            foreach (var conditionGroup in conditionGroups)
            {
                addChildControl(newExConditionGroup(conditionGroup));
            }
        }

        ExConditionGroup newExConditionGroup(ConditionGroup conditionGroup = null)
        {
            var result = new ExConditionGroup();

            result.ConditionSetupId = ConditionSetupId;
            result.Dock = DockStyle.Top;
            // The number is the group count before this group is added, plus one; with two groups
            // already present, the new one is named "Group 3".
            result.SetNameFromExternal(String.Format("Group {0}", (_conditionGroups == null ? 0 : _conditionGroups.Count) + 1));

            result.OnControlGotFocus += (object s, EventArgs eventArg) =>
            {
                ExConditionGroup setGroup;
                // Makes the sender the current group in bold and clears the bold mark from every
                // other listed group.
                if ((setGroup = s as ExConditionGroup) != null)
                {
                    _currentConditionalGroup = setGroup;
                    _currentConditionalGroup.ControlFocus = true;
                    // unfocus control which not current group
                    foreach (var group in _conditionGroups.Where(x => !x.Equals(_currentConditionalGroup)))
                    {
                        group.ControlFocus = false;
                    }
                }
            };

            result.OnRemove += (object s, EventArgs eventArgs) =>
            {
                // Removes the group last recorded as current by the focus handler from both the
                // panel and the list, then clears that record.
                if (_currentConditionalGroup != null)
                {
                    this.mainPanel.Controls.Remove(_currentConditionalGroup);
                    _conditionGroups.Remove(_currentConditionalGroup);
                }
                this._currentConditionalGroup = null;
            };
            // The model is applied after the handlers are attached.
            result.ConditionGroup = conditionGroup;
            return result;
        }

        void addChildControl(ExConditionGroup exConditionGroup)
        {
            _conditionGroups = _conditionGroups ?? new List<ExConditionGroup>();

            this.mainPanel.Controls.Add(exConditionGroup);
            // Moves the new group to index 0 of the panel's child order, which sets where it docks
            // among the other top-docked groups.
            this.mainPanel.Controls.SetChildIndex(exConditionGroup, 0);
            _conditionGroups.Add(exConditionGroup);
        }

        private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _conditionGroups = _conditionGroups ?? new List<ExConditionGroup>();
            // No new group is added while any shown group reports EmptyCondition, so at most one
            // empty group is added this way.
            if (this.mainPanel.Controls.OfType<ExConditionGroup>().Where(x => x.EmptyCondition).Any())
                return;

            var group = newExConditionGroup();
            addChildControl(group);
        }

        private void ExConditionPanel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the add link and passes the same flag to every group in the list.
        /// </summary>
        public void SetEnable(bool enable)
        {
            _conditionGroups = _conditionGroups ?? new List<ExConditionGroup>();

            lblAdd.Enabled = enable;
            foreach (var group in _conditionGroups)
            {
                group.SetEnable(enable);
            }
        }
    }
}
