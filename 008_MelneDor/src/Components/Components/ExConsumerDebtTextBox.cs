/*
 * Shows a consumer's latest debt as read-only text beside a refresh picture button, and keeps that
 * debt in `_consumerDebt` for display and serialization. Every display path goes through
 * `prepareShowConsumerDebt`. It can fetch the debt from the billing API off the UI thread via
 * `RunAsync`, fall back to JSON held in the stored value's `KeyName`, or show the placeholder
 * text. `GetValueObjectAsString` and `SetValueFromString` round-trip the debt as a serialized
 * `ValueObject`. In batch mode the refresh button opens a menu, and its "all" item raises
 * `OnBatchRequestClicked` instead of fetching.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using MelneDor.Domain.OutfaceModels;
using MelneDor.Helpers;
using MelneDor.Logics;
using Zentalia.Component;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Domain.Helpers;
using JsonHelper = MelneDor.Domain.Helpers.JsonHelper;
using Component = Zentalia.Component;

namespace MelneDor.Components.Components
{
	public partial class ExConsumerDebtTextBox : UserControl, IAsyncTask, ICurrencyControl
	{
		/// <summary>
		/// Null until a fetch, `SetValueFromString` or `SetConsumerDebt` supplies a debt.
		/// </summary>
		private ConsumerLastDebt _consumerDebt;
		private ValueObject _value;
		private int _consumerId;
		private int _currencyId;

		/// <summary>
		/// In a batch the refresh button offers to refresh every request's debt, which the form
		/// does on OnBatchRequestClicked.
		/// </summary>
		public bool BatchRequest { get; set; }

		public event EventHandler OnBatchRequestClicked;

		private Image imgRefresh => global::MelneDor.Properties.Resources.imgRefreshLarge;
		public ConsumerLastDebt ConsumerDebt => _consumerDebt;
		public int CurrencyId => _currencyId;
		public int ConsumerId => _consumerId;
		/// <summary>
		/// Only read this once a debt is loaded, since the helper reads `CurrencyId` from the debt
		/// passed to it.
		/// </summary>
		public string ConsumerDebtText
		{
			get
			{
				return PrepareConsumerDebtText(_consumerDebt);
			}
		}

		[Browsable(false)]
		public ValueObject Value
		{
			get
			{
				if (!DesignMode)
				{
					if (_value == null)
					{
						_value = new ValueObject();
					}
					// Outside design mode each read rebuilds the value from the current debt, or
					// returns an empty `ValueObject` when none is loaded.
					_value = _consumerDebt?.ToValueObject(ConsumerDebtText) ?? new ValueObject();
				}
				return _value;
			}
		}
		public ExConsumerDebtTextBox()
		{
			InitializeComponent();
			setDefaultBtnRefreshImage();
			undefinedConsumerLastDebt();
			initEvent();
		}
		/// <summary>
		/// The currency comes from the debt's own `CurrencyId`, not from the control's
		/// `CurrencyId`.
		/// </summary>
		public static string PrepareConsumerDebtText(ConsumerLastDebt consumerDebt)
		{
			var currencyId = consumerDebt.CurrencyId;
			Currency currency = CCShareValue.Instance.FindCurrencyById(currencyId);
			return ConsumerLastDebt.PrepareDisplayText(consumerDebt, currency);
		}
		private void setDefaultBtnRefreshImage()
		{
			btnRefreshConsumerDebt.Image = imgRefresh;
		}
		public bool Executing { get; set; }

		/// <summary>
		/// Swaps the refresh image for a spinner; `PostExecute` restores it.
		/// </summary>
		public void PreExecute(bool block = false)
		{
			btnRefreshConsumerDebt.Image = global::MelneDor.Properties.Resources.gifSpin;
		}
		public void PostExecute(bool block = false)
		{
			setDefaultBtnRefreshImage();
		}
		private void initEvent()
		{
			btnRefreshConsumerDebt.Click += btnRefreshConsumerDebt_Click;
			btnGetLatest.Click += btnGetLatest_Click;
			btnGetLatestAll.Click += btnGetLatestAll_Click;
		}
		private void btnGetLatestAll_Click(object sender, EventArgs e)
		{
			if (NotAllowShowConsumerDebt())
				return;
			if (BatchRequest && OnBatchRequestClicked != null)
			{
				OnBatchRequestClicked(
					sender,
					e);
			}
		}
		private async void btnGetLatest_Click(object sender, EventArgs e)
		{
			if (NotAllowShowConsumerDebt())
				return;
			await prepareShowConsumerDebt(true);
		}
		private bool NotAllowShowConsumerDebt()
		{
			// A zero id means no consumer, and the click handlers, value setting and display stop
			// on it.
			return ConsumerId == 0;
		}
		private void btnRefreshConsumerDebt_Click(object sender, EventArgs e)
		{
			if (Executing || NotAllowShowConsumerDebt())
				return;
			if (BatchRequest)
			{
				// Shifting left by the menu width minus the button width right-aligns the menu
				// with the button; e.g. 186 and 22 give an x offset of -164, and the point is then
				// moved down one button height.
				var menuOffset = new Point(-exchangeRateContextMenuStrip.Width + btnRefreshConsumerDebt.Width,
					btnRefreshConsumerDebt.Top - 4);
				Point showAt = btnRefreshConsumerDebt.PointToScreen(menuOffset);
				showAt = Point.Add(showAt, new Size(0, btnRefreshConsumerDebt.Height));
				exchangeRateContextMenuStrip.Show(showAt);
				return;
			}
			// Outside a batch a click refreshes this consumer directly.
			btnGetLatest_Click(btnGetLatest, EventArgs.Empty);
		}
		public async void SetValueFromString(string value, bool refreshCurrent = false)
		{
			var valueObj = value.DeserializeObject<ValueObject>();
			_value = valueObj == null ? null : valueObj.Clone() as ValueObject;
			if (_value != null)
			{
				var consumerDebtData = ConsumerLastDebt.FromValueObject(_value);
				// Serialized values belonging to another consumer are ignored.
				if ((consumerDebtData?.ConsumerId ?? 0) != ConsumerId)
					return;
				// A value with the same query date as the loaded debt (or `Consts.MIN_DATE` when
				// none is loaded) is skipped, so the same snapshot is not redrawn.
				if ((consumerDebtData?.ConsumerId ?? 0) == ConsumerId
					&& consumerDebtData?.QueryDate == (_consumerDebt == null ? Consts.MIN_DATE : _consumerDebt.QueryDate))
					return;
				_consumerDebt = consumerDebtData;
				await prepareShowConsumerDebt(refreshCurrent);
			}
		}
		public string GetValueObjectAsString()
		{
			return Value.SerializeObject();
		}
		private void undefinedConsumerLastDebt()
		{
			txtConsumerDebt.Text = Domain.Resources.ConsumerDebt;
		}
		private async Task prepareShowConsumerDebt(bool refreshCurrent = false)
		{
			if (NotAllowShowConsumerDebt())
			{
				undefinedConsumerLastDebt();
				return;
			}
			if (refreshCurrent && ConsumerId != 0)
			{
				// The first returned debt is used, or null when the API returns none, which leads
				// to the `KeyName` fallback below.
				_consumerDebt = await this.RunAsync(() =>
				{
					var debts = BrideriaBillingAPI.Instance.GetConsumersLastDebts(new System.Collections.Generic.List<int>
					{
						ConsumerId
					});
					return debts.FirstOrDefault();
				});
			}
			if (_consumerDebt == null)
			{
				if (string.IsNullOrEmpty(_value?.KeyName))
				{
					undefinedConsumerLastDebt();
					return;
				}
				// The fallback treats `KeyName` as a JSON-serialized debt; if that JSON cannot be
				// parsed, the placeholder is shown instead.
				var tryExtractDebt = _value.KeyName.DeserializeObject<ConsumerLastDebt>();
				if (tryExtractDebt == null)
				{
					undefinedConsumerLastDebt();
					return;
				}
				_consumerDebt = tryExtractDebt;
			}
			txtConsumerDebt.Text = ConsumerDebtText;
			// Forces an immediate repaint rather than waiting for the next paint cycle.
			txtConsumerDebt.Refresh();
		}
		/// <summary>
		/// Only stores the id; the displayed text does not use it.
		/// </summary>
		public async Task SetCurrencyId(int value)
		{
			_currencyId = value;
		}
		public async Task SetConsumerId(int value)
		{
			var oldValue = _consumerId;
			_consumerId = value;
			// Setting the same id again does not fetch.
			if (oldValue != _consumerId)
			{
				await prepareShowConsumerDebt(true);
			}
		}
		/// <summary>
		/// Shows the consumer's latest debt.
		/// </summary>
		public Task ShowDataAsync()
		{
			// For a non-zero consumer this always refetches from the API.
			return NotAllowShowConsumerDebt() ? Task.CompletedTask : prepareShowConsumerDebt(true);
		}
		public async Task SetConsumerDebt(ConsumerLastDebt debt)
		{
			// A debt for another consumer shows an error and leaves the current debt in place.
			if (debt.ConsumerId != ConsumerId)
			{
				Component.MsgBox.ShowError("Debt not belong to this consumer", Domain.Resources.ConsumerDebt);
				return;
			}
			_consumerDebt = debt;
			// Without `refreshCurrent` the given debt is displayed with no API call.
			await prepareShowConsumerDebt();
		}
	}
}
