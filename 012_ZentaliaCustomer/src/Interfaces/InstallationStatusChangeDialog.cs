/*
 * Shows one installation's status-change history and lets the user move it to another status. On
 * load it fetches the installation again by Id, shows only the action links allowed by its current
 * status, fills the history grid, reads the header fields and sets up the grid columns. Each
 * action link opens a sub-dialog for that transition; on OK, reloadInstallationStatus fetches the
 * installation again, refreshes the header and links, sets IsChanged and reloads the grid. Most
 * other IPage/IDialog members have empty bodies.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Billing.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Component.Helpers;
using Zentalia.Customer.Logics;
using InstallationAPI = Zentalia.Customer.Logics.InstallationAPI;
using Zentalia.Customer.Properties;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;

namespace Zentalia.Customer.Interfaces
{
    public partial class InstallationStatusChangeDialog : ExDialog, IPage, IDialog
    {
        /// <summary>
        /// Load uses only the Id of the installation passed here; every displayed value comes from
        /// the copy fetched in InstallationStatusChangeDialog_Load.
        /// </summary>
        public InstallationStatusChangeDialog(Installation installation)
        {
            InitializeComponent();
            Installation = installation;
            Text = Resources.InstallationStatusChangedTransaction;
        }

        /// <summary>
        /// Replaced on load and after every accepted action. It becomes null if Find returns
        /// nothing.
        /// </summary>
        public Installation Installation { get; set; }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Set true by reloadInstallationStatus after a successful fetch; nothing in this class
        /// resets it to false.
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// Gives the status column its image list, so a status icon can be drawn beside the text.
        /// Applies the day-month-year time format through FormatWith, which also receives
        /// colChangeStatusDate. Load calls it last, after the grid is bound.
        /// </summary>
        public void InitEvent()
        {
            colStatus.ImageList = Conts.InstallationImageList;
            colTransactionStatusDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ddMMyy_hhmmss], DataGridViewContentAlignment.MiddleLeft, colChangeStatusDate);
        }

        /// <summary>
        /// Loads the history for Installation.Id through dgv.RunAsync, so Installation must not be
        /// null. Each record becomes a row whose property names match the columns' DataPropertyName
        /// values. An empty or null RefNo is shown as "-", and rows are sorted by ChangeDate with
        /// the newest first before being turned into a DataTable.
        /// </summary>
        public async Task Search()
        {
            dgv.DataSource = await dgv.RunAsync(() => ((from x in InstallationAPI.Instance.InstallationStatusChangeList(Installation.Id)
                                                        select new { x.Id, x.ChangeBy, x.ChangeDate, x.OldStatus, x.NewStatus, x.Note, x.RowDate, RefNo = string.IsNullOrEmpty(x.RefNo) ? "-" : x.RefNo }).ToList().OrderByDescending(x => x.ChangeDate).ToList())._ToDataTable(true));
        }

        /// <summary>
        /// This is an async void event handler, so an exception from Find or Search is not returned
        /// to any caller. If Find returns null, the method stops and every action link stays
        /// hidden, as set in the designer.
        /// </summary>
        private async void InstallationStatusChangeDialog_Load(object sender, EventArgs e)
        {
            Installation = await this.RunAsync(() => InstallationAPI.Instance.Find(Installation.Id));

            if (Installation == null)
            {
                return;
            }
            initAction();
            await Search();
            Read();
            InitEvent();
        }

        /// <summary>
        /// All links are hidden first, so that after a status change the actions for the old status
        /// do not stay visible. Then each status shows its own set: Connected shows Remove, Removed
        /// shows Recover, Suspended shows Resume, and Reuse or ReConnect shows Close, Suspend and
        /// Disconnect. DisConnected shows ReConnect, Close shows Reuse, and any other status shows
        /// no link. Controls are matched by their Name string, so renaming a link in the designer
        /// silently stops it from appearing.
        /// </summary>
        private void initAction()
        {
            foreach (LinkLabel e in flpAction.Controls.OfType<LinkLabel>())
            {
                e.Visible = false;
            }

            if (Installation.Status == InstallationStatus.Connected)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblRemoveInstallation"))
                {
                    c.Visible = true;
                }
            }

            if (Installation.Status == InstallationStatus.Removed)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblRecover"))
                {
                    c.Visible = true;
                }
            }

            if (Installation.Status == InstallationStatus.Suspended)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblResumeInstallation"))
                {
                    c.Visible = true;
                }
            }

            if (Installation.Status == InstallationStatus.Reuse || Installation.Status == InstallationStatus.ReConnect)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblCloseInstallation" || x.Name == "lblSuspendInstallation" || x.Name == "lblDisConnect"))
                {
                    c.Visible = true;
                }
            }

            if (Installation.Status == InstallationStatus.DisConnected)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblReConnect"))
                {
                    c.Visible = true;
                }
            }

            if (Installation.Status == InstallationStatus.Close)
            {
                foreach (LinkLabel c in flpAction.Controls.OfType<LinkLabel>().Where(x => x.Name == "lblReuse"))
                {
                    c.Visible = true;
                }
            }
        }

        /// <summary>
        /// If CurrentInstallationConsumer is null, the bond part evaluates to null, and the box
        /// shows only a space followed by the currency. The status icon is looked up in the image
        /// list by the enum name used as the key. An ActivateDate equal to Consts.MIN_DATE is shown
        /// as "-".
        /// </summary>
        public void Read()
        {
            txtInstallation.Text = Installation.ToString();
            txtInstallationLocation.Text = Installation.Title ?? string.Empty;
            txtInstallationType.Text = Installation.InstallationTypeToString();
            lblStatus_.Text = Installation.Status.ToString().Translate();
            lblStatus_.Image = Conts.InstallationImageList.Images[Installation.Status.ToString()];
            txtBond.Text = Installation.CurrentInstallationConsumer?.Bond.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.MyRiel]) + " " + Installation.Currency?.ToString();
            txtActivateDate.Text = Installation.ActivateDate == Consts.MIN_DATE ? "-" : Installation.ActivateDate.ToString(FormatHelper.CurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        /// <summary>
        /// Callers do not await this method, so their handlers return before the fetch finishes. If
        /// Find returns null, nothing is refreshed and IsChanged is left unchanged.
        /// </summary>
        private async void reloadInstallationStatus()
        {
            Installation = await this.RunAsync(() => InstallationAPI.Instance.Find(Installation.Id));
            if (Installation != null)
            {
                Read();
                initAction();
                IsChanged = true;
                await Search();
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every simple action handler follows the same pattern: it opens the matching sub-dialog
        /// with the current Installation and reloads only when that dialog returns OK.
        /// </summary>
        private void lblRemoveInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationRemoveDialog(new InstallationRemoveModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        /// <summary>
        /// Set true only by the close path below, after the bill dialog is accepted.
        /// </summary>
        public bool RequireReload { get; set; }
        /// <summary>
        /// Closing takes three checks in order. If CanClose is false, the method returns without
        /// any message shown from here. If the installation is in a billing schedule, an
        /// information message is shown and the method stops. Otherwise a new on-demand bill is
        /// requested; when it is null nothing happens, and when it exists the bill dialog must
        /// return OK before the reload.
        /// </summary>
        private async void lblCloseInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Installation != null)
            {
                if (await this.RunAsync(() => InstallationAPI.Instance.CanClose(Installation.Id)) == false)
                {
                    return;
                }
                else
                {
                    if (await this.RunAsync(() => InstallationAPI.Instance.IsInBillingSchedule(Installation.Id)))
                    {
                        MsgBox.ShowInformation(Resources.MsgInstallationIsInBillingProcess);
                        return;
                    }
                    else
                    {
                        var ond = await this.RunAsync(() => BillingAPI.Instance.GetNewOndemand(Installation.Id));
                        if (ond != null)
                        {
                            if (new InstanceBillDialog(ond, Installation, true).ShowDialog() == DialogResult.OK)
                            {
                                RequireReload = true;
                                reloadInstallationStatus();
                            }
                        }
                    }
                }
            }
        }

        private void lblResumeInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationResumeDialog(new InstallationResumeModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        private void lblSuspendInstallation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationSuspendDialog(Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        private void lblDisConnect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationDisConnectDialog(new InstallationDisconnectModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        private void lblReConnect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationReConnectDialog(new InstallationReconnectModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        private void lblReuse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationReuseDialog(new InstallationReuseModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        private void lblRecover_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (new InstallationRecoverDialog(new InstallationRecoverModel(), Installation).ShowDialog() == DialogResult.OK)
            {
                reloadInstallationStatus();
            }
        }

        /// <summary>
        /// These IPage members have empty bodies.
        /// </summary>
        public void Edit()
        {
        }

        public void Write()
        {
        }

        public void Bind()
        {
        }

        public void Save()
        {
        }

        public void View()
        {
        }

        public void Remove()
        {
        }

        public void AddNew()
        {
        }

        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool InValid()
        {
            return false;
        }

    }
}
