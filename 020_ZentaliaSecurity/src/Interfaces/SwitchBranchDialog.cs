/*
 * Shows the companies and branches the current user is granted and lets them switch the active
 * branch. On load, a background fetch reads the user, their saved profile and their granted
 * companies; the companies are sorted by Code and rendered as one ExCompanyItem each in the
 * scrolling panel. A click handler on every branch child saves the chosen branch into the profile,
 * then updates the session's authorized branch and company and closes with OK. The fields hold the
 * fetched data and are shared between the loader and those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Security.Logics;

namespace Zentalia.Security.Interfaces
{
    public partial class SwitchBranchDialog : ExDialog
    {
        /// <summary>
        /// The header toggle flips this and pushes it to every company item; after each load it is
        /// reset from the items' own state.
        /// </summary>
        bool _collapseExpanded = false;
        List<AuthorizedCompanyOutface> _companies = new List<AuthorizedCompanyOutface>();
        User _user = null;
        UserProfile _current = null;

        public SwitchBranchDialog()
        {
            InitializeComponent();

            _lblCollapseExpand.Text = "";
            _lblCollapseExpand.Image = Zentalia.Component.Properties.Resources.img_tree;
            _lblCollapseExpand.Click += (s, e) =>
            {
                // Collapse/Expand toggle
                _collapseExpanded = !_collapseExpanded;
                foreach (var p in pBranchList.Controls)
                {
                    // Only ExCompanyItem controls are touched; anything else in the panel is
                    // skipped.
                    if (p is ExCompanyItem companyItem)
                        companyItem.IsExpanded = _collapseExpanded;
                }
            };
        }

        #region Helpers
        async void initExCompanyContAsync(bool isAscending = false)
        {
            // Once _user and _current are both set, later calls skip the fetch and reuse the
            // cached _companies, only re-sorting and rebuilding.
            var isDone = await this.RunAsync(() =>
            {
                if (_user != null && _current != null)
                {
                    return true;
                }

                _user = ShareAPI.Instance.User;

                _current = UserProfileAPI.Instance.GetCurrentUserProfile();
                // A user with no saved profile gets a new one whose Id is 0, which later makes a
                // branch click add the profile rather than update it.
                if (_current == null)
                {
                    _current = new UserProfile();
                }

                _companies = UserGrantAPI.Instance.UserGrantCompanyBranchesCompanies
                    (new UserGrantBranchCompanySearch()
                    {
                        UserId = _user.Id
                    });

                return true;
            });



            if (!isDone)
                return;

            // With no granted companies there is nothing to pick, so the dialog hides, warns and
            // closes.
            if (this._companies == null || !this._companies.Any())
            {
                Hide();
                MsgBox.ShowWarning(Resources.UserDoNotHaveBranchPermission, Text);
                Close();
                return;
            }

            // For codes B, A, C, ascending gives A, B, C and the default gives C, B, A.
            if (isAscending)
            {
                _companies = _companies.OrderBy(x => x.Code).ToList();
            }
            else
            {
                _companies = _companies.OrderByDescending(x => x.Code).ToList();
            }

            // Clearing first keeps a repeated call from duplicating items.
            if (pBranchList.Controls.Count > 0)
            {
                pBranchList.Controls.Clear();
            }

            pBranchList.SuspendLayout();
            pBranchList.Controls.AddRange
            (
                _companies
                    .Select(item => new ExCompanyItem
                    {
                        ItemObject = item,
                    })
                    .ToArray()
            );
            pBranchList.ResumeLayout();

            // For three items with two expanded this is false, so the first header click expands
            // all of them.
            _collapseExpanded = pBranchList.Controls.OfType<ExCompanyItem>().ToList().TrueForAll(x => x.IsExpanded);

            // The selectable branches are the Children of each company item, and each one gets its
            // own click handler.
            var branchItemConts = pBranchList
                .Controls
                .OfType<ExCompanyItem>()
                .SelectMany(x => x.Children)
                .ToList();
            foreach (var item in branchItemConts)
            {
                item.Click += async (s, evt) =>
                {
                    // Children without a Tag carry no branch and ignore clicks.
                    if (item.Tag == null)
                        return;

                    var itemObject = (item.Tag as AuthorizedBranchOutface);

                    // Picking the branch that is already active closes with Cancel and writes
                    // nothing.
                    if (ShareAPI.Instance.Branch?.Id == itemObject.Id)
                    {
                        DialogResult = DialogResult.Cancel;

                        return;
                    };

                    _current.UserId = _user.Id;
                    _current.BranchId = itemObject.Id;
                    _current.CompanyId = itemObject.CompanyId;
                    _current.DisplayName = _user.FullName;
                    _current.LoginName = _user.Name;
                    Branch currentBranch = new Branch();
                    bool isSuccess = false;

                    // An Id of 0 means the profile has never been stored.
                    if (_current.Id == 0)
                    {
                        isSuccess = await this.RunAsync(() =>
                        {
                            try
                            {
                                UserProfileAPI.Instance.Add(_current);

                                currentBranch = ShareAPI.Instance.Find<Branch>(_current.BranchId);
                                return true;
                            }
                            catch (Exception exp)
                            {
                                // On error the message is shown and false is returned, so
                                // DialogResult is left unchanged and the dialog stays open for
                                // another choice.
                                MsgBox.ShowError(exp.Message, this.Text);
                                return false;
                            }
                        });
                    }
                    else
                    {
                        isSuccess = await this.RunAsync(() =>
                        {
                            try
                            {
                                UserProfileAPI.Instance.Update(_current);

                                currentBranch = ShareAPI.Instance.Find<Branch>(_current.BranchId);
                                return true;
                            }
                            catch (Exception exp)
                            {
                                MsgBox.ShowError(exp.Message, this.Text);
                                return false;
                            }
                        });
                    }

                    if (isSuccess)
                    {
                        // The session is changed only after the profile save succeeds, and the
                        // company is looked up from the branch's CompanyId.
                        ShareAPI.Instance.AuthorizedUser.Branch = currentBranch;
                        ShareAPI.Instance.AuthorizedUser.Company = ShareAPI.Instance.Find<Company>(currentBranch.CompanyId);

                        DialogResult = DialogResult.OK;
                    }
                };
            }

        }

        #endregion
        #region Events

        private void SwitchBranchDialog_Load(object sender, EventArgs e)
        {
            // Called without an argument, so companies are listed in descending Code order.
            initExCompanyContAsync();
        }
        #endregion
    }
}
