/*
 * Runs an accrual for chosen criteria: branches, transformers, feeders, connection types, customer
 * types, a period and a calculation date. The constructor builds the controls and then calls Bind,
 * which gives each lookup its data source and search parameters and fills the period list.
 * Clicking OK calls Save. Save validates the selections, builds the request, serializes it to JSON
 * and runs it through the loading button. On a positive result it keeps the chosen branches and
 * date in public properties for the caller, then closes the dialog with OK.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Report.Helpers;
using Zentalia.Report.Logics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Zentalia.Report.Interfaces.Power
{
	public partial class AccrualRunDialog : ExDialog, IDialog
	{
        #region Properties

        private static Lazy<AccrualRunDialog> _instant = new Lazy<AccrualRunDialog>(() => new AccrualRunDialog());

		/// <summary>
		/// Reading _instant.Value in this initializer creates the shared instance as soon as the
		/// class's statics initialize, not on the first read of Instant; the setter can later
		/// replace it.
		/// </summary>
		public static AccrualRunDialog Instant { get; set; } = _instant.Value;
		public List<DropDownItemModel> SelectedBranch { get; set; }
		public DateTime TransDate { get; set; }
        #endregion

        #region Contructors

        /// <summary>
        /// Create new instant of the <see cref="AccrualRunDialog" /> class.
        /// </summary>
        public AccrualRunDialog()
        {
            InitializeComponent();
            Text = Resources.AccrualRun;

            // Bind must follow InitializeComponent, because it assigns to combo and picker fields
            // that only exist once the designer code has run.
            Bind();
        }
        #endregion

        #region Methods

        public Zentalia.Base.Helpers.GeneralProcess Flag { get; set; }

        /// <summary>
        /// Binding data to control such as lookup for easy selection.
        /// </summary>
        public void Bind()
		{
			//Branch
			cboBranch.DataSourceFn = p =>
									 ShareAPI.Instance.Search<Branch>(p).ToDropDownItemModelList();
			cboBranch.SearchParamFn = () => new BranchSearch();
			cboBranch.TextAll = Resources.Branch;

			cboTransformer.DataSourceFn = p =>
									 ShareAPI.Instance.Search<Transformer>(p).ToDropDownItemModelList();
			cboTransformer.SearchParamFn = () => new TransformerSearch();
			cboTransformer.TextAll = Resources.Transformer;


            // Unlike the other lookups, feeders are not fetched through ShareAPI.Search; the
            // search parameter object is turned into distinct feeder items directly.
            cboFeeder.DataSourceFn = p => p.DistinctFeederDropDownItemModel();

            cboFeeder.SearchParamFn = () => new FeederSearch();
			cboFeeder.TextAll = Resources.Feeder;


			cboConnectionType.DataSourceFn = p =>
									 ShareAPI.Instance.Search<ConnectionType>(p).ToDropDownItemModelList();
			cboConnectionType.SearchParamFn = () => new ConnectionTypeSearch();
			cboConnectionType.TextAll = Resources.ConnectionType;


			cboCustomerType.DataSourceFn = p =>
									 ShareAPI.Instance.Search<CustomerType>(p).ToDropDownItemModelList();
			cboCustomerType.SearchParamFn = () => new CustomerTypeSearch();
			cboCustomerType.TextAll = Resources.CustomerType;


            dtpPeroid.CustomDateRang = CustomDateRang.None;
            // Periods are computed relative to the last second of today (midnight tonight minus
            // one second), so ranges ending today include the whole day.
            dtpPeroid.Items.AddRange(ExReportDatePicker.GetPeroids(DateTime.Now.Date.AddDays(1).AddSeconds(-1)).ToArray());
            dtpPeroid.Items.Add(ExReportDatePicker.GetPeriod(dtpPeroid.CustomDateRang, DateTime.Now.Date.AddDays(1).AddSeconds(-1)));
            dtpPeroid.SetSelectePeroid(DatePeroid.ThisMonth);

            dtpTransDate.CustomFormat = FormatHelper.DateTime[FormatHelper.DateTimeType.ShortDate];
            dtpTransDate.Format = DateTimePickerFormat.Custom;
        }

        /// <summary>
        /// Initialize event for control.
        /// </summary>
        public void InitEvent()
        {
        }

		/// <summary>
		/// Check validation.
		/// </summary>
		/// <returns>
		/// Return True if validation was failed.
		/// </returns>
		public bool InValid()
		{
			// The non-short-circuit | makes every IsSelected call run, so each empty control gets
			// its own validation mark instead of stopping at the first failure.
			return !Validator.IsSelected(cboBranch, TabAlignment.Right) |
			!Validator.IsSelected(cboTransformer, TabAlignment.Right) |
			!Validator.IsSelected(cboFeeder, TabAlignment.Right) |
			!Validator.IsSelected(cboConnectionType, TabAlignment.Right) |
			!Validator.IsSelected(cboCustomerType, TabAlignment.Right) |
            !Validator.IsSelected(dtpPeroid, TabAlignment.Right);
		}

		/// <summary>
		/// Read data from controls.
		/// </summary>
		public void Read()
		{
		}

		/// <summary>
		/// Run the accrual for the selected criteria.
		/// </summary>
		public async void Save()
		{
            if (InValid()) return;

            object branchIds;
            // A selection containing an item with Id 0 is expanded to every branch the user is
            // authorized for in the selected company; otherwise only the picked branch ids are
            // sent.
            if (cboBranch.SelectedItems.Any(i => (int)i.Id == default(int)))
                branchIds = ShareAPI.Instance.AuthorizedBranchesBySelectedCompany.Select(i => new { BranchID = i.Id });
            else
                branchIds = cboBranch.SelectedItems.Select(i => new { BranchID = i.Id });

            // Each list is sent as objects with one named property (BranchID, ConnectionID, and so
            // on). A feeder with Id 0 becomes an empty FeederCode; any other feeder sends its
            // Name.
            var param = new {
                BranchIds = branchIds,
                FromDate = dtpPeroid.SelectedPeroid.FromDate,
                ToDate = dtpPeroid.SelectedPeroid.ToDate,
                TransDate = dtpTransDate.Value.Date,
                UserName = ShareAPI.Instance.FormalUserName,
                ConnectionIds = cboConnectionType.SelectedItems.Select(i => new { ConnectionID = i.Id }),
                CustomerIds = cboCustomerType.SelectedItems.Select(i => new { CustomerTypeID = i.Id }),
                TransIds = cboTransformer.SelectedItems.Select(i => new { TransformerID = i.Id }),
                FeederCodes = cboFeeder.SelectedItems.Select(i => new { FeederCode = (int)i.Id == 0 ? "" : i.Name })
		};

		    var responseJSON = TBaseAPILogic<BaseModel,int, AccrualReportCoreReportAPI>.Instance.Serializer.Serialize(param);

            // The API call runs inside btnOK.RunAsync, and its integer result decides success
            // below.
            var r = await btnOK.RunAsync(() => TBaseAPILogic<BaseModel,int, AccrualReportCoreReportAPI>.Instance.Run(responseJSON), false, false, null, null, null, this);

            // Only a result above zero records state and closes the dialog; zero or a negative
            // value leaves it open with its inputs unchanged.
            if (r > 0)
            {
                // Id and ItemObject come from each selected item, but Code, Name and DisplayText
                // all take the combo's single displayed text.
                SelectedBranch = cboBranch.SelectedItems.Select(x => new DropDownItemModel
                {
                    Id = x.Id,
                    Code = cboBranch.Text,
                    Name = cboBranch.Text,
                    DisplayText = cboBranch.Text,
                    ItemObject = x.ItemObject
                }).ToList();

                
                TransDate = dtpTransDate.Value.Date;

                MsgBox.ShowInformation(Resources.AccrualRun + " " + Resources.Success);
                // Setting DialogResult closes a modally shown form and returns OK to the caller,
                // which can then read SelectedBranch and TransDate.
                DialogResult = DialogResult.OK;

            }
		}

        /// <summary>
        /// View change log information.
        /// </summary>
        public void ViewChangeLog()
        {
        }

        /// <summary>
        /// Write data on controls.
        /// </summary>
        public void Write()
        {
        }
        #endregion
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Save is async void, so this handler returns at Save's first await while the run
            // continues on the UI context.
            Save();
        }
    }
}
