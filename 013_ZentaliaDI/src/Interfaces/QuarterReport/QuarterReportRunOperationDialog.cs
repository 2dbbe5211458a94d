/*
 * Collects a reference number and note for an operation on a quarter report run and submits them.
 * The constructor stores the caller's values, shows the report name read-only and wires input
 * handling. Save, reached from the save button or Ctrl+S, checks both required fields, builds the
 * payload in Write and sends it through the generic API logic, setting DialogResult to OK when
 * that call returns true.
 */
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Logics;
using Zentalia.DI.Logics.QuarterReport;
using System;
using System.Windows.Forms;

namespace Zentalia.DI.Interfaces.QuarterReport
{
    public partial class QuarterReportRunOperationDialog : Component.ExDialog, Component.Helpers.IDialog
    {
        public QuarterReportRunOperationDialog(int id, string reportRun,
            QuarterReportRunOperation operation, string text, int quarterReportRunId)
        {
            InitializeComponent();

            Id = id;
            ReportRun = reportRun;
            Operation = operation;
            QuarterReportRunId = quarterReportRunId;
            Text = text;

            Bind();
            // Read copies ReportRun into the text box, so it must run after the property
            // assignments above.
            Read();
            InitEvent();
        }

        public GeneralProcess Flag { get; set; }
        public QuarterReportRunOperation Operation { get; set; }
        public int Id { get; set; }
        public string ReportRun { get; set; }
        public int QuarterReportRunId { get; set; }

        private QuarterReportRunDto Payload { get; set; }

        public void Bind()
        {
        }

        public void InitEvent()
        {
            txtRefNo.RegisterEnglishInput();
            txtNote.RegisterPrimaryInput();
            txtReportRun.RegisterKeyEnterNextControlWith(txtRefNo, txtNote);
            txtNote.Focus();
        }

        public bool InValid()
        {
            // The single | evaluates both checks even when the first fails, so both required
            // fields are validated together rather than stopping at the first error.
            if (!txtRefNo.IsValidRequired(lblRefNo.Text) |
                !txtNote.IsValidRequired(lblReason.Text))
            {
                return true;
            }

            return false;
        }

        public void Read()
        {
            txtReportRun.Text = ReportRun;
        }

        public void Write()
        {
            // The constructor's id becomes ReportRunId, while QuarterReportRunId becomes the
            // payload's Id.
            Payload = new QuarterReportRunDto()
            {
                Id = QuarterReportRunId,
                Operation = Operation,
                RefNo = txtRefNo.Text,
                Note = txtNote.Text,
                ReportRunId = Id,
            };
        }

        #region Action
        public async void Save()
        {
            if (Flag == GeneralProcess.Remove)
            {
                Close();
            }

            // Nothing is sent unless both fields pass; Payload is rebuilt from the current text on
            // every save.
            if (InValid()) return;
            Write();

            if (await btnSave.RunAsync(() => DITBaseAPILogic<QuarterReportRun, int, QuarterReportRunAPI, QuarterReportRunDto, QuarterReportRunViewDto>.Instance.HandleOperation(Payload)))
            {
                // For a dialog shown modally, setting DialogResult closes it and reports OK to the
                // caller; on false the dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Event Control
        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region View log
        public void ViewChangeLog()
        {
        }
        #endregion

        #region Keyboard events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+S saves only while the save button is enabled and visible; returning true stops
            // further handling of the key.
            if (keyData == (Keys.Control | Keys.S) && btnSave.Enabled && btnSave.Visible)
            {
                Save();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        
    }
}
