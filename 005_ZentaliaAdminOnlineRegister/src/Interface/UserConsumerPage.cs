/*
 * Shows user consumer profiles in a read-only, paged grid, filtered by search text, a search type
 * picked from the text box menu and a date range, and opens a dialog to view or edit the selected
 * profile. The constructor adds the search patterns and then attaches handlers, so every filter
 * change resets paging and calls Search. Search builds a search model from the controls, runs the
 * API call through the grid and binds the resulting table to both the pager and the grid. Edit and
 * View fetch the selected row's profile again by id before showing the dialog.
 */
using Zentalia.AdminOnlineRegister.Helpers;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.AdminOnlineRegister.Properties;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Zentalia.OnlineRegister.Domain.Exceptions;
using Zentalia.OnlineRegister.Domain.ListModels;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.SearchModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.OnlineRegister.Domain.Enums;
using UserProfile = Zentalia.OnlineRegister.Domain.Models.UserProfile;
using UserProfileSearch = Zentalia.OnlineRegister.Domain.SearchModels.UserProfileSearch;
using Resources = Zentalia.AdminOnlineRegister.Properties.Resources;

namespace Zentalia.AdminOnlineRegister.Interface
{
    public partial class UserConsumerPage : ExPage, IPage
    {
        private const string V = "AccountingTransactionPage";
        /// <summary>
        /// Holds the profile last fetched by Edit or View; Edit uses it to reselect the row after
        /// refreshing.
        /// </summary>
        public UserProfile Model { get; set; }

        public UserConsumerPage()
        {
            InitializeComponent();

            // Bind runs before InitEvent, so filling cboStatus does not fire the search handler,
            // which is attached later.
            Bind();
            InitEvent();


        }

        private void InitEvent()
        {
            ControlExt.RegisterKeyArrowDown(txtSearch, dgv);
            txtSearch.QuickSearch += txtSearch_QuickSearch;
            dgv.AllowRowNumber = true;
            Zentalia.Component.DataGridViewExt.AllowRowNotFound(dgv, true);
            pagination.ShowAllOption = false;
            // Set before ValueChanged is attached two lines below, so building the page does not
            // start a search; the first load comes through Reload.
            rdpDate.Value = ReportDatePicker.DateRanges.ThisWeek;
            cboStatus.SelectedIndexChanged += txtSearch_QuickSearch;
            rdpDate.ValueChanged += txtSearch_QuickSearch;
            colTotalActive.FormatWith(FormatHelper.Decimal[FormatHelper.DecimalType.General], DataGridViewContentAlignment.MiddleRight, colTotalTerminated);
            colLinkedDate.FormatWith(FormatHelper.DateTime[FormatHelper.DateTimeType.ReportDate], DataGridViewContentAlignment.MiddleCenter);

            // The chained assignment also sets the selection colour, so terminated counts stay red
            // on a selected row.
            colTotalTerminated.DefaultCellStyle.ForeColor = colTotalTerminated.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
            // Checked once at construction; the button stays as set here for the page's lifetime.
            btnUpdate.Enabled = ShareAPI.Instance.IsAuthorized(AuthKey.UserConsumerProfile_Forten);

        }

        private void Bind()
        {
            // Choosing either pattern switches input to English and makes the box editable again.
            txtSearch.AddMenuPattern(UserProfileSearchType.PhoneNumber.ToString(), UserProfileSearchType.PhoneNumber, Resources.telephone, Resources.SolrazoAppUser, Conts.UserProfiletSearchShortcut[UserProfileSearchType.PhoneNumber], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
            });

            txtSearch.AddMenuPattern(UserProfileSearchType.UserName.ToString(), UserProfileSearchType.UserName, Resources.money, Resources.BillingConsumer, Conts.UserProfiletSearchShortcut[UserProfileSearchType.UserName], (s, e) =>
            {
                InputLanguage.CurrentInputLanguage = UI.English;
                txtSearch.ReadOnly = false;
            });

            // Phone number is the search type shown first.
            txtSearch.ShowMenuPattern(UserProfileSearchType.PhoneNumber);


            colStatus.ImageList = Conts.UserConsumerImageList;
            cboStatus.SetDataSource<UserConsumerStatus>(Zentalia.OnlineRegister.Domain.Resources.Status);

        }

        /// <summary>
        /// Being async void, any exception from Search is not returned to the caller.
        /// </summary>
        public async void Reload()
        {

            await Search();

        }

        public void Remove()
        {

        }


        public async Task Search()
        {
            // FromDate is cut to midnight and ToDate moved to the last second of its day, so a
            // ToDate of any time on day D becomes D at 23:59:59 and the whole last day is
            // included.
            var search = new UserProfileSearch
            {
                Paging = new Zentalia.OnlineRegister.Domain.SearchModels.Paging
                {
                    IsPaging = pagination.IsPaging,
                    CurrentPage = pagination.CurrentPage,
                    PageSize = pagination.PageSize
                },
                Search = txtSearch.Text,
                FromDate = rdpDate.FromDate.Date,
                ToDate = rdpDate.ToDate.Date.AddDays(1).AddSeconds(-1),
                SearchType = (UserProfileSearchType)txtSearch.SelectedPattern,
            };
            // Data keeps the whole list item for the hidden colTag column, and CreateDate is
            // renamed LinkedDate to match colLinkedDate; the same table object becomes both the
            // pager's ListModel and the grid's source.
            pagination.ListModel = await dgv.RunAsync(() => UserProfileAPI.Instance.List<UserProfileListModel>(search).Select(x => new
            {
                Data = x,
                x.Id,
                x.UserId,
                x.PhoneNumber,
                x.UserName,
                x.Status,
                x.TotalActive,
                x.TotalTerminated,
                LinkedDate = x.CreateDate,
            }).ToList()._ToDataTable(true));
            dgv.DataSource = pagination.ListModel;
        }


        public void AddNew()
        {

        }

        public async void Edit()
        {
            // Without a selected row there is nothing to edit.
            if (dgv.SelectedRows.Count == 0) { return; }


            // The id comes from the hidden colId cell and must hold an int for this cast.
            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;

            // A profile found but inactive is turned into a concurrency error; onError compares
            // messages after turning CRLF into LF, so the match does not depend on line-ending
            // style, and then reloads the list.
            Model = await btnUpdate.RunAsync(() =>
            {
                var x = UserProfileAPI.Instance.Find(id);
                if (x?.Active == false)
                {
                    throw new LogicException(ErrResx.DataConcurrencyConflicts);
                }

                return x;
            }, onError: e =>
            {
                if (e.Message.Replace("\r\n", "\n") == ErrResx.DataConcurrencyConflicts.Replace("\r\n", "\n"))
                {
                    Reload();
                }
            });

            // Stops when no profile came back.
            if (Model == null) { return; }

            var frm = new UserConsumerDialog(Model, Base.Helpers.GeneralProcess.Update);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After a confirmed edit the list is searched again and the row matching Model is
                // selected.
                await Search();
                dgv.RowSelected(Model);
            }
        }



        public async void View()
        {

            if (dgv.SelectedRows.Count == 0) { return; }


            int id = (int)dgv.SelectedRows[0].Cells[colId.Name].Value;
            // Unlike Edit, no Active check is made before opening the read-only dialog.
            Model = await btnUpdate.RunAsync(() => UserProfileAPI.Instance.Find(id));

            if (Model == null) { return; }
            var frm = new UserConsumerDialog(Model, Base.Helpers.GeneralProcess.View);
            frm.ShowDialog();
        }

        private void _btnSync_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Edit();
        }
        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Pager state is reset before searching so a changed filter does not reuse the old
            // page position.
            pagination.Repaging();
            await Search();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            // F2 and F3 switch the search type; returning true marks the key handled so it goes no
            // further.
            if (keyData == System.Windows.Forms.Keys.F2)
            {
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(UserProfileSearchType.PhoneNumber);
                return true;
            }
            else if (keyData == System.Windows.Forms.Keys.F3)
            {
                txtSearch.ReadOnly = false;
                txtSearch.ShowMenuPattern(UserProfileSearchType.UserName);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }




    }
}
