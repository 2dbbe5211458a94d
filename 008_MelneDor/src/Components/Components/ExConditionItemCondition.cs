/*
 * A user control for one row that edits one ConditionItem, with a use checkbox, an AND/OR
 * operator, a searchable condition-setup combo and a read-only note. The ConditionItem getter
 * reads the controls back into a cached item. The setter pushes an item into the controls and
 * loads its setup in the background. Focus on the row's parts is passed on through OnControlEnter.
 * The remove icon asks for confirmation before raising OnRemove.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Domain.SearchModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
  public partial class ExConditionItemCondition : UserControl
  {
    /// <summary>
    /// The getter caches and reuses this item, so every read after the first returns the same
    /// object and Id.
    /// </summary>
    private ConditionItem _conditionItem = null;
    private bool _focus = false;
    public EventHandler OnControlEnter;
    public EventHandler OnRemove;
    public int ConditionSetupId { get; set; }
    public ExConditionGroup ParentConditionGroup { get; set; }
    public bool ControlFocus
    {
      get { return _focus; }
      set
      {
        _focus = value;
        // Focus is shown by switching the condition combo between bold and regular.
        if (_focus)
        {
          cboCondition.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
        }
        else
        {
          cboCondition.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Regular);
        }
      }
    }
    public ConditionItem ConditionItem
    {
      get
      {
        _conditionItem = _conditionItem ?? new ConditionItem();
        // A Guid is made only while Id is empty, so repeated reads keep one Id.
        _conditionItem.Id = _conditionItem.Id == Guid.Empty ? Guid.NewGuid() : _conditionItem.Id;
        // With nothing selected, the setup id becomes 0.
        _conditionItem.ConditionSetupId = (int)(cboCondition.SelectedValue ?? 0);
        _conditionItem.IsUsed = _chkUse.Checked;
        _conditionItem.ConditonalOperator = (ConditionalOperator)cboConditionalOperator.SelectedValue;
        return _conditionItem;
      }
      set
      {
        _conditionItem = value;
        if (_conditionItem != null)
        {
          _chkUse.Checked = _conditionItem.IsUsed;
          cboConditionalOperator.SelectedValue = _conditionItem.ConditonalOperator;
          // This is called without awaiting, so the combo and note fill in after the lookup
          // returns.
          setConditionSetupValue(_conditionItem.ConditionSetupId);
        }
        else
        {
          // A null item resets the checkbox and operator but leaves the condition combo's
          // selection unchanged.
          _chkUse.Checked = true;
          cboConditionalOperator.SelectedValue = ConditionalOperator.And;
        }
      }
    }

    private async void setConditionSetupValue(int conditionSetupId)
    {
      if (conditionSetupId == 0)
        return;
      ConditionSetup conditionSetup = null;
      // The lookup runs on the thread pool; after the await the code resumes on the UI thread,
      // where the controls can be set.
      await Task.Run(() =>
      {
        conditionSetup = ConditionSetupAPI.Instance.Find(conditionSetupId, false);
      });
      cboCondition.SetValue(new List<Zentalia.Domain.Models.DropDownItemModel>() { conditionSetup.CCToDropDownItemModel("") });
      txtConditionNote.Text = conditionSetup?.Note ?? string.Empty;
    }

    public ExConditionItemCondition()
    {
      InitializeComponent();
      ComboBoxExt.SetDataSource<ConditionalOperator>(cboConditionalOperator, "");
      // Search results leave out the setup whose Id equals ConditionSetupId, read again at each
      // search.
      cboCondition.ExtDataSourceFn = p => ConditionSetupAPI.Instance.Search(p as ISearchModel)
        .Where(x => x.Id != ConditionSetupId)
         .Select(x => x.CCToDropDownItemModel(x.Note)).ToList();
      cboCondition.ExtSearchParamFn = () => new ConditionSetupSearch()
      {
        VisibleType = VisibleType.Outface
      };
    }
    private void ExConditionItem_Load(object sender, EventArgs e)
    {
      txtConditionNote.GotFocus += controlGotFocus;
      cboCondition.GotFocus += controlGotFocus;
      _chkUse.GotFocus += controlGotFocus;
      mainPanel.Click += controlGotFocus;
      // This handler is attached only on Load, so a selection made earlier does not refresh the
      // note here.
      cboCondition.SelectedIndexChanged += cboCondition_SelectedIndexChanged;
    }

    private void cboCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboCondition.SelectedValue == null)
      {
        txtConditionNote.Text = string.Empty;
        return;
      }

      var conditionSetup = cboCondition.SelectedObject?.ItemObject as ConditionSetup;

      txtConditionNote.Text = conditionSetup?.Note ?? string.Empty;
    }
    private void controlGotFocus(object sender, EventArgs e)
    {
      if (this.Disposing || this.IsDisposed)
      {
        return;
      }
      else if (OnControlEnter != null)
      {
        OnControlEnter(this, e);
      }
    }

    private void pictureBox1_Click(object sender, EventArgs e)
    {
      if (OnRemove != null)
      {
        // The row stays bold while the question is shown and is reset only if the user declines.
        ControlFocus = true;
        var result = MsgBox.ShowQuestion("តើអ្នកពិតជាចង់លុប " + cboCondition.Text + " មែនទេ?", "Condition Item", false);
        if (result == DialogResult.Yes)
        {
          OnRemove(this, e);
        }
        else
          ControlFocus = false;
      }
    }

    /// <summary>
    /// Disabling hides the remove icon rather than greying it out.
    /// </summary>
    public void SetEnable(bool enable)
    {
      _chkUse.Enabled = enable;
      cboCondition.Enabled = enable;
      cboConditionalOperator.Enabled = enable;
      btnRemove.Visible = enable;
    }
  }
}
