/*
 * Edits a single transformer record in a dialog. The constructor stores the record and the process
 * flag, Bind attaches query functions to the combo boxes, Read fills the fields and loads the
 * stored company, branch, power unit and lookup items in the background, and InitEvent wires
 * keyboard behaviour. On save, InValid checks required fields and attachment uploads, Write copies
 * the controls into Payload, and Save checks for a duplicate before calling Add, Update or Delete
 * according to Flag. Response and Payload carry state between these steps, and Response is
 * replaced by the server's record after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Domain.Helps;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.DI.Domain;
using Zentalia.DI.Domain.Entities;
using Zentalia.DI.Domain.Enums;
using Zentalia.DI.Domain.Models.DTO;
using Zentalia.DI.Domain.Models.List;
using Zentalia.DI.Helpers;
using Zentalia.DI.Logics;
using Zentalia.DI.Models;
using PowerUnit = Zentalia.DI.Domain.Entities.PowerUnit;
using Branch = Zentalia.DI.Domain.Entities.Branch;
using Company = Zentalia.DI.Domain.Entities.Company;
using Lookup = Zentalia.DI.Domain.Entities.Lookup;
using LookupAPI = Zentalia.DI.Logics.LookupAPI;
using Transformer = Zentalia.DI.Domain.Entities.Transformer;
using Zentalia.Domain.Helpers;
using Zentalia.Base.Domain.Models;

namespace Zentalia.DI.Interfaces
{
    public partial class TransformerDialog : ExDialog, IDialog
    {
        public TransformerDialog(TransformerViewDto response, GeneralProcess flag)
        {
            InitializeComponent();

            // Response and Flag are set before Bind and Read because Read uses both. SetEnabled
            // turns editing off for Remove and View.
            Response = response;
            Flag = flag;
            this.SetEnabled(!(flag == GeneralProcess.Remove || flag == GeneralProcess.View));
            Text = flag.GetTextDialog(DIResources.Transformer);

            // Bind runs first so the combo boxes have their data source functions before Read sets
            // their values. Read is async void, so the constructor returns while its background
            // query may still be running.
            Bind();
            Read();
            InitEvent();
        }

        #region Varable

        public GeneralProcess Flag { get; set; }

        public TransformerViewDto Response { get; set; }

        /// <summary>
        /// Write builds this from the controls and Save sends it, so it only holds current values
        /// after Write has run in the same save.
        /// </summary>
        private TransformerUpdateDto Payload { get; set; }

        #endregion

        #region Event

        #region Bind

        public void Bind()
        {
            cboCompany.SetCompanyDataSource();

            // Branch options use the filter from SearchParamFn. That filter is rebuilt on every
            // search, so the list follows whichever company is selected at that moment.
            cboBranch.DataSourceFn = (searchParam) => { return DITBaseAPILogic<Branch, int, BranchAPI, BranchDto, BranchViewDto>.Instance.Query<BranchListModel>(searchParam.ToQueryParam()).ToDropDownItemModelList(); };
            cboBranch.SearchParamFn = () =>
            {
                var result = new BasicQuerySearchModel();
                // With no company selected, companyId is 0. Example: company 3 with authorized
                // branches (Id 5, company 3), (Id 7, company 4) and (Id 5, company 3) gives the
                // list [5] after Distinct.
                var companyId = (int)(cboCompany.SelectedValue ?? 0);
                var branchIds = ShareAPI.Instance.AuthorizedBranches?.Where(x => x.CompanyId == companyId).Select(x => x.Id).Distinct().ToList() ?? new List<int>();
                // Keeps the In filter from being empty when no authorized branch belongs to the
                // company, so the list is then restricted to Id -1.
                if (branchIds.Count == 0) branchIds.Add(-1);
                result.AddFilter("Id", Zentalia.Base.Domain.Constants.FilterOperator.In, branchIds.ToArray());
                return result;
            };

            cboCapacityMeasure.DataSourceFn = (searchParam) => { return DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(searchParam.ToQueryParam(), LookupType.CapacityMeasure).ToDropDownItemModelList(); };
            // An empty search model adds no filter beyond the lookup type passed in DataSourceFn.
            // The same applies to the combos below.
            cboCapacityMeasure.SearchParamFn = () => { return new BasicQuerySearchModel(); };

            // Both voltage combos draw their options from the same voltage power units.
            cboLowVoltage.DataSourceFn = (searchParam) => { return DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.QueryByType(searchParam.ToQueryParam(), PowerParam.Voltage).ToDropDownItemModelList(); };
            cboLowVoltage.SearchParamFn = () => { return new BasicQuerySearchModel(); };

            cboHighVoltage.DataSourceFn = (searchParam) => { return DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.QueryByType(searchParam.ToQueryParam(), PowerParam.Voltage).ToDropDownItemModelList(); };
            cboHighVoltage.SearchParamFn = () => { return new BasicQuerySearchModel(); };

            cboTransformerType.DataSourceFn = (searchParam) => { return DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(searchParam.ToQueryParam(), LookupType.TransformerType).ToDropDownItemModelList(); };
            cboTransformerType.SearchParamFn = () => { return new BasicQuerySearchModel(); };

            cboTransformerLocation.DataSourceFn = (searchParam) => { return DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.QueryChild(searchParam.ToQueryParam(), LookupType.TransformerLocation).ToDropDownItemModelList(); };
            cboTransformerLocation.SearchParamFn = () => { return new BasicQuerySearchModel(); };

            cboOwner.SetDataSource<TransformerOwner>();
        }

        #endregion

        #region Init

        public void InitEvent()
        {
            // Sets the Enter-key path, which starts at the company combo and moves through the
            // listed controls in this order.
            cboCompany.RegisterKeyEnterNextControlWith(
                txtCode,
                txtCapacity,
                cboCapacityMeasure,
                cboLowVoltage,
                cboHighVoltage,
                txtPhase,
                cboTransformerType,
                cboOwner,
                txtNote
                );

            txtCapacity.RegisterEnglishInputWith(
                txtCode,
                txtPhase,
                txtTransformerLocationNumber
                );

            txtCapacity.RegisterDecimalSeparaterWith(
                txtPhase
                );

            txtNote.RegisterPrimaryInput();
        }

        #endregion

        #region Valid

        /// <summary>
        /// Returns true when saving must stop. That happens when a required field is empty or when
        /// an attachment has failed or is still uploading.
        /// </summary>
        public bool InValid()
        {
            // The non-short-circuit | runs every check, so all missing fields are marked in one
            // pass instead of stopping at the first.
            if (
                (
                !cboCompany.IsValidRequired(lblCompany.Text, TabAlignment.Right) |
                !cboBranch.IsValidRequired(lblBranch.Text, TabAlignment.Right) |
                !txtCode.IsValidRequired(lblSerialNumber.Text, TabAlignment.Right) |
                !txtPhase.IsValidRequired(lblPhase.Text, TabAlignment.Right) |
                !cboLowVoltage.IsValidRequired(lblDIPrimaryVoltage.Text, TabAlignment.Right) |
                !cboHighVoltage.IsValidRequired(lblDISecondaryVoltage.Text, TabAlignment.Right) |
                !txtPhase.IsValidRequired(lblPhase.Text, TabAlignment.Right) |
                !cboTransformerType.IsValidRequired(lblDITransformerType.Text, TabAlignment.Right) |
                !cboOwner.IsValidRequired(lblOwner.Text, TabAlignment.Right) |
                !cboTransformerLocation.IsValidRequired(DIResources.TransformerLocation, TabAlignment.Right)))
            {
                return true;
            }

            // This is reached only after every field check passes, so the upload warning never
            // appears together with field errors.
            if (exAttachments.AnyFailUpload() || exAttachments.AnyUploading())
            {
                MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, Text);
                return true;
            }

            return false;
        }

        #endregion

        #region Read

        public async void Read()
        {
            // Fields that need no server lookup are filled at once from Response.
            txtCode.Text = Response.Code;
            txtCapacity.Text = Response.Capacity.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Money]);
            txtPhase.Text = Response.Phase.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Money]);
            cboOwner.SelectedValue = Response.Owner;
            txtTransformerLocationNumber.Text = Response.TransformerLocationNumber;
            txtNote.Text = Response.Note;

            //--Get Info
            var companies = new List<CompanyListModel>();
            var branches = new List<BranchListModel>();
            var powerUnits = new List<PowerUnitListModel>();
            var lookups = new List<LookupListModel>();
            // The queries run inside RunAsync. Each fetches only the rows matching the ids or
            // values stored on Response, so the combos can show the saved selection without
            // loading full lists.
            var result = await this.RunAsync(() =>
            {
                companies = DITBaseAPILogic<Company, int, CompanyAPI, CompanyDto, CompanyViewDto>.Instance.Query<CompanyListModel>(new BasicQuerySearchModel()
                {
                    Filters =
                    {
                        new BasicFilter("Id", Zentalia.Base.Domain.Constants.FilterOperator.Equals,  Response.CompanyId,  DataType.Int)
                    }
                })?.Result;

                branches = DITBaseAPILogic<Branch, int, BranchAPI, BranchDto, BranchViewDto>.Instance.Query<BranchListModel>(new BasicQuerySearchModel()
                {
                    Filters =
                    {
                        new BasicFilter("Id", Zentalia.Base.Domain.Constants.FilterOperator.Equals, Response.BranchId, DataType.Int)
                    }
                })?.Result;

                // Power units are matched by Value, not by Id, using the two stored voltages.
                powerUnits = DITBaseAPILogic<PowerUnit, int, PowerUnitAPI, PowerUnitDto, PowerUnitViewDto>.Instance.Query<PowerUnitListModel>(new BasicQuerySearchModel()
                {
                    Filters =
                    {
                        new BasicFilter("Value", Zentalia.Base.Domain.Constants.FilterOperator.In, new object[]{Response.LowVoltage, Response.HighVoltage},  DataType.Decimal)
                    }
                })?.Result;

                // One query covers all three lookup ids by ValueInt, and the results are split per
                // combo below by LookupGroupId. A null result becomes an empty list.
                lookups = DITBaseAPILogic<Lookup, int, LookupAPI, LookupDto, LookupViewDto>.Instance.Query<LookupListModel>(new BasicQuerySearchModel()
                {
                    Filters =
                    {
                        new BasicFilter("ValueInt", Zentalia.Base.Domain.Constants.FilterOperator.In, new object[]{Response.TransformerTypeId, Response.TransformerLocationId, Response.CapacityMeasureId}, DataType.Int)
                    }
                })?.Result ?? new List<LookupListModel>();

                return true;
            });

            // Attachments and combo selections are applied only when RunAsync returns true.
            if (result)
            {
                await exAttachments.SetValueAsync(Response.Attachments);
                // Viewing stays on. Adding and removing files are switched off for a delete or
                // info dialog, so it can still open attachments without changing them.
                var fileEnabled = !(Flag == GeneralProcess.Remove || Flag == GeneralProcess.View);
                // Attachments can still be opened when adding and removing are switched off.
                exAttachments.ApplyAuthorizeEnable(canView: true, canAdd: fileEnabled, canEdit: true, canRemove: fileEnabled);

                cboCompany.SetValue(companies.ToDropDownItemModelList());
                cboBranch.SetValue(branches.ToDropDownItemModelList());
                // Example: if CapacityMeasureId and TransformerTypeId are both 2, the group filter
                // keeps only the capacity-measure row here.
                cboCapacityMeasure.SetValue(lookups.Where(x => x.ValueInt == Response.CapacityMeasureId && x.LookupGroupId == (int)LookupType.CapacityMeasure).ToDropDownItemModelList());
                // cboLowVoltage is seeded from Response.HighVoltage and cboHighVoltage from
                // Response.LowVoltage. Write reads them back with the same crossing, so the two
                // places must change together.
                DIComponentHelper.SetPowerUnitValue(cboLowVoltage, Response.HighVoltage, PowerParam.Voltage, powerUnits);
                DIComponentHelper.SetPowerUnitValue(cboHighVoltage, Response.LowVoltage, PowerParam.Voltage, powerUnits);
                cboTransformerType.SetValue(lookups.Where(x => x.ValueInt == Response.TransformerTypeId && x.LookupGroupId == (int)LookupType.TransformerType).ToDropDownItemModelList());
                cboTransformerLocation.SetValue(lookups.Where(x => x.ValueInt == Response.TransformerLocationId && x.LookupGroupId == (int)LookupType.TransformerLocation).ToDropDownItemModelList());
            }
        }

        #endregion

        #region Write

        /// <summary>
        /// Copies the controls into Payload. Id is 0 when Response is null, an unselected company
        /// or branch becomes 0, and Owner falls back to SOLRAZO when nothing is selected.
        /// </summary>
        public void Write()
        {
            var payload = new TransformerUpdateDto
            {
                Id = Response?.Id ?? 0,
                CompanyId = (int)(cboCompany.SelectedValue ?? 0),
                BranchId = (int)(cboBranch.SelectedValue ?? 0),
                Code = txtCode.Text,
                Capacity = txtCapacity.Text.ToDecimal(),
                CapacityMeasureId = cboCapacityMeasure.GetLookupIntValue(),
                LowVoltage = cboHighVoltage.GetPowerUnitValue(),
                HighVoltage = cboLowVoltage.GetPowerUnitValue(),
                Phase = txtPhase.Text.ToInt(),
                TransformerTypeId = cboTransformerType.GetLookupIntValue(),
                Owner = (TransformerOwner)(cboOwner.SelectedValue ?? TransformerOwner.SOLRAZO),
                TransformerLocationId = cboTransformerLocation.GetLookupIntValue(),
                TransformerLocationNumber = txtTransformerLocationNumber.Text,
                Note = txtNote.Text,
                Attachments = exAttachments.GetValue()
            };
            Payload = payload;
        }

        #endregion

        #region Save

        /// <summary>
        /// For View this only closes the dialog. Every other flag validates, builds the payload,
        /// checks for a duplicate and then calls the API.
        /// </summary>
        public async void Save()
        {
            if (Flag == GeneralProcess.View)
            {
                Close();
                return;
            }

            if (InValid())
            {
                return;
            }

            Write();

            // The duplicate check gets the current id and the new payload. A null result is
            // treated as no duplicate.
            var isDuplicateResult = await btnSave.RunAsync(() =>
            {
                return DITBaseAPILogic<Transformer, int, TransformerAPI, TransformerDto, TransformerViewDto>.Instance.IsExists(Response?.Id ?? 0, Payload);
            });

            if (isDuplicateResult?.IsDuplicate ?? false)
            {
                // Marks the serial-number box as already existing and stops without saving.
                txtCode.IsExists(txtCode.Text, TabAlignment.Right);
                return;
            }

            // Flag chooses Add, Update or Delete. Any other flag gives null, so nothing is saved
            // and the dialog stays open.
            var isSaveSuccess = await btnSave.RunAsync(() =>
            {
                return Flag == GeneralProcess.Add ? DITBaseAPILogic<Transformer, int, TransformerAPI, TransformerDto, TransformerViewDto>.Instance.Add(Payload) :
                   Flag == GeneralProcess.Update ? DITBaseAPILogic<Transformer, int, TransformerAPI, TransformerDto, TransformerViewDto>.Instance.Update(Response.Id, Payload) :
                   Flag == GeneralProcess.Remove ? DITBaseAPILogic<Transformer, int, TransformerAPI, TransformerDto, TransformerViewDto>.Instance.Delete(Response.Id) : null;
            });

            // After a successful call, the server's record replaces Response, and DialogResult OK
            // ends a modally shown dialog for the caller.
            if (isSaveSuccess != null)
            {
                Response = isSaveSuccess;
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Function

        public void ViewChangeLog()
        {
            // Shows the audit history for the current Response under the transformer title.
            DIAuditTrailDialog.ShowChangeLog(Response, string.Empty, DIResources.Transformer);
        }

        #endregion

        #endregion

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Save is async void, so this handler returns before the save finishes.
            Save();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
    }
}
