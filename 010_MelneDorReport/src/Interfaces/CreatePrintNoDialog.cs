/*
 * A dialog that edits a PrintLog and saves one log for each given request. The constructor builds
 * the controls, and Read then copies the model into them. Save validates, Write copies the fields
 * back, and the add or update loop runs inside the save button's RunAsync. When the last call
 * returns a log, that log replaces Model and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Report.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;

namespace MelneDor.Report.Interfaces
{
    /// <summary>
    /// Gives the marked requests of the connector's equipment report one print number: a print
    /// log per request, on the log date and branch of the first marked row. With Update the
    /// existing log of that number is changed and the requests not yet under it are added.
    /// </summary>
    public class CreatePrintNoDialog : ExDialog, IDialog
    {
        private ExLabel lblPrintNumber;
        private NumericUpDown txtPrintNumber;
        private ExLabel lblLogDate;
        private DateTimePicker dtpLogDate;
        private ExLabel lblNote;
        private TextBox txtNote;
        private ExLabel lblRequests;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        /// <summary>
        /// A null model or request list becomes an empty one, so Read and Save never dereference
        /// null. Read must follow InitializeComponent because it writes into the controls.
        /// </summary>
        public CreatePrintNoDialog(PrintLog model, List<PrintLogOutfaceModel> requests, GeneralProcess flag)
        {
            InitializeComponent();
            Model = model ?? new PrintLog();
            Requests = requests ?? new List<PrintLogOutfaceModel>();
            Flag = flag;
            Text = Flag.GetTextDialog(Domain.Resources.NoPrintNumber);
            Read();
            InitEvent();
        }

        public PrintLog Model { get; private set; }

        public List<PrintLogOutfaceModel> Requests { get; }

        public GeneralProcess Flag { get; set; }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            var first = Requests.FirstOrDefault();
            // The number comes from the model when it is positive, otherwise from the first
            // request's PrintNumber text. It is clamped to the box's range because NumericUpDown
            // rejects a Value outside Minimum to Maximum. For example, model 0 with first "12"
            // gives 12, and a negative parse result gives 0.
            txtPrintNumber.Value = Math.Max(txtPrintNumber.Minimum, Math.Min(txtPrintNumber.Maximum,
                Model.PrintNumber > 0 ? Model.PrintNumber : Zentalia.Domain.Helpers.Parse.ToInt(first?.PrintNumber)));
            // A stored model (Id above 0) keeps its own date. A new one takes the first request's
            // log date, or the current time when there are no requests.
            dtpLogDate.Value = Model.Id > 0 ? Model.LogDate : first?.LogDate ?? DateTime.Now;
            txtNote.Text = Model.Note;
            lblRequests.Text = $"{Domain.Resources.Request}: {string.Join(", ", Requests.Select(x => x.RequestNo))}";
        }

        public void Write()
        {
            Model.PrintNumber = (int)txtPrintNumber.Value;
            Model.LogDate = dtpLogDate.Value;
            Model.Note = txtNote.Text.Trim();
            // The branch comes from the first request; with no requests the model keeps its own
            // branch.
            Model.BranchId = Requests.FirstOrDefault()?.BranchId ?? Model.BranchId;
        }

        public bool InValid()
        {
            txtPrintNumber.HideValidation();
            // Only a positive number passes. 0, the box's minimum, shows the required-value
            // message and returns true to block saving.
            if (txtPrintNumber.Value > 0) return false;
            txtPrintNumber.ShowValidation(MelneDor.Properties.Resources.MsgPleaseInputValue, TabAlignment.Right);
            return true;
        }

        public async void Save()
        {
            // With no requests nothing happens. Write runs only after validation passes, so a
            // rejected save leaves Model unchanged.
            if (InValid() || !Requests.Any()) return;
            Write();
            var saved = await btnSave.RunAsync(() =>
            {
                // Only the last call's result is kept. An earlier null result does not stop the
                // loop or the closing of the dialog.
                PrintLog last = null;
                foreach (var request in Requests)
                {
                    var log = new PrintLog
                    {
                        RequestId = request.RequestId,
                        BranchId = Model.BranchId,
                        LogDate = Model.LogDate,
                        PrintNumber = Model.PrintNumber,
                        Note = Model.Note,
                        ReportSourceId = Model.ReportSourceId
                    };
                    // In Update mode, only the request the model was stored for reuses the model's
                    // Id and is updated; every other request gets a new log. For example, a model
                    // for request 5 with requests 5 and 8 updates 5 and adds 8.
                    if (Flag == GeneralProcess.Update && Model.RequestId == request.RequestId)
                    {
                        log.Id = Model.Id;
                        last = PrintLogAPILogic.Instance.Update(log);
                    }
                    else
                    {
                        last = PrintLogAPILogic.Instance.Add(log);
                    }
                }
                return last;
            });
            if (saved != null)
            {
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        public void Bind() { }

        public void ViewChangeLog() { }

        /// <summary>
        /// Builds the controls in code and places them in the inherited container. The print number
        /// box allows 0 to int.MaxValue, which is the range Read clamps into.
        /// </summary>
        private void InitializeComponent()
        {
            lblPrintNumber = new ExLabel { Text = Domain.Resources.NoPrintNumber, Required = true, AutoSize = true, Location = new System.Drawing.Point(10, 14) };
            txtPrintNumber = new NumericUpDown { Minimum = 0, Maximum = int.MaxValue, Location = new System.Drawing.Point(130, 10), Width = 150 };
            lblLogDate = new ExLabel { Text = Zentalia.Domain.Resources.Date, AutoSize = true, Location = new System.Drawing.Point(10, 44) };
            dtpLogDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new System.Drawing.Point(130, 40), Width = 150 };
            lblNote = new ExLabel { Text = Domain.Resources.Note, AutoSize = true, Location = new System.Drawing.Point(10, 74) };
            txtNote = new TextBox { Multiline = true, Location = new System.Drawing.Point(130, 70), Size = new System.Drawing.Size(300, 60) };
            lblRequests = new ExLabel { AutoSize = false, Location = new System.Drawing.Point(10, 140), Size = new System.Drawing.Size(420, 40) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.Add(lblPrintNumber);
            container.Controls.Add(txtPrintNumber);
            container.Controls.Add(lblLogDate);
            container.Controls.Add(dtpLogDate);
            container.Controls.Add(lblNote);
            container.Controls.Add(txtNote);
            container.Controls.Add(lblRequests);
            container.Controls.Add(bottomPanel);
            ClientSize = new System.Drawing.Size(450, 230);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "CreatePrintNoDialog";
            ResumeLayout(false);
        }
    }
}
