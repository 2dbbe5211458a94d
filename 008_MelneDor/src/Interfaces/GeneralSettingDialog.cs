/*
 * Loads one stored setting, lets the user edit its Value and Note, and saves it. On Load, Find is
 * run through the Save button's RunAsync, and Read copies the result into the two text boxes. Save
 * runs Write to copy the boxes back into Model. It then calls Store, which adds or updates the
 * setting depending on its Id. A non-null result replaces Model and closes the dialog with OK.
 * Find and Store are static, so other code can call them without opening the dialog.
 */
using MelneDor.Domain.Enums;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.SearchModels;
using MelneDor.Logics;
using Zentalia.Base.Helpers;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using System.Linq;
using System.Windows.Forms;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// The customer-care general setting (the system-level Setting of key GeneralSetting): reads the
    /// stored one, or starts a new one, and saves it back.
    /// </summary>
    public class GeneralSettingDialog : ExDialog, IDialog
    {
        private ExLabel lblValue;
        private TextBox txtValue;
        private ExLabel lblNote;
        private TextBox txtNote;
        private FlowLayoutPanel bottomPanel;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public GeneralSettingDialog()
        {
            InitializeComponent();
            Text = Properties.Resources.GeneralSetting;
            InitEvent();
            Load += async (s, e) =>
            {
                // This runs on Load rather than in the constructor, so the text boxes already
                // exist when Read fills them. Until the fetch returns, Model keeps its empty
                // default.
                Model = await btnSave.RunAsync(() => Find(SettingKey.GeneralSetting, SettingConsts.GeneralSettingId));
                Read();
            };
        }

        /// <summary>
        /// Initialised so that Read and Write always have an object to work on, even before loading
        /// finishes.
        /// </summary>
        public Setting Model { get; private set; } = new Setting();

        public GeneralProcess Flag { get; set; } = GeneralProcess.Update;

        /// <summary>
        /// The stored setting of the key, or a new system-level one under its fixed id.
        /// </summary>
        public static Setting Find(SettingKey key, int id)
        {
            // Searches with an empty search model and keeps the first setting whose Key matches.
            // If the search returns null or has no match, a new setting is built with empty texts
            // and no Id, which Store then treats as an add.
            return SettingAPI.Instance.Search(new BasicSearchModel())?.FirstOrDefault(x => x.Key == key)
                ?? new Setting { Key = key, Level = SettingLevel.System, Value = string.Empty, Note = string.Empty };
        }

        /// <summary>
        /// Adds the setting when the server has none yet, else updates it.
        /// </summary>
        public static Setting Store(Setting model)
        {
            // An Id of 0 means the setting was never stored. For example, Find's fallback goes to
            // Add, while a loaded setting with Id 5 goes to Update.
            return model.Id == 0 ? SettingAPI.Instance.Add(model) : SettingAPI.Instance.Update(model);
        }

        public void Bind() { }

        public void InitEvent()
        {
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => Close();
        }

        public void Read()
        {
            txtValue.Text = Model.Value;
            txtNote.Text = Model.Note;
        }

        public void Write()
        {
            Model.Value = txtValue.Text;
            Model.Note = txtNote.Text;
        }

        public bool InValid() => false;

        public async void Save()
        {
            Write();
            // If Store returns null, the dialog stays open and Model keeps the text the user
            // typed.
            var saved = await btnSave.RunAsync(() => Store(Model));
            if (saved != null)
            {
                Model = saved;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog() { }

        private void InitializeComponent()
        {
            lblValue = new ExLabel { Text = Zentalia.Domain.Resources.Value, AutoSize = true, Location = new System.Drawing.Point(12, 15) };
            txtValue = new TextBox { Location = new System.Drawing.Point(120, 12), Size = new System.Drawing.Size(340, 160), Multiline = true, ScrollBars = ScrollBars.Vertical };
            lblNote = new ExLabel { Text = Domain.Resources.Note, AutoSize = true, Location = new System.Drawing.Point(12, 185) };
            txtNote = new TextBox { Location = new System.Drawing.Point(120, 182), Size = new System.Drawing.Size(340, 50), Multiline = true };
            bottomPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(3) };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Width = 90, Height = 30 };
            SuspendLayout();
            bottomPanel.Controls.Add(btnClose);
            bottomPanel.Controls.Add(btnSave);
            container.Controls.AddRange(new Control[] { lblValue, txtValue, lblNote, txtNote, bottomPanel });
            ClientSize = new System.Drawing.Size(480, 290);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "GeneralSettingDialog";
            ResumeLayout(false);
        }
    }
}
