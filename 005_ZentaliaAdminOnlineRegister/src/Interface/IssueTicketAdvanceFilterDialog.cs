/*
 * Collects the issue-ticket search criteria in a dialog that the Instant property keeps for reuse,
 * creating a new one only when none exists or the old one is disposed. The controls hold the
 * user's input until OK, and only then does Write copy it into the public properties, whose
 * setters are private. Close therefore leaves the last confirmed criteria as they were. The branch
 * and service lists are filled by their combos from ShareAPI and IssueTicketAPI.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Domain.Models;
using Zentalia.OnlineRegister.Domain.Enums;

namespace Zentalia.AdminOnlineRegister.Interface
{
    /// <summary>
    /// The issue tickets' advanced filter, one for the session (Instant) so that it keeps the last
    /// criteria: branch (0 for all), service, address, location code and status. OK keeps what is
    /// entered; the values are read by IssueTicketPage when it searches.
    /// </summary>
    public class IssueTicketAdvanceFilterDialog : ExDialog
    {
        private static IssueTicketAdvanceFilterDialog _instant;

        /// <summary>
        /// Returns the same object while it lives, so its controls and confirmed values persist
        /// between uses; once it is disposed, a new dialog with empty criteria replaces it.
        /// </summary>
        public static IssueTicketAdvanceFilterDialog Instant => _instant == null || _instant.IsDisposed ? _instant = new IssueTicketAdvanceFilterDialog() : _instant;

        private readonly ExSearchCombo cboBranch = new ExSearchCombo { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, ShowAll = true };
        private readonly ExSearchCombo cboService = new ExSearchCombo { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, ShowAll = true };
        private readonly ComboBox cboStatus = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtAddressText = new TextBox { Dock = DockStyle.Fill };
        private readonly TextBox txtLocationCode = new TextBox { Dock = DockStyle.Fill };

        public IssueTicketAdvanceFilterDialog()
        {
            InitializeComponent();
            Bind();
        }

        public int BranchId { get; private set; }
        public int ServiceId { get; private set; }
        public string AddressText { get; private set; } = string.Empty;
        public string LocationCode { get; private set; } = string.Empty;
        public RequestStatus? Status { get; private set; }

        /// <summary>
        /// True once the filter has been shown and confirmed.
        /// </summary>
        public bool isLoaded { get; private set; }

        private void InitializeComponent()
        {
            Text = Properties.Resources.AdvancedFilter;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var row in new (string, Control)[]
            {
                (Domain.Resources.Branch, cboBranch), (OnlineRegister.Domain.Resources.Service, cboService),
                (OnlineRegister.Domain.Resources.Status, cboStatus), (Domain.Resources.Address, txtAddressText), ("Location", txtLocationCode)
            })
            {
                table.Controls.Add(new Label { Text = row.Item1, AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
                table.Controls.Add(row.Item2);
            }
            var ok = new ExButtonLoading { Text = "OK" };
            var close = new ExButtonLoading { Text = "Close", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { Write(); DialogResult = DialogResult.OK; };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { close, ok });
            container.Controls.Add(table);
            container.Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = close;
            ClientSize = new System.Drawing.Size(420, 230);
        }

        private void Bind()
        {
            // Branch items come from a search built by SearchParamFn; the service source ignores
            // its parameter and uses each service's name as both its code and its name.
            cboBranch.DataSourceFn = p => ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
            cboBranch.SearchParamFn = () => new BranchSearch();
            cboBranch.TextAll = Domain.Resources.Branch;
            cboService.DataSourceFn = p => IssueTicketAPI.Instance.GetServices().Select(x => new DropDownItemModel { Id = x.Id, Code = x.Name, Name = x.Name, ItemObject = x }).ToList();
            cboService.TextAll = OnlineRegister.Domain.Resources.Service;
            cboStatus.SetDataSource<RequestStatus>(OnlineRegister.Domain.Resources.Status);
        }

        private void Write()
        {
            // A null selection becomes 0, which stands for all branches or all services; a null
            // status stays null.
            BranchId = Convert.ToInt32(cboBranch.SelectedValue ?? 0);
            ServiceId = Convert.ToInt32(cboService.SelectedValue ?? 0);
            Status = (RequestStatus?)cboStatus.SelectedValue;
            AddressText = txtAddressText.Text;
            LocationCode = txtLocationCode.Text;
            isLoaded = true;
        }
    }
}
