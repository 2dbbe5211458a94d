/*
 * Plugs the payment feature into the base module framework by overriding the hooks of BaseModule.
 * The framework reads a resource manager, a display name, a description, a report list and a flat
 * list of menu entries from it. Each MenuBar links to its parent through ParentKey and names what
 * it opens in FormName. FormName holds a plain label on section entries and the full type name of
 * a page or dialog class on leaf entries. Option marks whether a leaf opens as a normal page or as
 * a dialog. No state is kept between calls, so the methods can be called in any order.
 */
using Zentalia.Base.BaseModules;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Payment.Interfaces;
using System.Collections.Generic;
using System.Resources;

namespace Zentalia.Payment
{
	/// <summary>
	/// A subclass of BaseModule that carries no fields; every override builds its result fresh from
	/// resources and type names.
	/// </summary>
	public class PaymentModule : BaseModule
	{
		/// <summary>
		/// Hands the framework this assembly's resource manager, so strings and images named by
		/// this module are looked up here and not in the base assembly.
		/// </summary>
		public override ResourceManager GetResourceManger()
		{
			// Properties.Resources is this project's generated resource class, which also supplies
			// the bullet icon used by every menu entry below.
			return Properties.Resources.ResourceManager;
		}

		/// <summary>
		/// Builds a flat list that forms a tree through ParentKey and Key. Level 2 entries are
		/// sections and Level 3 entries are the pages or dialogs inside them. Index sets the order
		/// among siblings and starts again at 0 under each parent. The payment setup entry hangs
		/// under AuthKey.Setting and its children use AuthKey.SettingPaymentSection as their parent. The other
		/// four sections share AuthKey.OnlinePayment as their parent.
		/// </summary>
		public override List<MenuBar> GetMenuBars()
		{
			#region Vertical Menu

			//Payment: its key is SettingPaymentSection, as AuthKey.Payment is the Payment top-level entry itself
			MenuBar payment = new MenuBar
			{
				DisplayName = Resources.Payment,
				FormName = string.Empty,
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 2,
				ParentKey = AuthKey.Setting,
				Key = AuthKey.SettingPaymentSection,
				IsExpand = false
			};

			//Payment Section
			MenuBar paymentSection = new MenuBar
			{
				DisplayName = Resources.PaymentSection,
				FormName = "Payment",
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 2,
				ParentKey = AuthKey.OnlinePayment,
				Key = AuthKey.PaymentSection
			};

			//Offline Payment Section
			MenuBar offlinePaymentSection = new MenuBar
			{
				DisplayName = Resources.OfflinePayment,
				FormName = "Offline Payment",
				Index = 1,
				Icon = Properties.Resources.bullet,
				Level = 2,
				ParentKey = AuthKey.OnlinePayment,
				Key = AuthKey.OfflinePaymentSection
			};

			//Online Payment Section
			MenuBar onlinePaymentSection = new MenuBar
			{
				DisplayName = Resources.OnlinePayment,
				FormName = "Online Payment",
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 2,
				ParentKey = AuthKey.OnlinePayment,
				Key = AuthKey.OnlinePaymentSection
			};

			//Other Section
			MenuBar otherSection = new MenuBar
			{
				DisplayName = "ផ្សេងៗ",
				FormName = "Online Payment",
				Index = 3,
				Icon = Properties.Resources.bullet,
				Level = 2,
				ParentKey = AuthKey.OnlinePayment,
				Key = AuthKey.OtherSection
			};

			#endregion Vertical Menu

			#region Horizontal Menu

			//Off Line Payment
			MenuBar offlinePaymentList = new MenuBar
			{
				DisplayName = Resources.OfflinePaymentList,
				FormName = typeof(BulkPaymentOfflinePage).FullName,
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OfflinePaymentSection,
				Key = AuthKey.OfflinePaymentList
			};

			//Export Payment File
			MenuBar exportPaymentFile = new MenuBar
			{
				DisplayName = Resources.DownloadPaymentFile,
				FormName = typeof(ExportPaymentFilePage).FullName,
				Index = 1,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OfflinePaymentSection,
				Key = AuthKey.ExportPaymentFile
			};
			// File conversion is the third page of the offline payment section, with Index 2 after
			// the offline list (0) and the export page (1).
			MenuBar convert = new MenuBar
			{
				DisplayName = Resources.FileConvert,
				FormName = typeof(FileConvertPage).FullName,
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OfflinePaymentSection,
				Key = AuthKey.FileConvert
			};

			//Payment Gateway Operation
			MenuBar paymentGatewayOperation = new MenuBar
			{
				DisplayName = Resources.PaymentGatewayOperation,
				FormName = typeof(PaymentGatewayOperationPage).FullName,
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OnlinePaymentSection,
				Key = AuthKey.PaymentGatewayOperation
			};
			// The verify page is second under the online payment section (Index 1), between
			// gateway operation (0) and unsynced operations (2).
			MenuBar paymentGatewayOperationVerify = new MenuBar
			{
				DisplayName = Resources.PaymentGatewayOperationVerify,
				FormName = typeof(PaymentGatewayOperationVerifyPage).FullName,
				Index = 1,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OnlinePaymentSection,
				Key = AuthKey.PaymentGatewayOperationVerify
			};
			// Third and last child of the online payment section, so its Index of 2 closes the 0,
			// 1, 2 run for that parent.
			MenuBar paymentGatewayOperationUnSync = new MenuBar
			{
				DisplayName = Resources.PaymentGatewayOperationUnSync,
				FormName = typeof(PaymentGatewayOperationUnSyncPage).FullName,
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OnlinePaymentSection,
				Key = AuthKey.PaymentGatewayOperationUnSync
			};

			//Transaction
			MenuBar transaction = new MenuBar
			{
				DisplayName = Resources.Transaction,
				FormName = typeof(TransactionPage).FullName,
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.OtherSection,
				Key = AuthKey.Transaction
			};

			//Counter Session
			MenuBar counterSession = new MenuBar
			{
				DisplayName = Resources.CounterSessionOperation,
				FormName = typeof(CounterSessionPage).FullName,
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.PaymentSection,
				Key = AuthKey.CounterSession
			};

			//payment
			MenuBar paymentDialogRestart = new MenuBar
			{
				DisplayName = Resources.Payment,
				FormName = typeof(PaymentDialog).FullName,
				Index = 1,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Dialog,
				ParentKey = AuthKey.PaymentSection,
				Key = AuthKey.PaymentDialogRestart
			};

			//Verify Payment
			MenuBar verifyPaymentPayment = new MenuBar
			{
				DisplayName = Properties.Resources.VerifyPayment,
				FormName = typeof(VerifyPaymentDialog).FullName,
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Dialog,
				ParentKey = AuthKey.PaymentSection,
				Key = AuthKey.VerifyPayment
			};

			//MiscIncome
			MenuBar miscIncome = new MenuBar
			{
				DisplayName = Resources.MiscIncome,
				FormName = typeof(MiscIncomePage).FullName,
				Index = 3,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.PaymentSection,
				Key = AuthKey.MiscIncome
			};

			//Payment Report
			MenuBar paymentReport = new MenuBar
			{
				DisplayName = Resources.Report,
				FormName = typeof(Interfaces.Payment.PaymentReportPage).FullName,
				Index = 4,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.PaymentSection,
				Key = AuthKey.PaymentReport
			};

			//CashNote
			MenuBar cashNote = new MenuBar
			{
				DisplayName = Resources.CashNote,
				FormName = typeof(CashNotePage).FullName,
				Index = 0,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.CashNote
			};

			//Payment Method
			MenuBar paymentMethod = new MenuBar
			{
				DisplayName = Resources.PaymentMethod,
				FormName = typeof(PaymentMethodPage).FullName,
				Index = 2,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.PaymentMethod
			};

			//Counter Type
			MenuBar counterType = new MenuBar
			{
				DisplayName = Resources.CounterType,
				FormName = typeof(CounterTypePage).FullName,
				Index = 3,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.PaymentMethod
			};

			//Counter
			MenuBar counter = new MenuBar
			{
				DisplayName = Resources.Counter,
				FormName = typeof(CounterPage).FullName,
				Index = 4,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.Counter
			};

			//Payment Priority
			MenuBar paymentPriority = new MenuBar
			{
				DisplayName = Resources.PaymentPriority,
				FormName = typeof(PaymentPriorityPage).FullName,
				Index = 5,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Normal,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.PaymentPriority
			};

			//Payment Gateway Setting
			MenuBar paymentGatewaySetting = new MenuBar
			{
				DisplayName = Resources.PaymentGatewayOperation,
				FormName = typeof(PaymentGatewaySettingDialog).FullName,
				Index = 6,
				Icon = Properties.Resources.bullet,
				Level = 3,
				Option = MenuOption.Dialog,
				ParentKey = AuthKey.SettingPaymentSection,
				Key = AuthKey.PaymentGatewaySetting
			};
			#endregion Horizontal Menu

			// The position in this list is separate from each entry's Index. For example, the
			// report is added before verify payment, yet Index puts verify payment at 2 and the
			// report at 4. Likewise counter comes before counterType here, although their Index
			// values are 4 and 3. Entries are grouped roughly by section, but counterSession sits
			// in the last group while its ParentKey is PaymentSection. Adding a new entry means
			// choosing a ParentKey that matches an existing Key and an Index that is unique among
			// that parent's children. Placing it in this list only decides whether it is returned.
			List<MenuBar> menuBars = new List<MenuBar>
			{
				paymentSection,
				paymentDialogRestart,
				miscIncome,
				paymentReport,
				verifyPaymentPayment,

				offlinePaymentSection,
				offlinePaymentList,
				exportPaymentFile,
				convert,

				onlinePaymentSection,
				paymentGatewayOperation,
				paymentGatewayOperationVerify,
				paymentGatewayOperationUnSync,

				otherSection,
				transaction,

				payment,
				counterSession,
				cashNote,
				paymentMethod,
				counter,
				counterType,
				paymentPriority,
				paymentGatewaySetting

			};

			// Every call creates new MenuBar objects, so a caller that edits the returned entries
			// does not change what later calls return.
			return menuBars;
		}

		/// <summary>
		/// Supplies the name the framework shows for this module. The value is read from the
		/// module's resource strings.
		/// </summary>
		public override string GetDisplayName()
		{
			// Reads the string from the CompanyInformation resource, so the shown name follows
			// whatever that resource holds for the current culture.
			return Resources.CompanyInformation;
		}

		/// <summary>
		/// Supplies the module description. It uses the same resource as GetDisplayName, so both
		/// return the same text.
		/// </summary>
		public override string GetDescription()
		{
			// Because the key matches the one in GetDisplayName, changing that resource entry
			// changes the name and the description together.
			return Resources.CompanyInformation;
		}

		/// <summary>
		/// Reports this module offers to the framework. The list is empty, so the module adds no
		/// reports.
		/// </summary>
		public override List<Base.BaseModules.Report> GetReports()
		{
			// An empty list is returned rather than null, so callers can loop over it without a
			// null check. A new list per call keeps any caller's additions out of later results.
			return new List<Base.BaseModules.Report>();
		}
	}
}
