/*
 * Shows a trial bill report for one billing run model in a Crystal Report viewer. The constructor
 * keeps the model and sets the dialog to view mode. When the form loads, the Load handler wired in
 * the designer copies the model to CurrentDisplayModel, builds the report through RunAsync and the
 * billing API, and passes the result to the viewer. Closing the form closes the viewer before the
 * base closing logic runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Threading.Tasks;
using Zentalia.Billing.Logics;
using Zentalia.Billing.Properties;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using Zentalia.Domain.ReportModels;
using Resources = Zentalia.Billing.Properties.Resources;

namespace Zentalia.Billing.Interfaces
{
	public partial class TrialBillBillingReportDialog : ExDialog, IDialog
	{
		public GeneralProcess Flag { get; set; }
		public BillingRunReportModel BillingRunReportModel { get; set; }
		public BillingRunReportModel CurrentDisplayModel { get; set; }
		public Dictionary<int, BillingRunReportModel> BillingRunByBillingCycleGroups { get; set; } = new Dictionary<int, BillingRunReportModel>();

		public bool _loading;
		private string _reportName;
		private int _selectedBillingCycleGroup = 0;
		private int _selectedBillingCycle = 0;

		public TrialBillBillingReportDialog(BillingRunReportModel runReportModel)
		{
			InitializeComponent();
			BillingRunReportModel = runReportModel;

			this.InitForm(20);
			this.OptimizeLoadUI(20);

			Flag = GeneralProcess.View;
			this.Text = Resources.TrialBillBillingRunReport;
		}

		

		private void Bind()
		{

		}

		private void InitEvent()
		{
			this.btnClose.Click += (s, e) =>
			{
				Close();
			};
		}

		/// <summary>
		/// Bind and Read have empty bodies, so the only work before the report request is wiring
		/// the close button.
		/// </summary>
		private async void PreviewInvoiceDialog_Load(object sender, EventArgs e)
		{
			Bind();

			await Read();

			InitEvent();

			CurrentDisplayModel = BillingRunReportModel;

			// The report is requested with a new PrintBillingRun and the model being displayed,
			// and the awaited result goes to the viewer.
			var rd = await this.RunAsync(() =>
				Logics.BillingAPI.Instance.GetBillingRunReport(
								new PrintBillingRun(), CurrentDisplayModel));

			viewer.View(rd);
		}

		/// <summary>
		/// Disposes resources on form when closing
		/// </summary>
		/// <param name="e">Event args</param>
		protected override void OnClosing(CancelEventArgs e)
		{
			viewer.Close();
			base.OnClosing(e);
		}

		#region interface methods
		public async Task Read()
		{
			
		}

		void IDialog.InitEvent()
		{
		}

		public void Write()
		{
			
		}

		void IDialog.Bind()
		{
		}

		/// <summary>
		/// Returns false in every case, so the dialog never reports invalid input.
		/// </summary>
		public bool InValid()
		{
			return false;
		}

		public void Save()
		{
		}

		public void ViewChangeLog()
		{
		}

		void IDialog.Read()
		{
		}
		#endregion

		
	}
}
