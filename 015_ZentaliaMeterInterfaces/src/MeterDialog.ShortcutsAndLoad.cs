/*
 * Handles keyboard shortcuts, dialog loading and a few input and grid events for the meter dialog.
 * ProcessCmdKey sends Ctrl key combinations to reading-issue, installation or meter-register
 * actions, depending on the selected tab. On load the dialog reads its data and wires events. It
 * then makes the grid read-only for remove or view mode, and in add mode removes every tab except
 * the meter tab.
 */
using System;
using Zentalia.Base.Helpers;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Helpers;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.Report.Interfaces;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterDialog : ExDialog, IDialog<Domain.Models.Meter>
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // These reading-issue and installation shortcuts do not return true, so base key
            // processing still runs after the action.
            if (keyData == (Keys.N | Keys.Control) && tabContainer.SelectedTab == tabReadingIssue)
            {
                btnAddNewReadingIssue_Click(btnAdd_1, EventArgs.Empty);
            }

            if (keyData == (Keys.O | Keys.Control) && tabContainer.SelectedTab == tabReadingIssue)
            {
                btnUpdateReadingIssue_Click(btnUpdate_1, EventArgs.Empty);
            }

            if (keyData == (Keys.Insert | Keys.Control) && tabContainer.SelectedTab == tabReadingIssue)
            {
                btnRemoveReadingIssue_Click(btnRemove_1, EventArgs.Empty);
            }
            // Ctrl+O is shared: on the reading-issue tab it updates, and on the installation tab
            // it opens the profile report. The tab checks keep the two apart.
            if (keyData == (Keys.O | Keys.Control) && tabContainer.SelectedTab == tabInstallation)
            {
                btnInstallationProfileReport_Click(btnInstallationProfileReport, EventArgs.Empty);
            }
            // On the meter tab Ctrl+N and Ctrl+Insert return true, which marks the key as handled
            // and skips base processing.
            if (tabContainer.SelectedTab == tabMeter)
            {
                if (keyData == (Keys.N | Keys.Control))
                {
                    addNewRegister();
                    return true;
                }
                if (keyData == (Keys.Insert | Keys.Control))
                {
                    removeRegister();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void MeterDialog_Load(object sender, EventArgs e)
        {
            Read();
            InitEvent();

            dgv.ReadOnly = Flag == GeneralProcess.Remove || Flag == GeneralProcess.View;
            if (Flag == GeneralProcess.Add)
            {
                // ToList takes a snapshot first, because removing pages from TabPages while
                // enumerating it would change the collection during iteration.
                tabContainer.TabPages.OfType<TabPage>()
                    .Where(x => x.Name != "tabMeter")
                    .ToList()
                    .ForEach(tab => {
                        tabContainer.TabPages.Remove(tab);
                    });
            }
        }
        
        private void TxtDecimalDigit_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDecimalDigit.Text))
            {
                return;
            }

            // Only 0 to 6 are kept. For example, typing "7" gives 7, which is not in the list, so
            // the box is cleared; that re-raises this handler, which then stops at the empty
            // check.
            var i = Parse.ToInt(txtDecimalDigit.Text);
            var lstDecimalDigit = new System.Collections.Generic.List<int>()
            {
                0,
                1,
                2,
                3,
                4,
                5,
                6
            };
            if (!lstDecimalDigit.Contains(i))
            {
                txtDecimalDigit.Text = "";
            }
        }
        private void dgvInstallation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnInstallationProfileReport_Click(btnInstallationProfileReport, EventArgs.Empty);
        }

        private void viewINProfileReport()
        {
            if (dgvInstallation.SelectedRows.Count == 0)
            {
                return;
            }
            // A null cell falls back to 0, which the check below treats as nothing to show.
            var installationId = (Int32)(dgvInstallation.SelectedRows[0].Cells[_colInstallationId.Name].Value 
                ?? 0);
            var consumerId = (Int32)(dgvInstallation.SelectedRows[0].Cells[_colConsumerId.Name].Value 
                ?? 0);
            if (installationId != 0 && consumerId != 0)
            {
                var form = new InstallationProfileDialogReport(installationId, consumerId);
                form.ShowDialog();
            }
        }
        private void btnInstallationProfileReport_Click(object sender, EventArgs e)
        {
            // Both the button and a row double-click come through here, so a disabled button also
            // blocks the double-click path.
            if (btnInstallationProfileReport.Enabled)
            {
                viewINProfileReport();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
