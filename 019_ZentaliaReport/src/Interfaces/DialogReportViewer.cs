/*
 * Shows a given report document in a Crystal viewer that fills the dialog, centered on its parent.
 */
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Zentalia.Component;

namespace Zentalia.Report.Interfaces
{
    /// <summary>
    /// A dialog that shows one report document in a Crystal report viewer (print and export through
    /// the viewer). The caller sets the title through Text.
    /// </summary>
    public class DialogReportViewer : ExDialog
    {
        private readonly ReportDocument _report;
        private CrystalReportViewer viewer;

        public DialogReportViewer(ReportDocument report)
        {
            _report = report;
            InitializeComponent();
            // The document is kept from the constructor and set as ReportSource only on Load, once
            // the form is built.
            Load += (s, e) => viewer.ReportSource = _report;
        }

        private void InitializeComponent()
        {
            this.viewer = new CrystalReportViewer();
            this.SuspendLayout();
            // 
            // viewer
            // 
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Location = new Point(0, 0);
            this.viewer.Name = "viewer";
            this.viewer.Size = new Size(1024, 640);
            this.viewer.TabIndex = 0;
            // 
            // DialogReportViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 640);
            this.Controls.Add(this.viewer);
            this.Font = new Font("Khmer OS System", 8.25F);
            this.Name = "DialogReportViewer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
