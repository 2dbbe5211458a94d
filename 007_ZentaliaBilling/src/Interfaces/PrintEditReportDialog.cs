/*
 * Shows a tree grid of billings, grouped under parent nodes, from which an edit-list report can be
 * previewed for one billing or printed for every billing in turn. The constructor copies the
 * billings and sets up the grid, and the Load handler builds one group node per GroupId and
 * GroupName with a child node for each billing. A click on the view link fetches that billing's
 * report model and opens it in a modal viewer. Start Print walks every row inside dgv.RunAsync and
 * writes status, exception and last-print values back through InvokeRequireDatagridview. The
 * IsDispose flag, set when the user confirms closing mid-print, stops the print loop and every
 * later grid update.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Billing.Reports.ReportModels;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Zentalia.Report.Helpers;
using Zentalia.Report.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;
using EditListReportInstallationMeterModel = Zentalia.Billing.Reports.ReportModels.EditListReportInstallationMeterModel;
using EditListReportModel = Zentalia.Domain.ReportModels.EditListReportModel;

namespace Zentalia.Billing.Interfaces
{
  /// <summary>
  /// Dialog that drives edit-list printing. Top-level group nodes have Level 1 and are skipped by
  /// the preview, print, hover and painting logic; only their child billing rows are acted on.
  /// </summary>
  public class PrintEditReportDialog : ExDialog, IDialog
  {
    #region public properties

    /// <summary>
    /// Dialog pending will print.
    /// </summary>
    public List<BillingListModel> Billings { get; set; } = new List<BillingListModel>();

    /// <summary>
    /// On dispose, stop printing
    /// </summary>
    public bool IsDispose;

    /// <summary>
    /// Determine the dialog printing printer settings.
    /// </summary>
    public PrinterSettings CustomizePrinterSetting { get; set; } = new PrinterSettings();

    /// <summary>
    /// Identity process for panel
    /// </summary>
    public GeneralProcess Flag { get; set; }

    /// <summary>
    /// Determine if you want to refresh from the last print list.
    /// </summary>
    public bool RefreshAfterPrint { get; set; }

    private Dictionary<int, BillingCycle> BillingCycleGroup = new Dictionary<int, BillingCycle>();
    /// <summary>
    /// Back colours chosen by group node index modulo 2: group 0 is White, group 1 is WhiteSmoke,
    /// group 2 is White again. Each child copies its parent's colour, so a whole group shares one
    /// band.
    /// </summary>
    private Color[] _alternative = new[] { Color.White, Color.WhiteSmoke };
    #endregion

    #region constructors
    /// <summary>
    /// InitializeComponent must run first, because Bind and InitEvent touch the grid and columns it
    /// creates. Rows are not built here but in the Load handler. ToList stores a new list, so
    /// adding to or removing from the caller's list afterwards does not change Billings.
    /// </summary>
    public PrintEditReportDialog(List<BillingListModel> billings, PrinterSettings printerSettings)
    {
      InitializeComponent();
      Text = ResourceHelper.Translate(global::Zentalia.Domain.Resources.PrintEditList);
      CustomizePrinterSetting = printerSettings;
      Billings = billings.ToList();
      Bind();
      InitEvent();
    }
    #endregion


    #region functions

    /// <summary>
    /// Bind required instancing data.
    /// </summary>
    public void Bind()
    {
      // The status column draws its images from this list, keyed by the PrintReadingProcess value
      // stored in each cell.
      colStatus.ImageList = Conts.PrintReadingImageList;
      // A view cell never holds a value, so NullValue supplies the link text for every row.
      _colView.DefaultCellStyle.NullValue = Domain.Resources.View;
      // The printer drop-down offers the installed printers. newChildNode sets each row to the
      // default printer's name, which should appear among these items.
      colPrinter.Items.AddRange(PrinterSettings.InstalledPrinters.OfType<string>().ToArray());
      cboTemplates.SetEditListReportTemplateDataSource();
    }

    /// <summary>
    /// Initialize event for this component's dialog.
    /// </summary>
    public void InitEvent()
    {
      // These settings override the designer's. For example, the designer leaves the grid ReadOnly
      // and header height AutoSize; here the grid becomes editable and the headers are fixed at
      // 28.
      dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
      dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
      dgv.RowTemplate.Height = 28;
      dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dgv.ColumnHeadersHeight = 28;
      dgv.BackgroundColor = Color.White;
      dgv.ReadOnly = false;

      dgv.EditColumnIcon(colPrinter, _colStartPage, _colEndPage);
      dgv.ChangeCursor(Cursors.Hand, _colView);
      dgv.FormatWith("#", DataGridViewContentAlignment.MiddleCenter, _colStartPage, _colEndPage);
      dgv.CellContentClick += dgv_CellContentClick;
      dgv.CellMouseEnter += Dgv_CellMouseEnter;
      dgv.CellMouseLeave += Dgv_CellMouseLeave;
      dgv.CellPainting += dgv_CellPainting;

      // The column-level minimum of 1 is set again on each child's cells in newChildNode, together
      // with a per-row maximum.
      _colStartPage.Minimum = 1;
      _colEndPage.Minimum = 1;

      // Applies the money format to both the installation column and the pending-edit column.
      colTotalInstallation.FormatWith<decimal>(FormatHelper.Decimal[FormatHelper.DecimalType.MoneyUSD], DataGridViewContentAlignment.MiddleRight, colPendingEdit);
      FormClosing += PrintInvoiceDialog_FormClosing;
      // The printer column is the only column whose ReadOnly is cleared here; the designer leaves
      // every other column ReadOnly.
      colPrinter.ReadOnly = false;
    }

    /// <summary>
    /// On group rows (Level 1) the page, printer and view cells paint only their background. This
    /// hides the combo box, numeric editor and link text that those columns would otherwise draw.
    /// </summary>
    private void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      if (e.RowIndex > -1)
      {
        if ((dgv.Rows[e.RowIndex] as TreeGridNode).Level == 1)
        {
          if (e.ColumnIndex == dgv.Columns[_colStartPage.Name].Index
              || e.ColumnIndex == dgv.Columns[_colEndPage.Name].Index
              || e.ColumnIndex == dgv.Columns[colPrinter.Name].Index
              || e.ColumnIndex == dgv.Columns[_colView.Name].Index)
          {

            e.PaintBackground(e.ClipBounds, true);
            e.Handled = true;
          }
        }
      }
    }

    /// <summary>
    /// Builds the Crystal Reports document for one report model. It returns null when the model is
    /// null or when reportName is anything other than "EditListReport_Template1". The main report
    /// gets two data sources: a one-item list holding the model, and its installations. The
    /// sub-report named "InstallationMeterSubReport" receives the wrapped meters.
    /// </summary>
    private ReportDocument GetReport(EditListReportModel reportModel, string reportName)
    {
      ReportDocument rpt = null;
      if (reportModel == null) return null;
      var installations = reportModel.Installations;
      // Each domain meter is wrapped in the billing-side report model type before it is handed to
      // the sub-report.
      var installationMeters = reportModel.InstallationMeters.Select(x => new EditListReportInstallationMeterModel(x)).ToList();
      if (reportName.Equals("EditListReport_Template1"))
      {
        rpt = ReportHelper.Instance.Load(reportName
                                         , new List<System.Collections.IEnumerable>
                                         {
                                            new List<EditListReportModel>{ reportModel }
                                           ,installations
                                         }
                                         , new Dictionary<string, List<System.Collections.IEnumerable>>
                                         {
                                            {"InstallationMeterSubReport",new List<System.Collections.IEnumerable>{installationMeters}}
                                         }
                                      );

        var title = string.Concat(Resources.EditList, ": ", reportModel.BillingCycle);
      }
      return rpt;
    }

    /// <summary>
    /// Handles clicks on a child row's cells. A status cell shows the stored exception; a view link
    /// previews the report. The handler is async void, so the grid stays responsive while RunAsync
    /// fetches data.
    /// </summary>
    private async void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
      // This tests the current node's level, not the clicked row's, so group rows are ignored only
      // once selection has moved to them.
      if (dgv.CurrentNode.Level == 1) return;
      if (e.ColumnIndex == colStatus.Index)
      {
        var row = dgv.Rows[e.RowIndex];
        var process = (PrintReadingProcess)(row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting);
        if (process == PrintReadingProcess.Exception)
        {
          // When no exception is stored, a new empty Exception supplies the default message text.
          MsgBox.ShowWarning(((Exception)(row.Cells[colException.Name].Value ?? new Exception())).Message, Text, null);
        }
        return;
      }
      if (!cboTemplates.IsSelected()) return;
      // Only the view link column goes on to the preview.
      if (!new List<int> { dgv.Columns[_colView.Name].Index }.Any(x => x == e.ColumnIndex)) return;
      var row1 = dgv.Rows[e.RowIndex];
      var billingId = (int)row1.Cells[colId.Name].Value;
      // A zero id is marked as an Exception, with its message in the hidden exception column, and
      // nothing is fetched.
      if (billingId == 0)
      {
        row1.Cells[colStatus.Name].Value = PrintReadingProcess.Exception;
        row1.Cells[colException.Name].Value = new Exception("BillingId = 0");
        return;
      }
      // Unlike the batch print, this request does not set RecordInBilling.
      BillingPrintEditReportModel model = new BillingPrintEditReportModel();
      model.BillingIds = new List<int>();
      model.BillingIds.Add(billingId);
      var data = await dgv.RunAsync(() => BillingAPI.Instance.GetEditListReportModel(model));
      // A failed or skipped fetch leaves the row as it is.
      if (data == null) return;
      if (!data.Any())
      {
        row1.Cells[colStatus.Name].Value = PrintReadingProcess.NoDatasToPrint;
        return;
      }
      var reportModel = data.FirstOrDefault(x => x.BillingId == billingId);
      // The "!= true" form also catches a null model or null lists. A model with meters but no
      // installations, or installations but no meters, is marked NoDatasToPrint.
      if (reportModel?.InstallationMeters?.Any() != true || reportModel?.Installations?.Any() != true)
      {
        ChangeStatus(row1, PrintReadingProcess.NoDatasToPrint);
        return;
      }
      var reportName = cboTemplates.SelectedValue?.ToString();
      var report = await dgv.RunAsync(() => GetReport(reportModel, reportName));
      if (report == null) return;
      // The viewer title pairs the edit-list caption with the row's billing cycle text. ShowDialog
      // blocks until the viewer is closed.
      Form f = new DialogReportViewer(report)
      {
        Text = Domain.Resources.PrintEditList + ": " + row1.Cells[colBillingCycle.Name].Value.ToString(),

      };
      f.ShowDialog();
    }

    /// <summary>
    /// Read, Write, Save and ViewChangeLog are empty members required by IDialog.
    /// </summary>
    public void Read()
    {
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    public void Write()
    {
    }

    /// <summary>
    /// Always reports the dialog as valid.
    /// </summary>
    public bool InValid()
    {
      return false;
    }

    public void Save()
    {
    }

    public void ViewChangeLog()
    {
    }

    /// <summary>
    /// Stamps the row with the current local time and the signed-in user's formal name, or with "-"
    /// in both cells when clearValue is true. It runs on the grid's thread, so the print loop can
    /// call it.
    /// </summary>
    void updateLastPrint(DataGridViewRow row, bool clearValue = false)
    {
      InvokeRequireDatagridview(() =>
      {
        row.Cells[colLastPrintDate.Name].Value = clearValue ? "-" : DateTime.Now.ToString();
        row.Cells[colPrintBy.Name].Value = clearValue ? "-" : ShareAPI.Instance.FormalUserName;
      });
    }

    /// <summary>
    /// Starts the batch print. It returns at once when no template is selected or a run is already
    /// executing. The task from RunAsync is not awaited, so the handler returns while rows are
    /// printed one after another.
    /// </summary>
    private void btnStartPrint_Click(object sender, EventArgs e)
    {
      if (!cboTemplates.IsSelected()) return;
      if (dgv.Executing) return;
      // If the selected value is null, this fallback name is used, and GetReport returns null for
      // any name but "EditListReport_Template1".
      var reportName = cboTemplates.SelectedValue?.ToString() ?? "InvoiceReport_Cycled_Full";
      dgv.RunAsync(() =>
      {
        foreach (var row in dgv.Rows.OfType<DataGridViewRow>())
        {
          // The placeholder node is replaced inside the invoke. Because Invoke is synchronous,
          // node and status hold the row's real values when the check below runs.
          TreeGridNode node = new TreeGridNode();
          PrintReadingProcess status = PrintReadingProcess.Waiting;
          InvokeRequireDatagridview(() =>
          {
            node = row as TreeGridNode;
            status = (PrintReadingProcess)(row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting);
            row.Cells[colException.Name].Value = null;
          });
          // Group rows and rows already Completed are skipped, so pressing Start Print again
          // retries only rows that are waiting, empty or failed.
          if (node.Level == 1 || status == PrintReadingProcess.Completed) continue;
          string printerName = string.Empty;
          int billingId = 0;
          string printerJobTitle = string.Empty;
          // Printer, id and title are read on the grid's thread before the service call, which
          // runs on the RunAsync task.
          InvokeRequireDatagridview(() =>
          {
            printerName = row.Cells[colPrinter.Name].Value?.ToString();
            billingId = (int)row.Cells[colId.Name].Value;
            printerJobTitle = row.Cells[colBillingCycle.Name].Value?.ToString();
          });
          try
          {
            // Each row moves through Reading, Modifying, Printing and Completed. Any exception
            // along the way jumps to the catch block.
            ChangeStatus(row, PrintReadingProcess.Reading);
            if (billingId == 0)
            {
              row.Cells[colStatus.Name].Value = PrintReadingProcess.Exception;
              row.Cells[colException.Name].Value = new Exception("BillingId = 0");
              continue;
            }
            BillingPrintEditReportModel model = new BillingPrintEditReportModel();
            model.BillingIds = new List<int>();
            model.BillingIds.Add(billingId);
            // Set only for the batch print, where RecordInBilling is true, unlike the preview.
            model.RecordInBilling = true;
            var data = BillingAPI.Instance.GetEditListReportModel(model);
            var reportModel = data.FirstOrDefault(x => x.BillingId == billingId);
            // Set as soon as a fetch returns, even when the row turns out to have nothing to
            // print.
            RefreshAfterPrint = true;
            if (reportModel?.InstallationMeters?.Any() != true || reportModel?.Installations?.Any() != true)
            {
              ChangeStatus(row, PrintReadingProcess.NoDatasToPrint);
              continue;
            }
            ChangeStatus(row, PrintReadingProcess.Modifying);
            var report = GetReport(reportModel, reportName);
            ChangeStatus(row, PrintReadingProcess.Printing);
            // A row whose text does not begin with the billing-cycle resource text, such as a
            // plain cycle name, is printed under the generic edit-list job title.
            if (!printerJobTitle.StartsWith(Domain.Resources.BillingCycle))
            {
              printerJobTitle = Domain.Resources.EditList;
            }
            // Checked just before sending to the printer. Once closing is confirmed, the loop
            // stops and the rows left are not printed.
            if (IsDispose) break;
            ReportHelper.Instance.Print(report, printerName, printerJobTitle);
            ChangeStatus(row, PrintReadingProcess.Completed);
            updateLastPrint(row);
          }
          catch (Exception ex)
          {
            // The last-print cells go back to "-", and the exception is kept so that clicking the
            // status cell can show its message.
            InvokeRequireDatagridview(() =>
            {
              updateLastPrint(row, true);
              row.Cells[colStatus.Name].Value = PrintReadingProcess.Exception;
              row.Cells[colException.Name].Value = ex;
            });
          }
        }
        return true;
      });
    }

    /// <summary>
    /// Writes the status on the grid's thread, so the status image updates while the loop runs off
    /// that thread.
    /// </summary>
    private void ChangeStatus(DataGridViewRow row, PrintReadingProcess status)
    {
      InvokeRequireDatagridview(() => { row.Cells[colStatus.Name].Value = status; });
    }

    /// <summary>
    /// Runs the action on the grid's thread, through a synchronous Invoke when called from
    /// elsewhere. Once IsDispose is set it does nothing, so no update reaches a grid that is being
    /// disposed.
    /// </summary>
    private void InvokeRequireDatagridview(Action action)
    {
      if (IsDispose) return;
      if (dgv.InvokeRequired)
        dgv.Invoke(new MethodInvoker(() => { action(); }));
      else
        action();
    }

    /// <summary>
    /// Start Print stays disabled until the tree and the summary are built. With no billings, the
    /// grid shows its not-found row and the button stays disabled.
    /// </summary>
    private void PrintInvoiceDialog_Load(object sender, EventArgs e)
    {
      btnStartPrint.Enabled = false;
      if (Billings.Any() == false)
      {
        dgv.ShowRowNotFound();
        return;
      }
      // Billings that share both GroupId and GroupName end up under one group node, in the order
      // in which each group first appears.
      var groupBillings = Billings
        .GroupBy(b => new { b.GroupId, b.GroupName })
        .Select(g => new { g.Key.GroupId, g.Key.GroupName, Billings = g.Select(x => x) });
      if (Billings.Count() == 0)
      {
        MsgBox.ShowInformation("ពុំមានឯកសារសំរាប់បោះពុម្ពទេ!");
        return;
      }
      foreach (var g in groupBillings)
      {
        var font = dgv.DefaultCellStyle.Font;
        TreeGridNode group = dgv.Nodes.Add();
        var backcolor = _alternative[group.Index % 2];
        group.Image = Conts.Billing.Images["BillingCycleGroup"];
        group.Height = dgv.RowTemplate.Height;
        group.DefaultCellStyle.BackColor = backcolor;
        group.Cells[colGroupId.Name].Value = g.GroupId;
        group.Cells[colBillingCycle.Name].Value = g.GroupName;
        // Group rows are marked not deletable, and their page, view, printer and pending-edit
        // cells are locked.
        group.Cells[colDeletable.Name].Value = false;
        group.Cells[_colStartPage.Name].ReadOnly = true;
        group.Cells[_colEndPage.Name].ReadOnly = true;
        group.Cells[_colView.Name].ReadOnly = true;
        group.Cells[colPrinter.Name].ReadOnly = true;
        group.Cells[colPendingEdit.Name].ReadOnly = true;
        foreach (var item in g.Billings)
        {
          var child = newChildNode(group, null, item);
          // Overwrites the true that newChildNode writes, so no child row is deletable in this
          // dialog either.
          child.Cells[dgv.Columns[colDeletable.Name].Index].Value = false;
        }
      }

      // Example: three billings in groups 5, 5 and 7, with cycle names A, B and A, give 2 groups
      // and 2 cycles. The installation and pending sums are formatted as money.
      int customerGroup = Billings.Select(x => x.GroupId).Distinct().Count();
      int totalBillingCycle = Billings.Select(x => x.BillingCycleName).Distinct().Count();
      string sumTotalInstallation = Billings.Sum(x => x.TotalInstallation).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.MoneyUSD]);
      string sumPendingBad = Billings.Sum(x => x.PendingEdit).ToString(FormatHelper.Decimal[FormatHelper.DecimalType.MoneyUSD]);
      lblDescription.Text = string.Format(Properties.Resources.TotalBillingCycleGroup_TotalBillingCycle_TotalInstallation_PendingEdit_, customerGroup, totalBillingCycle, sumTotalInstallation, sumPendingBad);
      btnStartPrint.Enabled = true;
    }
    /// <summary>
    /// Create new child node
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="followNode"></param>
    /// <param name="billing"></param>
    private TreeGridNode newChildNode(TreeGridNode parent
                                      , TreeGridNode followNode
                                      , BillingListModel billing
                                     )
    {
      // With a followNode the child is inserted right after it; otherwise it is appended. Load
      // always passes null.
      var childNode = new TreeGridNode();
      if (followNode != null)
      {
        var index = parent.Nodes.IndexOf(followNode);
        parent.Nodes.Insert(index + 1, childNode);
      }
      else
      {
        childNode = parent.Nodes.Add();
      }
      var font = dgv.DefaultCellStyle.Font;
      childNode.Height = dgv.RowTemplate.Height;
      childNode.DefaultCellStyle.BackColor = parent.DefaultCellStyle.BackColor;
      childNode.Image = Conts.Billing.Images["BillingCycle"];
      childNode.Cells[dgv.Columns[colId.Name].Index].Value = billing.Id;
      childNode.Cells[dgv.Columns[colBillingCycle.Name].Index].Value = billing.BillingCycleName ?? "";
      // The decimal-to-int cast truncates, so 12.7 installations show as 12.
      childNode.Cells[dgv.Columns[colTotalInstallation.Name].Index].Value = (int)billing.TotalInstallation;
      childNode.Cells[dgv.Columns[colPendingEdit.Name].Index].Value = (int)billing.PendingEdit;
      childNode.Cells[dgv.Columns[colStatus.Name].Index].Value = PrintReadingProcess.Waiting;
      // A new PrinterSettings carries the system default printer's name.
      childNode.Cells[dgv.Columns[colPrinter.Name].Index].Value = new PrinterSettings().PrinterName;
      childNode.Cells[dgv.Columns[_colStartPage.Name].Index].Value = 1;
      // The end page defaults to the installation count; the page columns are hidden in the
      // designer.
      childNode.Cells[dgv.Columns[_colEndPage.Name].Index].Value = (int)billing.TotalInstallation;
      childNode.Cells[dgv.Columns[colDeletable.Name].Index].Value = true;
      // Dates not later than Consts.MIN_DATE, and empty user names, show as "-".
      childNode.Cells[dgv.Columns[colLastPrintDate.Name].Index].Value = (billing.LastPrintEditListDate > Consts.MIN_DATE) ? billing.LastPrintEditListDate.ToString() : "-";
      childNode.Cells[dgv.Columns[colPrintBy.Name].Index].Value = string.IsNullOrEmpty(billing.LastPrintEditListBy) ? "-" : billing.LastPrintEditListBy;
      // Each child's start and end cells range from 1 up to that billing's installation count.
      var startView = childNode.Cells[dgv.Columns[_colStartPage.Name].Index] as NumericUpDownCell;
      var endView = childNode.Cells[dgv.Columns[_colEndPage.Name].Index] as NumericUpDownCell;
      startView.Minimum = endView.Minimum = 1;
      startView.Maximum = endView.Maximum = billing.TotalInstallation;
      // Billings with no installations are drawn in red, selected or not.
      if ((int)billing.TotalInstallation == 0)
      {
        childNode.DefaultCellStyle.ForeColor = Color.Red;
        childNode.DefaultCellStyle.SelectionForeColor = Color.Red;
      }
      // The parent is re-expanded so that the new child is visible before the grid scrolls to it,
      // selects it and makes it current.
      parent.Collapse();
      parent.Expand();
      dgv.FirstDisplayedScrollingRowIndex = childNode.RowIndex;
      dgv.Rows[childNode.RowIndex].Selected = true;
      dgv.CurrentCell = dgv[dgv.Columns[colBillingCycle.Name].Index, childNode.RowIndex];
      return childNode;
    }
    #endregion
    #region Event Methods
    /// <summary>
    /// Restores the default cursor when the pointer leaves a status cell that holds an Exception.
    /// </summary>
    private void Dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex == -1 || dgv.CurrentNode == null || dgv.CurrentNode.Level == 1) return;
      var row = dgv.Rows[e.RowIndex];
      if (e.ColumnIndex == colStatus.Index)
      {
        var status = (PrintReadingProcess)(row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting);
        if (status == PrintReadingProcess.Exception)
        {
          dgv.Cursor = Cursors.Default;
        }
      }
    }
    /// <summary>
    /// Shows a hand over a status cell holding an Exception, to signal that it can be clicked. Over
    /// any other cell, a hand cursor goes back to the default.
    /// </summary>
    private void Dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex == -1 || dgv.CurrentNode == null || dgv.CurrentNode.Level == 1) return;
      var row = dgv.Rows[e.RowIndex];
      if (e.ColumnIndex == colStatus.Index)
      {
        var status = (PrintReadingProcess)(row.Cells[colStatus.Name].Value ?? PrintReadingProcess.Waiting);
        if (status == PrintReadingProcess.Exception)
        {
          dgv.Cursor = Cursors.Hand;
          return;
        }
      }
      if (dgv.Cursor == Cursors.Hand) dgv.Cursor = Cursors.Default;
    }
    /// <summary>
    /// While a print run is executing, closing asks the user first. Yes sets IsDispose, which ends
    /// the loop and stops UI writes, then hides and disposes the form. Any other answer clears
    /// IsDispose and cancels the close. When nothing is running, the form closes without asking.
    /// </summary>
    private void PrintInvoiceDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (dgv.Executing && !IsDispose)
      {
        var dialog = MsgBox.ShowQuestion(string.Format(Properties.Resources.PrintingDoesNotCompleteDoYouWantTo_, Domain.Resources.Close), Text, false);
        switch (dialog)
        {
          case DialogResult.Yes:
            IsDispose = true;
            this.Hide();
            this.Dispose();
            return;
          default:
            IsDispose = false;
            e.Cancel = true;
            return;
        }
      }
    }

    /// <summary>
    /// Ctrl+S and Ctrl+P both start printing. Returning true stops the key from being handled any
    /// further.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == (Keys.S | Keys.Control))
      {
        btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
        return true;
      }
      if (keyData == (Keys.P | Keys.Control))
      {
        btnStartPrint_Click(btnStartPrint, EventArgs.Empty);
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container before the base form's own cleanup.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
      this.lblDescription = new System.Windows.Forms.Label();
      this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnClose = new Zentalia.Component.ExButtonLoading();
      this.btnStartPrint = new Zentalia.Component.ExButtonLoading();
      this.exPanel = new Zentalia.Component.Components.ExPanel();
      this.cboTemplates = new System.Windows.Forms.ComboBox();
      this.dgv = new Zentalia.Component.TreeGridView();
      this.colBillingCycle = new Zentalia.Component.TreeGridColumn();
      this.colTotalInstallation = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPendingEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLastPrintDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colPrintBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colStatus = new Zentalia.Component.Components.DataGridViewTextImageColumn();
      this._colStartPage = new Zentalia.Component.Components.NumericUpDownColumn();
      this._colEndPage = new Zentalia.Component.Components.NumericUpDownColumn();
      this.colPrinter = new System.Windows.Forms.DataGridViewComboBoxColumn();
      this._colView = new System.Windows.Forms.DataGridViewLinkColumn();
      this.colDeletable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.colException = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.graPanel1 = new Zentalia.Component.GRAPanel();
      this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
      this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
      this.btnRemove = new System.Windows.Forms.LinkLabel();
      this.btnAdd = new System.Windows.Forms.LinkLabel();
      this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
      this.container.SuspendLayout();
      this.flowLayoutPanel2.SuspendLayout();
      this.flowLayoutPanel3.SuspendLayout();
      this.exPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.graPanel1.SuspendLayout();
      this.flowLayoutPanel6.SuspendLayout();
      this.flowLayoutPanel7.SuspendLayout();
      this.SuspendLayout();
      // 
      // container
      // 
      this.container.Controls.Add(this.dgv);
      this.container.Controls.Add(this.graPanel1);
      this.container.Controls.Add(this.exPanel);
      this.container.Size = new System.Drawing.Size(1080, 599);
      this.container.Text = "container";
      // 
      // flowLayoutPanel2
      // 
      this.flowLayoutPanel2.Controls.Add(this.lblDescription);
      this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
      this.flowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
      this.flowLayoutPanel2.Name = "flowLayoutPanel2";
      this.flowLayoutPanel2.Size = new System.Drawing.Size(722, 32);
      this.flowLayoutPanel2.TabIndex = 0;
      // 
      // lblDescription
      // 
      this.lblDescription.AutoEllipsis = true;
      this.lblDescription.AutoSize = true;
      this.lblDescription.Location = new System.Drawing.Point(3, 6);
      this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(13, 19);
      this.lblDescription.TabIndex = 0;
      this.lblDescription.Text = "-";
      // 
      // flowLayoutPanel3
      // 
      this.flowLayoutPanel3.Controls.Add(this.btnClose);
      this.flowLayoutPanel3.Controls.Add(this.btnStartPrint);
      this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel3.Location = new System.Drawing.Point(724, 2);
      this.flowLayoutPanel3.Name = "flowLayoutPanel3";
      this.flowLayoutPanel3.Size = new System.Drawing.Size(352, 32);
      this.flowLayoutPanel3.TabIndex = 0;
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.DefaultImage = null;
      this.btnClose.Executing = false;
      this.btnClose.Location = new System.Drawing.Point(275, 3);
      this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
      this.btnClose.Name = "btnClose";
      this.btnClose.ShortcutAligment = ((Zentalia.Component.ExButtonLoading.Aligment)(Zentalia.Component.ExButtonLoading.Aligment.Right));
      this.btnClose.ShortcutText = null;
      this.btnClose.Size = new System.Drawing.Size(75, 27);
      this.btnClose.TabIndex = 5;
      this.btnClose.Text = "បិទ";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnStartPrint
      // 
      this.btnStartPrint.DefaultImage = null;
      this.btnStartPrint.Executing = false;
      this.btnStartPrint.Location = new System.Drawing.Point(165, 3);
      this.btnStartPrint.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
      this.btnStartPrint.Name = "btnStartPrint";
      this.btnStartPrint.ShortcutAligment = ((Zentalia.Component.ExButtonLoading.Aligment)(Zentalia.Component.ExButtonLoading.Aligment.Right));
      this.btnStartPrint.ShortcutText = "S";
      this.btnStartPrint.Size = new System.Drawing.Size(108, 27);
      this.btnStartPrint.TabIndex = 1;
      this.btnStartPrint.Text = "ចាប់ផ្តើមបោះពុម្ព";
      this.btnStartPrint.UseVisualStyleBackColor = true;
      this.btnStartPrint.Click += new System.EventHandler(this.btnStartPrint_Click);
      // 
      // exPanel
      // 
      this.exPanel.BackColor = System.Drawing.Color.Transparent;
      this.exPanel.Controls.Add(this.flowLayoutPanel3);
      this.exPanel.Controls.Add(this.flowLayoutPanel2);
      this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.exPanel.Location = new System.Drawing.Point(1, 562);
      this.exPanel.Name = "exPanel";
      this.exPanel.Padding = new System.Windows.Forms.Padding(2);
      this.exPanel.Size = new System.Drawing.Size(1078, 36);
      this.exPanel.TabIndex = 42;
      // 
      // cboTemplates
      // 
      this.cboTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboTemplates.FormattingEnabled = true;
      this.cboTemplates.Location = new System.Drawing.Point(4, 4);
      this.cboTemplates.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
      this.cboTemplates.Name = "cboTemplates";
      this.cboTemplates.Size = new System.Drawing.Size(200, 27);
      this.cboTemplates.TabIndex = 2;
      // 
      // dgv
      // 
      this.dgv.AllowUserToAddRows = false;
      this.dgv.AllowUserToDeleteRows = false;
      this.dgv.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgv.BackgroundColor = System.Drawing.Color.White;
      this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBillingCycle,
            this.colTotalInstallation,
            this.colPendingEdit,
            this.colLastPrintDate,
            this.colPrintBy,
            this.colGroupId,
            this.colId,
            this.colStatus,
            this._colStartPage,
            this._colEndPage,
            this.colPrinter,
            this._colView,
            this.colDeletable,
            this.colException});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Khmer OS System", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgv.EnableHeadersVisualStyles = false;
      this.dgv.Executing = false;
      this.dgv.ImageList = null;
      this.dgv.Location = new System.Drawing.Point(1, 36);
      this.dgv.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
      this.dgv.MultiSelect = false;
      this.dgv.Name = "dgv";
      this.dgv.ReadOnly = true;
      this.dgv.RowHeadersVisible = false;
      this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgv.Size = new System.Drawing.Size(1078, 526);
      this.dgv.TabIndex = 43;
      // 
      // colBillingCycle
      // 
      this.colBillingCycle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colBillingCycle.DataPropertyName = "BillingCycle";
      this.colBillingCycle.DefaultNodeImage = null;
      this.colBillingCycle.HeaderText = "ដុំស្រង់";
      this.colBillingCycle.Name = "colBillingCycle";
      this.colBillingCycle.ReadOnly = true;
      this.colBillingCycle.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colBillingCycle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colTotalInstallation
      // 
      this.colTotalInstallation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
      this.colTotalInstallation.HeaderText = "ចំនួនទីតាំងភ្ជាប់ចរន្ត";
      this.colTotalInstallation.Name = "colTotalInstallation";
      this.colTotalInstallation.ReadOnly = true;
      this.colTotalInstallation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colTotalInstallation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colTotalInstallation.Width = 107;
      // 
      // colPendingEdit
      // 
      this.colPendingEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colPendingEdit.HeaderText = "ទីតាំងត្រូវកែប្រែ";
      this.colPendingEdit.Name = "colPendingEdit";
      this.colPendingEdit.ReadOnly = true;
      this.colPendingEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colPendingEdit.Width = 87;
      // 
      // colLastPrintDate
      // 
      this.colLastPrintDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colLastPrintDate.DataPropertyName = "LastPrintDate";
      this.colLastPrintDate.HeaderText = "ថ្ងៃបោះពុម្ពចុងក្រោយ";
      this.colLastPrintDate.Name = "colLastPrintDate";
      this.colLastPrintDate.ReadOnly = true;
      this.colLastPrintDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colLastPrintDate.Width = 113;
      // 
      // colPrintBy
      // 
      this.colPrintBy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colPrintBy.DataPropertyName = "LastPrintBy";
      this.colPrintBy.HeaderText = "បោះពុម្ពដោយ";
      this.colPrintBy.Name = "colPrintBy";
      this.colPrintBy.ReadOnly = true;
      this.colPrintBy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colPrintBy.Width = 81;
      // 
      // colGroupId
      // 
      this.colGroupId.HeaderText = "GroupId";
      this.colGroupId.Name = "colGroupId";
      this.colGroupId.ReadOnly = true;
      this.colGroupId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colGroupId.Visible = false;
      // 
      // colId
      // 
      this.colId.HeaderText = "colid";
      this.colId.Name = "colId";
      this.colId.ReadOnly = true;
      this.colId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colId.Visible = false;
      // 
      // colStatus
      // 
      this.colStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colStatus.FillWeight = 150F;
      this.colStatus.HeaderText = "ស្ថានភាពបោះពុម្ព";
      this.colStatus.MinimumWidth = 100;
      this.colStatus.Name = "colStatus";
      this.colStatus.ReadOnly = true;
      this.colStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // _colStartPage
      // 
      this._colStartPage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
      this._colStartPage.HeaderText = "ទំព័រចាប់ពី";
      this._colStartPage.MinimumWidth = 75;
      this._colStartPage.Name = "_colStartPage";
      this._colStartPage.ReadOnly = true;
      this._colStartPage.Visible = false;
      // 
      // _colEndPage
      // 
      this._colEndPage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
      this._colEndPage.HeaderText = "ដល់ទំព័រ";
      this._colEndPage.MinimumWidth = 75;
      this._colEndPage.Name = "_colEndPage";
      this._colEndPage.ReadOnly = true;
      this._colEndPage.Visible = false;
      // 
      // colPrinter
      // 
      this.colPrinter.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this.colPrinter.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
      this.colPrinter.HeaderText = "ម៉ាស៊ីនបោះពុម្ព";
      this.colPrinter.MinimumWidth = 100;
      this.colPrinter.Name = "colPrinter";
      this.colPrinter.ReadOnly = true;
      // 
      // _colView
      // 
      this._colView.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
      this._colView.HeaderText = "";
      this._colView.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this._colView.MinimumWidth = 30;
      this._colView.Name = "_colView";
      this._colView.ReadOnly = true;
      this._colView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this._colView.Width = 30;
      // 
      // colDeletable
      // 
      this.colDeletable.HeaderText = "Deletable";
      this.colDeletable.Name = "colDeletable";
      this.colDeletable.ReadOnly = true;
      this.colDeletable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colDeletable.Visible = false;
      // 
      // colException
      // 
      this.colException.HeaderText = "Exception";
      this.colException.Name = "colException";
      this.colException.ReadOnly = true;
      this.colException.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colException.Visible = false;
      // 
      // graPanel1
      // 
      this.graPanel1.BackColor = System.Drawing.Color.Transparent;
      this.graPanel1.Border = true;
      this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
      this.graPanel1.Colors.Add(this.colorWithAlpha1);
      this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(-1);
      this.graPanel1.Controls.Add(this.flowLayoutPanel6);
      this.graPanel1.Controls.Add(this.flowLayoutPanel7);
      this.graPanel1.CornerRadius = 1;
      this.graPanel1.Corners = Zentalia.Component.Corners.None;
      this.graPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.graPanel1.Gradient = false;
      this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.graPanel1.GradientOffset = 1F;
      this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
      this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
      this.graPanel1.Grayscale = false;
      this.graPanel1.Image = null;
      this.graPanel1.ImageAlpha = 75;
      this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
      this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.Center;
      this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
      this.graPanel1.Location = new System.Drawing.Point(1, 1);
      this.graPanel1.Name = "graPanel1";
      this.graPanel1.Rounded = true;
      this.graPanel1.Size = new System.Drawing.Size(1078, 35);
      this.graPanel1.TabIndex = 45;
      // 
      // colorWithAlpha1
      // 
      this.colorWithAlpha1.Alpha = 255;
      this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
      this.colorWithAlpha1.Parent = this.graPanel1;
      // 
      // flowLayoutPanel6
      // 
      this.flowLayoutPanel6.Controls.Add(this.btnRemove);
      this.flowLayoutPanel6.Controls.Add(this.btnAdd);
      this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Right;
      this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flowLayoutPanel6.Location = new System.Drawing.Point(878, 0);
      this.flowLayoutPanel6.Name = "flowLayoutPanel6";
      this.flowLayoutPanel6.Padding = new System.Windows.Forms.Padding(0, 7, 4, 0);
      this.flowLayoutPanel6.Size = new System.Drawing.Size(200, 35);
      this.flowLayoutPanel6.TabIndex = 1;
      // 
      // btnRemove
      // 
      this.btnRemove.AutoSize = true;
      this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnRemove.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnRemove.Location = new System.Drawing.Point(167, 9);
      this.btnRemove.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new System.Drawing.Size(29, 19);
      this.btnRemove.TabIndex = 2;
      this.btnRemove.TabStop = true;
      this.btnRemove.Text = "លុប";
      this.btnRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnRemove.Visible = false;
      // 
      // btnAdd
      // 
      this.btnAdd.AutoSize = true;
      this.btnAdd.BackColor = System.Drawing.Color.Transparent;
      this.btnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.btnAdd.Location = new System.Drawing.Point(130, 9);
      this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(37, 19);
      this.btnAdd.TabIndex = 3;
      this.btnAdd.TabStop = true;
      this.btnAdd.Text = "បន្ថែម";
      this.btnAdd.Visible = false;
      // 
      // flowLayoutPanel7
      // 
      this.flowLayoutPanel7.Controls.Add(this.cboTemplates);
      this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
      this.flowLayoutPanel7.Name = "flowLayoutPanel7";
      this.flowLayoutPanel7.Padding = new System.Windows.Forms.Padding(4);
      this.flowLayoutPanel7.Size = new System.Drawing.Size(1078, 35);
      this.flowLayoutPanel7.TabIndex = 0;
      // 
      // PrintEditReportDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
      this.ClientSize = new System.Drawing.Size(1080, 620);
      this.Location = new System.Drawing.Point(0, 0);
      this.Name = "PrintEditReportDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Billing Cycle";
      this.Load += new System.EventHandler(this.PrintInvoiceDialog_Load);
      this.container.ResumeLayout(false);
      this.flowLayoutPanel2.ResumeLayout(false);
      this.flowLayoutPanel2.PerformLayout();
      this.flowLayoutPanel3.ResumeLayout(false);
      this.exPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.graPanel1.ResumeLayout(false);
      this.flowLayoutPanel6.ResumeLayout(false);
      this.flowLayoutPanel6.PerformLayout();
      this.flowLayoutPanel7.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Tree grid whose top-level nodes are billing groups (Level 1) and whose child nodes are
    /// single billings.
    /// </summary>
    private Component.TreeGridView dgv;
    private ExButtonLoading btnStartPrint;
    private Component.Components.ExPanel exPanel;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    private ExButtonLoading btnClose;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    private System.Windows.Forms.ComboBox cboTemplates;
    private Component.GRAPanel graPanel1;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
    private ColorWithAlpha colorWithAlpha1;
    private System.Windows.Forms.LinkLabel btnRemove;
    private System.Windows.Forms.LinkLabel btnAdd;
    private Component.TreeGridColumn colBillingCycle;
    private System.Windows.Forms.DataGridViewTextBoxColumn colTotalInstallation;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPendingEdit;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLastPrintDate;
    private System.Windows.Forms.DataGridViewTextBoxColumn colPrintBy;
    /// <summary>
    /// Hidden column holding the group id on group rows.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
    /// <summary>
    /// Hidden column holding the billing id that the preview and print paths read from child rows;
    /// zero is treated as an error.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn colId;
    /// <summary>
    /// Holds a PrintReadingProcess value for each row; an empty cell is read as Waiting.
    /// </summary>
    private Component.Components.DataGridViewTextImageColumn colStatus;
    private Component.Components.NumericUpDownColumn _colStartPage;
    private Component.Components.NumericUpDownColumn _colEndPage;
    private System.Windows.Forms.DataGridViewComboBoxColumn colPrinter;
    private System.Windows.Forms.DataGridViewLinkColumn _colView;
    /// <summary>
    /// Hidden flag written during Load; it is false on every row by the end of Load.
    /// </summary>
    private System.Windows.Forms.DataGridViewCheckBoxColumn colDeletable;
    /// <summary>
    /// Hidden column holding the Exception object of the row's last failure; it is cleared at the
    /// start of each print pass.
    /// </summary>
    private System.Windows.Forms.DataGridViewTextBoxColumn colException;
    private System.Windows.Forms.Label lblDescription;
  }
}
