/*
 * Edits one stored setting record whose JSON text holds a BrideriaClickSetting, showing only its
 * UnderMaintenance flag in a checkbox. On Load the record is looked up by
 * SettingKey.BrideriaClickSetting and its id, and Read turns the JSON into Value and fills the
 * checkbox. Save goes back the other way: Write copies the checkbox into Value and serializes it
 * into Model.Value, then GeneralSettingDialog.Store persists Model. Read must run only after Model
 * is replaced, and Write before Store, because Model and Value pass the data between these steps.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Logics;
using Newtonsoft.Json;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// The staff (mobile) app integration setting: the Setting of key BrideriaClickSetting, whose
    /// value holds a BrideriaClickSetting; reads it and saves it back.
    /// </summary>
    public class StaffAppIntegrationSettingDialog : ExDialog, IDialog
    {
        private CheckBox chkUnderMaintenance;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public StaffAppIntegrationSettingDialog()
        {
            InitializeComponent();
            Text = Properties.Resources.MobileAppSetting;
            InitEvent();
            Load += async (s, e) =>
            {
                // Model is replaced only here. If the lookup returns null, the next line's Read
                // dereferences it.
                Model = await btnSave.RunAsync(() => GeneralSettingDialog.Find(SettingKey.BrideriaClickSetting, SettingConsts.BrideriaClickSettingId));
                Read();
            };
        }

        public Setting Model { get; private set; } = new Setting();

        public BrideriaClickSetting Value { get; private set; } = new BrideriaClickSetting();

        public GeneralProcess Flag { get; set; } = GeneralProcess.Update;

        public void Bind() { }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            // An empty Value and JSON that deserializes to null both fall back to a fresh default.
            // For example, {"UnderMaintenance":true} checks the box.
            Value = (string.IsNullOrEmpty(Model.Value) ? null : JsonConvert.DeserializeObject<BrideriaClickSetting>(Model.Value)) ?? new BrideriaClickSetting();
            chkUnderMaintenance.Checked = Value.UnderMaintenance;
        }

        public void Write()
        {
            Value.UnderMaintenance = chkUnderMaintenance.Checked;
            // The whole object from Read is reserialized, so fields the dialog does not show keep
            // their loaded values.
            Model.Value = JsonConvert.SerializeObject(Value);
        }

        public bool InValid() => false;

        public async void Save()
        {
            Write();
            // When Store returns null, the dialog stays open and Model keeps the newly written
            // Value, so pressing Save again retries the same data.
            var saved = await btnSave.RunAsync(() => GeneralSettingDialog.Store(Model));
            if (saved != null)
            {
                Model = saved;
                // Setting DialogResult on a modal form closes it. Callers can read the stored
                // record from Model afterwards.
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            chkUnderMaintenance = new CheckBox { Text = "Under maintenance", AutoSize = true, Location = new System.Drawing.Point(20, 20) };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.AddRange(new Control[] { chkUnderMaintenance, bottomPanel });
            ClientSize = new System.Drawing.Size(360, 120);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "StaffAppIntegrationSettingDialog";
            ResumeLayout(false);
        }
    }
}
