/*
 * Reads, validates and saves the customer form of a dialog whose tabs cover customer, consumer and
 * installation data, and gates its controls by authorization keys and the loaded installation.
 * ReadState picks the section to build from the runtime type of ObjectState, and the tab-change
 * handlers build other sections by reading their Init values. Save runs InValid, then Write copies
 * the form into Model, then a server existence check, and only then the update call; a null result
 * from either async call ends the flow. Document changes on an installation go straight to
 * InstallationAPI, and a data concurrency error reloads the installation. Consumers under an
 * installation row in the tree grid are fetched when that row expands.
 */
using CrystalDecisions.CrystalReports.Engine;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.ListModels;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Resources = Zentalia.Domain.Resources;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Customer.Interfaces
{
    public partial class CustomerViewDialog : ExDialog, IDialog<Domain.Models.Customer>
    {
        /// <summary>
        /// Locks or unlocks the spouse name box from marital status and title. Widowed with any
        /// title other than Ms clears the box and makes it read-only and skipped by Tab. Every
        /// other selected status, including Widowed with Ms, makes it editable again. With no
        /// marital status selected nothing changes, so the box keeps whatever state it had.
        /// </summary>
        private void requiredSpouseName()
        {
            if (cboMaritalStatus.SelectedValue != null)
            {
                if ((MaritalStatus)cboMaritalStatus.SelectedValue == MaritalStatus.Widowed)
                {
                    // A null title casts to a null int?, which is unequal to Ms, so Widowed with
                    // no title selected also locks the box.
                    if ((int?)cboTitle.SelectedValue != (int)Title.Ms)
                    {
                        txtSpouseName.Clear();
                        txtSpouseName.ReadOnly = true;
                        txtSpouseName.TabStop = false;
                        // Returning here skips the two lines below that would unlock the box
                        // again.
                        return;
                    }
                }
                txtSpouseName.TabStop = true;
                txtSpouseName.ReadOnly = false;
            }
        }

        /// <summary>
        /// Removes tab pages and enables or shows buttons from the current user's authorization
        /// keys and the loaded installation. A tab whose view key is missing is removed from its
        /// TabControl rather than disabled. Most installation actions also need branchAuth. Invoice
        /// actions that post to the installation need installationAuth, which further requires the
        /// installation to belong to the dialog's ConsumerId.
        /// </summary>
        private void applyPermission()
        {
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050050))
            {
                tabMain.TabPages.Remove(tabInstallationInformation);
            }
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050001))
            {
                tabMain.TabPages.Remove(tabCustomerInformation);
            }
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050047))
            {
                tabMain.TabPages.Remove(tabConsumerInformation);
            }
            // With no installation loaded the branch id falls back to 0, so branchAuth is then
            // true only if the authorized branch list holds an entry whose Id is 0.
            int reqBranchId = InstallationModel == null ? 0 : InstallationModel.BranchId;
            bool branchAuth = ShareAPI.Instance.AuthorizedBranches.Any(x => x.Id == reqBranchId);
            // Example: an installation in an authorized branch with ConsumerId 7, while the
            // dialog's ConsumerId is 9, gives branchAuth true but installationAuth false, which
            // disables reverse, instant bill, adjust reading and update.
            bool installationAuth = (branchAuth && InstallationModel != null) && InstallationModel.ConsumerId == ConsumerId;
            bool isTerminated = (InstallationModel != null) && InstallationModel.Status == InstallationStatus.Terminated;

            btnAdd.Enabled = branchAuth;
            lblAdd.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050058);
            tabCustomerInformation.SetEnabled(ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050003));
            btnUpdateLocation.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050061);
            btnCopy.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050167);
            lblInstallationStatus1.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050098);
            btnInstallationProfile.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050093);
            btnBondCertificate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050215);
            btnPaymentHistory.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050094);

            btnUpdateLocation.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050061);
            btnUpdateInstallationType.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050095);
            // Editing also needs the installation not to be terminated.
            btnEdit.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050096) && !isTerminated;
            btnInstallationLockBilling.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050135);
            btnInstallationUnlockBilling.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050136);
            btnChangeBranch.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050210);
            btnCloseDebt.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050238);
            btnSuspend.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050098);
            btnResume.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050099);
            btnDisConnect.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050100);
            btnReConnect.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050101);
            btnRemove.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050102);
            btnTerminated.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050103);
            btnTransferIN.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050168);
            btnRecover.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050101);

            btnInstallationActivation.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050060);
            // Visibility depends only on the installation being Pending; the authorization key
            // affects just Enabled.
            btnInstallationActivation.Visible = InstallationModel != null && InstallationModel.Status == InstallationStatus.Pending;

            //Tab Inovice
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050085))
            {
                tabInstallationDetail.TabPages.Remove(tabInvoice);
            }
            btnReverse.Enabled = installationAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050073);
            btnInvoiceMisc.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050068);
            btnInstanceBill.Enabled = installationAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050069);
            btnTransactionEntry.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050112);
            btnAdjustReading.Enabled = installationAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050113);
            btnPrint.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050070);
            btnUpdate.Enabled = installationAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050211);
            btnAdjustment.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050071);
            btnAdjustConsumption.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050072);

            //Tab Bond
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050086))
            {
                tabInstallationDetail.TabPages.Remove(tabBond);
            }
            btnAddBond.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050074);
            btnRefund.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050089);
            btnReverseRefundBond.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050116);

            //Tab UsageHistory
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050087))
            {
                tabInstallationDetail.TabPages.Remove(tabUsageHistory);
            }
            btnCopy1.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050076);

            //Tab Meter
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050088))
            {
                tabInstallationDetail.TabPages.Remove(tabMeter);
            }
            //Tab Fixed Charge
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050084))
            {
                tabInstallationDetail.TabPages.Remove(tabFixedCharge);
                // Besides leaving the TabControl, the page itself is hidden.
                tabFixedCharge.Hide();
            }
            btnEdit_1.Enabled = branchAuth && ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050079) && !isTerminated;
            //Tab  Document
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050080))
            {
                tabInstallationDetail.TabPages.Remove(tabDocument);
            }
            // Adding, changing and deleting documents need the customer edit key plus a loaded
            // installation that is not terminated. Viewing, the first argument, needs only its own
            // key.
            bool chkDocInstallationStatus = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050003) && InstallationModel != null && InstallationModel.Status != InstallationStatus.Terminated;
            fileAttachment.ApplyAuthorizeEnable(
                ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050080)
                , ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050081) & chkDocInstallationStatus
                , ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050082) & chkDocInstallationStatus
                , ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050083) & chkDocInstallationStatus
                , true);

            //Tab Attachment
            bool chkConInfo = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050003);
            // Customer attachments and the profile picture use the single customer edit key for
            // all of their permission flags.
            exAttachments.ApplyAuthorizeEnable(chkConInfo, chkConInfo, chkConInfo, chkConInfo, true);
            profilePicture.ApplyAuthorizeEnable(chkConInfo, chkConInfo, chkConInfo, chkConInfo);
            colConsumerAction_.Visible = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050728);
            if (!ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050407))
            {
                tabInstallationDetail.TabPages.Remove(tabDigitalBill);
            }
            bool isViewModel = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050433);
            bool isUpdateConsumerSetting = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050437);

            btnBillAsModel.Visible = isViewModel;
            __btnDConsumerSetting.Visible = isUpdateConsumerSetting;

            // The settings button appears when either of its two entries is allowed.
            btnSetting.Visible = isUpdateConsumerSetting || isViewModel;

        }

        /// <summary>
        /// Fills a tooltip when a tip icon is hovered, matching the sender by control name. Senders
        /// that are not PictureBoxes, or that match neither icon name, are ignored.
        /// </summary>
        private void toolTip_Show(object sender, EventArgs e)
        {
            //Tip Phone
            if (sender is PictureBox pb)
            {
                if (pb.Name.Equals(nameof(imgTipPhone)))
                {
                    phoneToolTip.ToolTipTitle = Resources.Phone;
                    phoneToolTip.SetToolTip(imgTipPhone, Resources.PhoneTip);
                    return;
                }
                if (pb.Name.Equals(nameof(imgEmailTip)))
                {
                    emailToolTip.ToolTipTitle = Resources.Email;
                    emailToolTip.SetToolTip(imgEmailTip, Resources.EmailTip);
                    return;
                }
            }
        }

        //------------------------------------------------------------------

        private void fileAttachment_OnMediaError(object sender, System.UnhandledExceptionEventArgs e)
        {
            // Payloads that are not exceptions are ignored.
            if (e.ExceptionObject is Exception exp)
            {
                // Line endings are turned into \n on both sides, so CRLF and LF forms of the same
                // text compare equal. Only the concurrency-conflict message reloads the
                // installation, on the currently selected detail tab.
                if (exp.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                }
            }
        }

        /// <summary>
        /// Sends the whole current document value of the loaded installation to the server whenever
        /// the document control changes. Without a loaded installation the change is not sent.
        /// </summary>
        private async void fileAttachment_OnValueChanged(object sender, EventArgs e)
        {
            if (InstallationModel == null)
            {
                return;
            }
            InstallationUpdateAttachment update = new InstallationUpdateAttachment
            {
                InstallationId = InstallationModel.Id,
                Attachment = this.fileAttachment.GetValue()
            };

            // The error callback applies the same concurrency-conflict test as the media error
            // handler. The code below acts only on a non-null result.
            Installation save = await this.RunAsync(() =>
            {
                return InstallationAPI.Instance.UpdateAttachment(update);
            }, false,
            false,
            null,
            null,
                (exp) =>
                {
                    if (exp.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                    {
                        reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
                    }
                });
            if (save != null)
            {
                ModelChanged = true;

                // The toast wording depends on whether the change removed a document or added or
                // replaced one.
                if (this.fileAttachment.ValueChangeType == ExFile.ValueChangedType.Remove)
                {
                    ToastManager.Instance.ShowToast(Resources.Document + " " + Resources.Remove + Resources.Success, this.Text, null, ToastManager.Duration.Short);
                }
                else
                {
                    ToastManager.Instance.ShowToast(Resources.Document + " " + Resources.Save + Resources.Success, this.Text, null, ToastManager.Duration.Short);
                }
                // The reload keeps the detail tab that is currently selected.
                reloadInstallation(InstallationModel.Id, tabInstallationDetail.SelectedTab);
            }
        }

        /// <summary>
        /// Appends one child row per consumer under an installation row. Each row shows code and
        /// name, debt and bond formatted in the consumer's currency, and an action icon. A
        /// digital-bill letter is added for the consumer that receives the installation's digital
        /// bill. After the loop, if the dialog was opened on a consumer, that consumer's row is
        /// selected.
        /// </summary>
        private void addConsumerNode(TreeGridNode gridNode, List<ConsumerListModel> consumers)
        {
            foreach (ConsumerListModel consumer in consumers)
            {
                Color ForeColor = Color.Blue;
                TreeGridNode newGridNode = gridNode.Nodes.Add();
                Font defaultFont = gridNode.DefaultCellStyle.Font;
                // Rows alternate between the two colors in _alternative by child index parity.
                // Index 0 takes the first color, 1 the second, and 2 the first again.
                Color backColor = _alternative[newGridNode.Index % 2];
                string BondTxt = consumer.Bond.ToString(CustomerExt.FormatCurrency(_currencies, consumer.CurrencyId));
                string DebtTxt = consumer.Debt.ToString(CustomerExt.FormatCurrency(_currencies, consumer.CurrencyId));

                newGridNode.Image = imageList.Images["money"];
                newGridNode.Height = gridNode.Height;
                newGridNode.Tag = consumer;
                newGridNode.DefaultCellStyle.BackColor = backColor;
                newGridNode.Cells[colConsumerId.Name].Value = consumer.Id;
                newGridNode.Cells[colDebt_.Name].Value = Resources.Debt + "៖ " + DebtTxt;
                newGridNode.Cells[colBond_.Name].Value = Resources.Bond + "៖ " + BondTxt;
                newGridNode.Cells[colConsumerInstallation_.Name].Value = consumer.Code + " " + consumer.Name;
                newGridNode.Cells[colConsumerAction_.Name].Value = Properties.Resources.img_more;

                newGridNode.Cells[colDebt_.Name].Style.ForeColor = ForeColor;
                newGridNode.Cells[colDebt_.Name].Style.SelectionForeColor = ForeColor;
                newGridNode.Cells[colConsumerInstallation_.Name].Style.ForeColor = ForeColor;
                newGridNode.Cells[colConsumerInstallation_.Name].Style.SelectionForeColor = ForeColor;

                if (gridNode.Tag is Installation installation)
                {
                    // Only the consumer matching DigitalBillConsumer.ConsumerId gets the mark, and
                    // only when the installation has digital billing turned on.
                    if (installation.IsDigitalBill && (installation.DigitalBillConsumer != null && consumer.Id == installation.DigitalBillConsumer.ConsumerId))
                    {
                        newGridNode.Cells[colIsDigitalBill_.Name].Value = Properties.Resources.letter_d;
                    }
                }
            }
            if (ObjectState is Domain.Models.Consumer objectConsumer)
            {
                dgvConsumer.RowSelected(colConsumerId.Name, objectConsumer.Id);
            }
        }

        /// <summary>
        /// Builds the data for the selected installation detail tab by reading its Init value and
        /// discarding the result. At most one branch runs, because each match returns.
        /// </summary>
        private void tabInstallationDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Related To Invoice
            if (tabInstallationDetail.SelectedTab == tabInvoice)
            {
                _ = InitInvoice.Value;
                return;
            }
            //Related To Bond
            if (tabInstallationDetail.SelectedTab == tabBond)
            {
                _ = InitBondInvoice.Value;
                return;
            }
            //Related To Meter
            if (tabInstallationDetail.SelectedTab == tabMeter)
            {
                _ = InitInstallationMeter.Value;
                return;
            }
            //Related To Usage History
            if (tabInstallationDetail.SelectedTab == tabUsageHistory)
            {
                // Usage history is built only when an installation is loaded. Otherwise the checks
                // below run and find no match.
                if (InstallationModel != null)
                {
                    _ = InitChatReadingSummary.Value;
                    return;
                }
            }
            //Initialze Consumption Section
            if (tabInstallationDetail.SelectedTab == tabFixedCharge)
            {
                _ = InitInstallationFixedCharge.Value;
                return;
            }
            if (tabInstallationDetail.SelectedTab == tabDigitalBill)
            {
                _ = InitDigitalBillConsumer.Value;
                return;
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabMain.TabPages.Contains(tabCustomerInformation))
            {
                // Save is visible only on the customer information tab. Its Enabled is then
                // overwritten by the edit permission alone. If that tab was removed by permission,
                // the button is left as it was.
                btnSave.Enabled = btnSave.Visible = tabMain.SelectedTab == tabCustomerInformation;
                btnSave.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.AUTH050003);
            }

            if (tabMain.SelectedTab == tabCustomerInformation)
            {
                _ = InitCustomer.Value;
                cboTitle.Focus();
            }
            else if (tabMain.SelectedTab == tabInstallationInformation)
            {
                _ = InitInstallation.Value;
                lblAdd.Focus();
            }
            else if (tabMain.SelectedTab == tabConsumerInformation)
            {
                _ = InitConsumer.Value;
            }
            // The branch label shows only on the installation tab.
            lblBranch_.Visible = tabMain.SelectedTab == tabInstallationInformation;
        }

        //-------------------------------------------------------------------

        public bool InValidMaritalStatus()
        {
            // Returns true when invalid: a marital status must be chosen for every title except
            // Ms. With no title selected this returns false, and the title check in InValid
            // reports the problem instead.
            if (cboTitle.SelectedValue != null && (Title)cboTitle.SelectedValue != Title.Ms
                && !Validator.IsSelected(cboMaritalStatus, TabAlignment.Right))
            {
                return true;
            }
            return false;
        }

        public bool InValid()
        {
            // The non-short-circuit | runs every validator, so all failing fields show their
            // markers at once instead of stopping at the first. InvalidEmail and
            // IsRequiredSpouseName return true when the value is acceptable, so they are negated
            // here. The method returns true when any check fails.
            if (!Validator.IsValidRequired(txtCode, lblCustomerNo.Text, TabAlignment.Right)
            | !Validator.IsSelected(cboTitle, TabAlignment.Right)
            | !Validator.IsValidRequired(txtName, Resources.Name, TabAlignment.Right)
            | !Validator.IsSelected(cboSex, TabAlignment.Right)
            | !Validator.IsSelected(cboIdentificationType, TabAlignment.Right)
            | !Validator.IsValidRequired(txtIdentificationRef, Resources.IdentificationRef, TabAlignment.Right)
            | InValidMaritalStatus()
            | !IsRequiredSpouseName()
            | !Validator.IsValidRequired(txtPhone, lblPhone.Text, TabAlignment.Right)
            | !Validator.IsValidPhone(txtPhone, TabAlignment.Right)
            | !InvalidEmail()
            | inValidUpload())
            {
                return true;
            }

            return false;
        }

        private bool inValidUpload()
        {
            // Saving is refused, with a warning box, while any customer attachment is still
            // uploading or has failed to upload.
            if (this.exAttachments.AnyFailUpload() || this.exAttachments.AnyUploading())
            {
                MsgBox.ShowWarning(Resources.MsgDocumentFailorUploading, this.Text);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the email is acceptable. Empty text passes; otherwise the text must
        /// pass the domain IsEmail check. Any earlier marker is cleared first, so a corrected value
        /// stops showing the error.
        /// </summary>
        private bool InvalidEmail()
        {
            bool valid = true;
            Validator.HideValidation(txtEmail);
            if (!string.IsNullOrEmpty(txtEmail.Text))
            {
                valid = Zentalia.Domain.Helpers.Validator.IsEmail(txtEmail.Text);
                if (!valid)
                {
                    Validator.ShowValidation(this.txtEmail, Resources.MsgPleaseInputEmail);
                    return valid;
                }
            }

            return valid;
        }

        /// <summary>
        /// Returns true when acceptable. A spouse name is required when the status is Married or
        /// the title is Ms; for example, title Ms with status Single still requires it. An earlier
        /// marker is cleared before checking.
        /// </summary>
        private bool IsRequiredSpouseName()
        {
            bool valid = true;
            Validator.HideValidation(txtSpouseName);
            if ((int?)cboMaritalStatus.SelectedValue == (int)MaritalStatus.Married || (int?)cboTitle.SelectedValue == (int)Title.Ms)
            {
                valid = Validator.IsValidRequired(this.txtSpouseName, this.lblMarriedStatusAndSpouseName.Text, TabAlignment.Right);
            }
            return valid;
        }

        //-------------------------------------------------------------------
        public void Read()
        {
        }

        /// <summary>
        /// Picks the section to build from the runtime type of ObjectState. An Installation is
        /// first stored in InstallationModel, which applyPermission and the reload calls read.
        /// </summary>
        public void ReadState()
        {
            if (ObjectState is Domain.Models.Customer)
            {
                _ = InitCustomer.Value;
                return;
            }
            if (ObjectState is Domain.Models.Consumer)
            {
                _ = InitConsumer.Value;
                return;
            }
            if (ObjectState is Installation installation)
            {
                InstallationModel = installation;
                _ = InitInstallation.Value;
            }
        }

        /// <summary>
        /// Copies form values into Model. The casts on sex, title and identification type assume a
        /// selection, which InValid checks before Save calls this. A missing marital status is
        /// stored as Single.
        /// </summary>
        public void Write()
        {
            Model.Name = txtName.Text;
            Model.Note = txtCustomerNote.Text;
            Model.NameLatin = txtNameLatin.Text;
            Model.SpouseName = txtSpouseName.Text;
            Model.Phone = txtPhone.Text;
            Model.Email = txtEmail.Text;
            Model.SexId = (int)cboSex.SelectedValue;
            Model.TitleId = (int)cboTitle.SelectedValue;
            Model.IdentificationRef = txtIdentificationRef.Text;
            Model.IdentificationTypeId = (int)cboIdentificationType.SelectedValue;
            Model.MaritalStatusId = (int?)cboMaritalStatus.SelectedValue ?? (int)MaritalStatus.Single;
            Model.BirthDate = dtpBirthDate.Value;
            Model.RegisterDate = dtpRegisterDate.Value;
            // Address fields are copied only when the address box holds an address. Otherwise
            // Model keeps its previous address values.
            if (txtCustomerAddress?.Address != null)
            {
                Model.AddressId = txtCustomerAddress.Address.Id;
                Model.Address = txtCustomerAddress.Address;
                Model.AddressText = txtCustomerAddress.Text;
                // A missing location code is stored as an empty string.
                Model.LocationCode = Model.Address?.LocationCode ?? string.Empty;
            }
            Model.Photo = profilePicture.Value;
            Model.Attachments = exAttachments.GetValue();
        }

        public async void Save()
        {
            // Display-only mode closes the dialog and nothing is validated or saved.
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
            // The existence check runs with btnSave as the busy control. A null result means no
            // answer came back, so the save stops here.
            bool? exist = await btnSave.RunAsync(() => CustomerAPI.Instance.IsExists(Model));

            if (exist == null)
            {
                return;
            }
            if (exist.GetValueOrDefault())
            {
                // A duplicate marks the code box as already existing and stops before anything is
                // saved.
                Validator.IsExists(txtCode, lblCustomerNo.Text, TabAlignment.Right);
                return;
            }

            Domain.Models.Customer save = await this.RunAsync(() =>
            {
                if (Flag == GeneralProcess.Update)
                {
                    return CustomerAPI.Instance.Update(Model);
                }
                else
                {
                    return null;
                }
            }, true, page: Page);
            // On success Model is replaced by the server's returned copy and DialogResult is set
            // to OK, which closes the dialog when it is shown modally.
            if (save != null)
            {
                ModelChanged = true;
                Model = save;
                DialogResult = DialogResult.OK;
            }
        }

        public void ViewChangeLog()
        {
            AuditTrailDialog.ShowChangeLog(Model, "", default(AuditTrailSource), "");
        }

        //-------------------------------------------------------------------

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }

        /// <summary>
        /// Loads consumers for an installation row while its first child still has a null Tag. The
        /// existing children are replaced only when the call returns a non-empty list. An empty or
        /// failed result leaves the row unchanged, so the next expansion tries again.
        /// </summary>
        private async void dgvConsumer_NodeExpanding(object sender, ExpandingEventArgs e)
        {
            object obj = e.Node?.Tag;
            if (obj is Installation installation && e.Node.Nodes[0].Tag == null)
            {
                List<ConsumerListModel> consumers = await dgvConsumer.RunAsync(() =>
                {
                    return InstallationAPI.Instance.Consumers(installation.Id);
                });
                if (consumers != null && consumers.Any())
                {
                    e.Node.Nodes.Clear();
                    addConsumerNode(e.Node, consumers);
                }
            }
        }
    }
}
