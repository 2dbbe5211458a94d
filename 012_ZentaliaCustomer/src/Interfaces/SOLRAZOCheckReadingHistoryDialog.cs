/*
 * Read-only dialog that loads the SOLRAZO check readings of one installation into a grid whose
 * columns come from the result's properties. The constructor only builds the layout; the query
 * runs in OnInit.
 */
using System;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Customer.Interfaces
{
    /// <summary>
    /// The check readings the SOLRAZO app took for the installation (read-only list).
    /// </summary>
    public class SOLRAZOCheckReadingHistoryDialog : ExDialog
    {
        private readonly ExDataGridView dgv = new ExDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public SOLRAZOCheckReadingHistoryDialog(Installation installation)
        {
            Installation = installation;
            Text = Resources.ReadingHistory + " " + installation?.Code;
            ClientSize = new System.Drawing.Size(800, 450);
            dgv.AllowRowNumber = true;
            container.Controls.Add(dgv);
        }

        public Installation Installation { get; }

        protected override async System.Threading.Tasks.Task OnInit()
        {
            // The search covers everything from Consts.MIN_DATE up to now, so the whole history is
            // shown. With no installation, the id sent is 0.
            dgv.DataSource = await dgv.RunAsync(() => InstallationAPI.Instance.GetSolrazoCheckReadingHistories(new ReadingHistorySearch
            {
                InstallationId = Installation?.Id ?? 0,
                FromDate = Consts.MIN_DATE,
                ToDate = DateTime.Now
            }));
            // Runs after the data is bound, so an empty result gets the grid's not-found row.
            dgv.ShowRowNotFound();
        }
    }
}
