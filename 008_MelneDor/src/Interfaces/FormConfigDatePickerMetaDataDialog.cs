/*
 * Edits the date-time field settings of a status transition's form config in a small dialog. The
 * constructor copies the settings into the controls. Save writes them back into the same object,
 * serializes it into StringMetaData and closes with OK.
 */
using System.Windows.Forms;
using MelneDor.Domain.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using Zentalia.Component;

namespace MelneDor.Interfaces
{
    /// <summary>
    /// Sets how a date-time field of a transition fills itself: the days added to today, whether
    /// holidays count, whether an empty value stays empty, and the non-working-calendar refresh. The
    /// JSON result is left in StringMetaData.
    /// </summary>
    public class FormConfigDatePickerMetaDataDialog : ExDialog, IFormConfigMetaData
    {
        private NumericUpDown txtTotalAddDays;
        private NumericUpDown txtErrorPercentage;
        private CheckBox chkIncludeHolidays;
        private CheckBox chkNotAutoValueForEmptyData;
        private CheckBox chkIsRefreshNonWorkingCalendar;
        private ExButtonLoading btnSave;
        private ExButtonLoading btnClose;

        public FormConfigDatePickerMetaDataDialog(StatusTransitionExDateTimePickerMetaData model, StatusTransitionFormConfigListModel formConfig)
        {
            // Creates the controls, so it must run before the values below are set.
            InitializeComponent();
            // A null model starts from new settings; otherwise the caller's object is changed in
            // place on save.
            MetaData = model ?? new StatusTransitionExDateTimePickerMetaData();
            FormConfig = formConfig;
            Text = Domain.Resources.Setting + " " + formConfig?.DisplayLabel;
            // NumericUpDown throws on a value outside -3650 to 3650, so a saved TotalAddDays must
            // lie in that range.
            txtTotalAddDays.Value = MetaData.TotalAddDays;
            // A null ErrorPercentage shows as 0.
            txtErrorPercentage.Value = (decimal)(MetaData.ErrorPercentage ?? 0);
            chkIncludeHolidays.Checked = MetaData.IncludeHolidays;
            chkNotAutoValueForEmptyData.Checked = MetaData.NotAutoValueForEmptyData;
            chkIsRefreshNonWorkingCalendar.Checked = MetaData.IsRefreshNonWorkingCalendar ?? false;
            btnSave.Click += (s, e) => save();
            btnClose.Click += (s, e) => Close();
        }

        public StatusTransitionExDateTimePickerMetaData MetaData { get; }
        public StatusTransitionFormConfigListModel FormConfig { get; }
        public string StringMetaData { get; set; }

        private void save()
        {
            MetaData.TotalAddDays = (int)txtTotalAddDays.Value;
            // 0 is saved as null, so 0 and no value read back the same; for example 12.50 saves as
            // 12.5.
            MetaData.ErrorPercentage = txtErrorPercentage.Value == 0 ? (double?)null : (double)txtErrorPercentage.Value;
            MetaData.IncludeHolidays = chkIncludeHolidays.Checked;
            MetaData.NotAutoValueForEmptyData = chkNotAutoValueForEmptyData.Checked;
            // Always written as true or false, even when it was null before.
            MetaData.IsRefreshNonWorkingCalendar = chkIsRefreshNonWorkingCalendar.Checked;
            StringMetaData = JsonHelper.SerializeObject(MetaData);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtTotalAddDays = new NumericUpDown { Left = 200, Top = 12, Width = 100, Minimum = -3650, Maximum = 3650 };
            txtErrorPercentage = new NumericUpDown { Left = 200, Top = 44, Width = 100, DecimalPlaces = 2, Maximum = 100 };
            chkIncludeHolidays = new CheckBox { Left = 200, Top = 76, Width = 260, Text = "IncludeHolidays" };
            chkNotAutoValueForEmptyData = new CheckBox { Left = 200, Top = 104, Width = 260, Text = "NotAutoValueForEmptyData" };
            chkIsRefreshNonWorkingCalendar = new CheckBox { Left = 200, Top = 132, Width = 260, Text = "IsRefreshNonWorkingCalendar" };
            btnSave = new ExButtonLoading { Text = Zentalia.Domain.Resources.Save, Left = 270, Top = 170, Width = 90, Height = 30 };
            btnClose = new ExButtonLoading { Text = Zentalia.Domain.Resources.Close, Left = 370, Top = 170, Width = 90, Height = 30 };
            SuspendLayout();
            container.Controls.Add(new Label { Left = 12, Top = 14, Width = 180, Text = "TotalAddDays" });
            container.Controls.Add(new Label { Left = 12, Top = 46, Width = 180, Text = "ErrorPercentage" });
            container.Controls.AddRange(new Control[] { txtTotalAddDays, txtErrorPercentage, chkIncludeHolidays, chkNotAutoValueForEmptyData, chkIsRefreshNonWorkingCalendar, btnSave, btnClose });
            ClientSize = new System.Drawing.Size(480, 220);
            Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            Name = "FormConfigDatePickerMetaDataDialog";
            ResumeLayout(false);
        }
    }
}
