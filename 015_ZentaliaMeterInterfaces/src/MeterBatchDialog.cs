/*
 * Collects the attributes shared by a batch of meters plus a list of serial numbers, and submits
 * them as one batch add. The constructor binds combo data sources, then wires events. Picking a
 * meter type fetches that type and copies its phase, comm type, currents, digital flag and digit
 * settings into the form. The generate link fills the result box with a zero-padded serial range,
 * and the count label follows every change to that box. Save validates, copies the controls into
 * Model through Write, and calls AddBatchMeter only when Flag is Add; a non-null result replaces
 * Model and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Meter.Logics;
using static Zentalia.Component.Helpers.FormatHelper;

namespace Zentalia.Meter.Interfaces
{
    public partial class MeterBatchDialog : ExDialog, IDialog<MeterBatch>
    {
        public MeterBatchDialog(MeterBatch model, GeneralProcess flag)
        {
            // Controls must exist before Bind and InitEvent touch them, and Model and Flag are set
            // before Save or Write can read them.
            InitializeComponent();
            Model = model;
            Flag = flag;
            Bind();
            InitEvent();
        }

        /// <summary>
        /// Model
        /// </summary>
        public MeterBatch Model { get; set; }
        /// <summary>
        /// Flag
        /// </summary>
        public GeneralProcess Flag { get; set; }

        /// <summary>
        /// Bind
        /// </summary>
        public void Bind()
        {
            // TxtDecimalDigit_TextChanged further clears any value outside 0 to 6.
            txtDecimalDigit.RegisterInputNumberOnly(true);
            txtMultiplier.MaxLength = 10;

            cboMeterType.DataSourceFn = p => TBaseAPILogic<MeterType, int, MeterTypeAPI>.Instance.Search(p).ToDropDownItemModelList();
            cboMeterType.SearchParamFn = () => new MeterTypeSearch();
            cboMeterType.CustomSearchForm = () => new ChooseMeterTypeDialog(new MeterTypeSearch(), cboMeterType.Text ?? string.Empty);

            // Basic and maximum current use the same PowerUnit query filtered to Current; phase
            // uses the same source filtered to Phase.
            cboBasicCurrent.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            cboBasicCurrent.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.Current };

            cboMaximumCurrent.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            cboMaximumCurrent.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.Current };

            cboPhase.DataSourceFn = p => ShareAPI.Instance.Search<PowerUnit>(p).ToDropDownItemModelList();
            cboPhase.SearchParamFn = () => new PowerUnitSearch { Type = PowerParam.Phase };
            cboCommType.LookupBinding(Domain.Enums.LookupType.CommType);
        }

        /// <summary>
        /// InitEvent
        /// </summary>
        public void InitEvent()
        {
            // Focus starts on meter type because choosing it fills most of the other fields.
            ActiveControl = cboMeterType;
            txtReadingDigit.RegisterEnglishInputWith(txtMultiplier, txtReadingDigit, txtDecimalDigit, cboMeterType, cboBasicCurrent,
                cboMaximumCurrent, txtSerialFrom, txtSerialTo);
            txtNote.RegisterPrimaryInputWith(txtSealBy);
            txtSerialFrom.RegisterInputNumberOnlyWith(txtSerialTo);
            cboMeterType.RegisterKeyEnterNextControlWith(cboBasicCurrent, cboMaximumCurrent, txtMultiplier, txtReadingDigit, txtDecimalDigit,txtSealBy, txtNote);
            // Subscribed here, after Bind, so selections made while binding do not trigger the
            // meter type lookup.
            cboMeterType.SelectedIndexChanged += cboMeterType_SelectedIndexChanged;
            _lblCountSerial.ForeColor = ColorTranslator.FromHtml(Domain.Resources.ColorPrimary);
        }

        /// <summary>
        /// InValid
        /// </summary>
        /// <returns>bool</returns>
        public bool InValid()
        {
            var isInvalid = false;
            // The non-short-circuit | makes every validator run even after one fails, so each
            // failing field is reported at once. The serial from and to boxes are not checked
            // here; only the generated result is required.
            if (!cboMeterType.IsSelected(TabAlignment.Right) | !cboBasicCurrent.IsSelected(TabAlignment.Right) |
                !cboMaximumCurrent.IsSelected(TabAlignment.Right) | !cboPhase.IsSelected(TabAlignment.Right) | !cboCommType.IsSelected(TabAlignment.Right) |
                !txtGenerateResult.IsValidRequired(lblGenerateSerialResult.Text, TabAlignment.Right) | !txtMultiplier.IsGreaterThenZero(TabAlignment.Right) |
                !txtDecimalDigit.IsValidNumberic(true, TabAlignment.Right) | !txtReadingDigit.IsGreaterThenZero(TabAlignment.Right))
            {
                isInvalid = true;
            } 
            return isInvalid;
        }

        /// <summary>
        /// InValidGenerate
        /// </summary>
        /// <returns>bool</returns>
        public bool InValidGenerate()
        {
            var isInvalid = false;
            // Uses | for the same reason as InValid: both boxes are checked even if the first
            // fails.
            if (!txtSerialFrom.IsValidRequired(Domain.Resources.SerialFrom, TabAlignment.Right) | !txtSerialTo.IsValidRequired(Domain.Resources.SerialTo, TabAlignment.Right))
            {
                isInvalid = true;
            }

            return isInvalid;
        }

        /// <summary>
        /// Read
        /// </summary>
        public void Read()
        {
        }

        /// <summary>
        /// Save
        /// </summary>
        public async void Save()
        {
            // View mode saves nothing and simply closes.
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            // Write casts each combo's SelectedValue to int, so it relies on InValid having
            // confirmed every combo has a selection.
            Write();
            var model = await this.RunAsync(
                () =>
                {
                    if (Flag == GeneralProcess.Add)
                    {
                        return TBaseAPILogic<Domain.Models.Meter, int, MeterAPI>.Instance.AddBatchMeter(Model);
                    }

                    // Any flag other than Add yields null, so Model and DialogResult stay
                    // unchanged.
                    return null;
                }, true);
            if (model != null)
            {
                Model = model;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// ViewChangeLog
        /// </summary>
        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        public void Write()
        {
            // Company comes from the shared session, not from the form. Multiplier is parsed as
            // decimal, while the reading and decimal digits are parsed as integers.
            Model.CompanyId = ShareAPI.Instance.Company.Id;
            Model.MeterTypeId = (int)cboMeterType.SelectedValue;
            Model.PharseId = (int)cboPhase.SelectedValue;
            Model.CommTypeId = (int)cboCommType.SelectedValue;
            Model.Digital = chkDigital.Checked;
            Model.BasicCurrentId = (int)cboBasicCurrent.SelectedValue;
            Model.MaximumCurrentId = (int)cboMaximumCurrent.SelectedValue;
            Model.Multiplier = txtMultiplier.Text.ToDecimal();
            Model.ReadingDigit = txtReadingDigit.Text.ToInt();
            Model.DecimalDigit = txtDecimalDigit.Text.ToInt();
            Model.From = txtSerialFrom.Text;
            Model.To = txtSerialTo.Text;
            // Serials holds the result box text as typed or generated, one serial per line; From
            // and To keep the raw range text alongside it.
            Model.Serials = txtGenerateResult.Text;
            Model.Note = txtNote.Text;
            Model.SealBy = txtSealBy.Text;
        }
        /// <summary>
        /// cboMeterType_SelectedIndexChanged
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private async void cboMeterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when the selection is cleared, and the lookup is skipped.
            if (cboMeterType.SelectedValue == null )
            {
                return;
            }

            var id = (int)cboMeterType.SelectedValue;
            var parent = await this.RunAsync(() => TBaseAPILogic<MeterType, int, MeterTypeAPI>.Instance.Find(id), false);
            if (parent != null)
            {
                // Phase and digital are locked to the type's values; the current and comm type
                // combos receive values but stay editable.
                cboPhase.Enabled = false;
                cboPhase.SetValue(parent.Pharse);
                cboCommType.SetValue(parent.CommType);
                cboBasicCurrent.SetValue(parent.BasicCurrent);
                cboMaximumCurrent.SetValue(parent.MaximumCurrent);
                chkDigital.Enabled = false;
                chkDigital.Checked = parent.Digital;
                txtReadingDigit.Text = parent.ReadingDigit.ToString(FormatHelper.Decimal[DecimalType.Quantity]);
                txtMultiplier.Text = parent.Multiplier.ToString(FormatHelper.Decimal[DecimalType.Price]);
                txtDecimalDigit.Text = parent.DecimalDigit.ToString(FormatHelper.Decimal[DecimalType.Price]);
            }
        }
        /// <summary>
        /// Click BtnClose On Close
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnGenerateSerial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (InValidGenerate())
                {
                    return;
                }

                // Example: from "0098" to "0101" gives length 4 and yields 0098, 0099, 0100, 0101.
                // PadLeft never shortens, so from "9" to "12" gives 9, 10, 11, 12. If from is
                // greater than to, the loop never runs and the box stays empty.
                var sl = new List<string>();
                var count = 0;
                // Caps the output: from 1 to 10000 produces only 1 through 5000.
                var limit = 5000;
                // Clearing first means an empty range leaves no stale serials, and the resulting
                // TextChanged resets the count label.
                txtGenerateResult.Clear();
                var from = txtSerialFrom.Text.ToDecimal();
                var to = txtSerialTo.Text.ToDecimal();
                var length = txtSerialFrom.Text.Length;
                for (var i = from; i <= to; i++)
                {
                    if (count == limit)
                    {
                        break;
                    }
                    sl.Add(i.ToString().PadLeft(length, '0'));
                    count++;
                }
                if (sl.Any())
                {
                    txtGenerateResult.Text = string.Join(Environment.NewLine, sl);
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex);
            }
        }

        private void TxtGenerateResult_TextChanged(object sender, EventArgs e)
        {
            // RemoveEmptyEntries keeps blank lines, including a trailing newline, out of the
            // count; "001\r\n002\r\n" counts as 2.
            var sl = txtGenerateResult.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            _lblCountSerial.Text = string.Format(Domain.Resources.SerialCount,
                sl.Count().ToString(FormatHelper.Decimal[DecimalType.Money]));
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void TxtDecimalDigit_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed so the user can clear it and retype. Setting Text to ""
            // below fires this handler again, which returns here.
            if (string.IsNullOrEmpty(txtDecimalDigit.Text))
            {
                return;
            }
            var decimalDigit = txtDecimalDigit.Text.ToInt();
            // Example: "3" is kept, while "7" or "12" clears the box.
            var validVal = new List<int> { 0, 1, 2, 3, 4, 5, 6 };
            if (!validVal.Contains(decimalDigit))
            {
                txtDecimalDigit.Text = "";
            }
        }
    }
}
