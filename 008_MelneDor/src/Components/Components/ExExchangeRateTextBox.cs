/*
 * A Windows Forms user control that shows one exchange rate as read-only text and lets the user
 * load the latest rate, pick a target currency, or choose a rate from a dialog. Callers set the
 * source currency through SetCurrencyId, or restore saved state through SetValueFromString. Both
 * paths go through prepareShowExchangeRate, which settles the target currency, fills _exchangeRate
 * from the server or from saved JSON, updates the text and raises OnCurrencyIdChanged. The Value
 * property rebuilds the shared _value from _exchangeRate on every read, including a JSON copy of
 * the rate in KeyName, and GetValueObjectAsString serializes it for storage.
 */
namespace MelneDor.Components.Components
{
    using Helpers;
    using Logics;
    using MelneDor.Domain.Enums;
    using MelneDor.Domain.Helpers;
    using MelneDor.Domain.Models;
    using MelneDor.Domain.OutfaceModels;
    using Zentalia.Component.Helpers;
    using CCOutfaceModel = MelneDor.Domain.OutfaceModels;
    using MelneDor.Components.Interface;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Zentalia.Component;

    public partial class ExExchangeRateTextBox : UserControl, IAsyncTask, ICurrencyControl
    {
        #region Properties

        /// <summary>
        /// The rate currently shown. When it is null, Rate is zero and CalculateExchangeRate
        /// returns zero.
        /// </summary>
        private CCOutfaceModel.ExchangeRate _exchangeRate;
        /// <summary>
        /// Created lazily by the Value getter and replaced by SetValueFromString. Its KeyName holds
        /// a rate as JSON, which prepareShowExchangeRate reads as a fallback when a lookup returns
        /// nothing.
        /// </summary>
        private ValueObject _value;
        private int _currencyId;
        private int _toCurrencyId;
        /// <summary>
        /// Set to true by prepareShowExchangeRate when the source is riel and more than one other
        /// currency exists. Nothing in this class sets it back to false.
        /// </summary>
        private bool _multipleCurrencyOption;

        /// <summary>
        /// Raised when the shown rate changes or is cleared.
        /// </summary>
        public event EventHandler OnCurrencyIdChanged;

        public decimal Rate => _exchangeRate?.DisplayRate ?? decimal.Zero;
        public CCOutfaceModel.ExchangeRate ExchangeRate => _exchangeRate;

        public int CurrencyId => _currencyId;

        public int ToCurrencyId { get => _toCurrencyId; set => _toCurrencyId = value; }
        public bool MultipleCurrencyOption => _multipleCurrencyOption;
        /// <summary>
        /// Acts only when the id actually changes. If nothing is loaded yet and the id is nonzero,
        /// it fetches the latest rate. Otherwise, if the loaded rate's source differs from the new
        /// id, it drops that rate and reloads by the id read back from Value.
        /// </summary>
        public async Task SetCurrencyId(int value)
        {
            var oldValue = _currencyId;
            _currencyId = value;
            if(oldValue != _currencyId)
            {
                if(_exchangeRate == null && _value == null && _currencyId != 0)
                {
                    await prepareShowExchangeRate(0);
                }
                else if ((_exchangeRate?.FromCurrencyId ?? 0) != _currencyId)
                {
                    // Value rebuilds its Id from _exchangeRate, so after this line the Id handed
                    // to ToInt is an empty string.
                    _exchangeRate = null;
                    await prepareShowExchangeRate(Value.Id.ToInt());
                }
            }
        }

        /// <summary>
        /// Label text for the box. When ReverseCalculatation is set, the from and to ids are
        /// swapped: a USD-to-KHR rate that is reversed reads "1 KHR = rate USD (date)". The date is
        /// day/month/year with a 12-hour clock.
        /// </summary>
        public string FromAndToCurrencyText
        {
            get
            {
                // With no rate loaded, the label is empty rather than a partial line.
                if (_exchangeRate == null) return string.Empty;
                var fromCurrency = CCShareValue
                    .Instance
                    .Currencies
                    .FirstOrDefault(c => c.Id == (!_exchangeRate.ReverseCalculatation ? _exchangeRate.FromCurrencyId : _exchangeRate.ToCurrencyId));
                var toCurrency = CCShareValue
                    .Instance
                    .Currencies
                    .FirstOrDefault(c => c.Id == (!_exchangeRate.ReverseCalculatation ? _exchangeRate.ToCurrencyId : _exchangeRate.FromCurrencyId));
                var rateText = _exchangeRate.DisplayRate.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.ExchangeRate]);
                var exDate = _exchangeRate.RateDate.ToString("dd/MM/yyyy hh:mm tt");
                return $"1 {fromCurrency.Code} = {rateText} {toCurrency.Code} ({exDate})";
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid. Outside design mode, each read overwrites Id,
        /// Value, DisplayText and KeyName from _exchangeRate, replacing anything SetValueFromString
        /// loaded. With no rate, the first three become empty strings. In design mode _value is
        /// returned as it is and may be null.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ValueObject Value
        {
            get
            {
                if (!this.DesignMode)
                {
                    if (_value == null) _value = new ValueObject();
                    _value.Id = _exchangeRate?.Id.ToString() ?? string.Empty;
                    // Uses the Rate decimal format, while FromAndToCurrencyText uses the
                    // ExchangeRate format, so the two texts can show different digits.
                    _value.Value = _exchangeRate?.DisplayRate.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Rate]) ?? string.Empty;
                    _value.ValueType = MelneDor.Domain.Enums.ValueType.ExchangeRate;
                    var fromCurrency = _exchangeRate == null ? null : CCShareValue
                                                                      .Instance
                                                                      .Currencies
                                                                      .FirstOrDefault(c => c.Id == (!_exchangeRate.ReverseCalculatation ? _exchangeRate.FromCurrencyId : _exchangeRate.ToCurrencyId));

                    var toCurrency = _exchangeRate == null ? null : CCShareValue
                                                                    .Instance
                                                                    .Currencies
                                                                    .FirstOrDefault(c => c.Id == (!_exchangeRate.ReverseCalculatation ? _exchangeRate.ToCurrencyId : _exchangeRate.FromCurrencyId));

                    // A compact form with no spaces, target code or date: "1USD=" followed by the
                    // rate.
                    _value.DisplayText = _exchangeRate == null ? "" : $"1{fromCurrency.Code}={_exchangeRate.DisplayRate.ToString(FormatHelper.Decimal[FormatHelper.DecimalType.Rate])}";
                    // Keeping the whole rate as JSON lets SetValueFromString and
                    // prepareShowExchangeRate rebuild it without a server call.
                    _value.KeyName = JsonHelper.SerializeObject(_exchangeRate);
                }
                return _value;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The label starts as the resource placeholder, which undefinedExchangeRate restores
        /// whenever no rate can be shown.
        /// </summary>
        public ExExchangeRateTextBox()
        {
            InitializeComponent();
            txtExchangeRate.Text = Properties.Resources.ExchangeRate;
            initEvent();
        }

        #endregion Constructors

        #region IAsyncTask
        public bool Executing { get; set; }

        /// <summary>
        /// Shows a spinner on the menu button while work runs. PostExecute puts the menu icon back.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            btnCheckExchangeRate.Image = Properties.Resources.gifSpin;
        }

        public void PostExecute(bool block = false)
        {
            btnCheckExchangeRate.Image = Properties.Resources.vertical_menu;
        }
        #endregion

        #region Methods

        /// <summary>
        /// btnSelectCurrency stays hidden until btnCheckExchangeRate_Click fills it for a
        /// multi-currency source.
        /// </summary>
        private void initEvent()
        {
            btnCheckExchangeRate.Click += btnCheckExchangeRate_Click;
            btnGetLatest.Click += btnGetLatest_Click;
            btnSearch.Click += btnSearch_Click;
            btnSelectCurrency.Click += btnAdd_Click;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the dialog filtered by the source and target ids. A chosen rate with a nonzero id
        /// is reloaded through FindExchangeRate, because initialize is false here. Only the Id of
        /// the dialog's object is used.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            if(ToCurrencyId == 0 && _multipleCurrencyOption)
            {
                MsgBox.ShowInformation("សូមជ្រើសរើសរូបិយបណ្ណដែលត្រូវប្តូរទៅ");
            }
            var dig = new SelectExchangeRateDialog(CurrencyId, ToCurrencyId, string.Empty);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                if (dig.SelectedObject is Zentalia.Domain.Models.ExchangeRate exRate)
                {
                    await prepareShowExchangeRate(exRate.Id);
                }
            }
        }

        /// <summary>
        /// Passing 0 makes prepareShowExchangeRate request the latest rate for the current source
        /// and target pair.
        /// </summary>
        private async void btnGetLatest_Click(object sender, EventArgs e)
        {
            await prepareShowExchangeRate(0);
        }

        /// <summary>
        /// A zero source currency means nothing can be looked up, so prepareShowExchangeRate shows
        /// the placeholder instead.
        /// </summary>
        private bool NotAllowShowExchangeRate()
        {
            return CurrencyId == 0;
        }

        /// <summary>
        /// Ignored while a task is executing or no source is set. For a multi-currency source, the
        /// currency submenu is rebuilt on each click from every currency except the source, with
        /// each item storing its id in Tag. Picking an item sets ToCurrencyId and loads the latest
        /// rate for that pair.
        /// </summary>
        private void btnCheckExchangeRate_Click(object sender, EventArgs e)
        {
            if (Executing || NotAllowShowExchangeRate()) return;
            if (MultipleCurrencyOption)
            {
                btnSelectCurrency.Visible = true;
                btnSelectCurrency.DropDownItems.Clear();
                foreach (var currency in Logics.CCShareValue.Instance
                                                            .Currencies
                                                            .Where(c => c.Id != CurrencyId))
                {
                    var currencyMenu = new ToolStripMenuItem(currency.Code);
                    currencyMenu.Tag = currency.Id;
                    currencyMenu.Click += async (object s, EventArgs itemEvent) =>
                    {
                        if (s is ToolStripMenuItem sItem)
                        {
                            if (sItem.Tag is int currencyId)
                            {
                                ToCurrencyId = currencyId;
                                await prepareShowExchangeRate(0);
                            }
                        }
                    };
                    btnSelectCurrency.DropDownItems.Add(currencyMenu);
                }
            }
            // The x offset lines up the menu's right edge with the button's right edge. The point
            // then moves down by the button height, so with Top 3 and Height 23 the menu opens 22
            // pixels below the button's top.
            var menuPoint = btnCheckExchangeRate.PointToScreen(new Point(-exchangeRateContextMenuStrip.Width + btnCheckExchangeRate.Width, btnCheckExchangeRate.Top - 4));
            var menuPointBelow = Point.Add(menuPoint, new Size(0, btnCheckExchangeRate.Height));
            exchangeRateContextMenuStrip.Show(menuPointBelow);
        }
        /// <summary>
        /// Restores state saved by GetValueObjectAsString. The source currency comes from the rate
        /// JSON in KeyName, bypassing SetCurrencyId and its change check. When initialize is true
        /// and KeyName is set, the saved rate is used without a server call; otherwise a nonzero id
        /// is fetched again. If deserialization yields null, _value becomes null and nothing else
        /// happens.
        /// </summary>
        public async Task SetValueFromString(string value, bool initialize)
        {
            var valueObj = JsonHelper.DeserializeObject<ValueObject>(value);
            _value = valueObj?.Clone() as ValueObject;
            if (_value != null)
            {
                var exchangeRateId = _value.Id.ToInt();
                var exchangeRate = JsonHelper.DeserializeObject<MelneDor.Domain.OutfaceModels.ExchangeRate>(_value.KeyName);
                _currencyId = exchangeRate?.FromCurrencyId ?? 0;
                await prepareShowExchangeRate(exchangeRateId, initialize);
            }
        }

        /// <summary>
        /// Reading Value here refreshes it from the current rate before it is serialized.
        /// </summary>
        public string GetValueObjectAsString()
        {
            return JsonHelper.SerializeObject(Value);
        }

        private void fireOnCurrencyChangedEvent()
        {
            if(OnCurrencyIdChanged != null)
            {
                OnCurrencyIdChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Resets the label to the placeholder but leaves _exchangeRate untouched, so a rate loaded
        /// earlier can still drive Rate and conversions. Listeners are notified anyway.
        /// </summary>
        private void undefinedExchangeRate()
        {
            txtExchangeRate.Text = Properties.Resources.ExchangeRate;
            fireOnCurrencyChangedEvent();
        }

        /// <summary>
        /// Delegates to the rate's Convert. With no rate loaded, every amount converts to zero.
        /// </summary>
        public decimal CalculateExchangeRate(decimal value)
        {
            if (ExchangeRate != null) return ExchangeRate.Convert(value);
            return decimal.Zero;
        }

        /// <summary>
        /// Central loader. It falls back to the placeholder when no source is set, then settles
        /// ToCurrencyId. It gets the rate as the latest for id 0, from saved JSON when initializing
        /// with KeyName present, or by fetching the id. If that gives nothing it falls back to
        /// KeyName JSON, and finally shows the text and raises the event.
        /// </summary>
        private async Task prepareShowExchangeRate(int exchangeRateId, bool initialize = false)
        {
            if (NotAllowShowExchangeRate())
            {
                undefinedExchangeRate();
                return;
            }
            // With riel as source and exactly one other currency, the target is chosen
            // automatically. Otherwise the target is 0 until the user picks one from the currency
            // menu, and a picked target is kept.
            if (CurrencyId == CurrencyConstants.KHR_ID)
            {
                var otherCurrencies = Logics.CCShareValue.Instance
                                                            .Currencies
                                                            .Where(x => x.Id != CurrencyId);
                // With only KHR and USD defined, USD becomes the target automatically. With KHR,
                // USD and THB, a previously picked USD or THB target is kept, and any other value
                // becomes 0.
                if (otherCurrencies.Count() == 1)
                {
                    ToCurrencyId = otherCurrencies.FirstOrDefault().Id;
                }
                else
                {
                    if (!otherCurrencies.Any(x => x.Id == ToCurrencyId)) ToCurrencyId = 0;
                    _multipleCurrencyOption = true;
                }
            }
            else
            {
                // Any non-riel source targets riel, which replaces a target set earlier.
                ToCurrencyId = CurrencyConstants.KHR_ID;
            }
            if (exchangeRateId == 0)
            {
                // Latest rate for the company and the settled from/to pair. A null result is
                // handled below.
                _exchangeRate = await this.RunAsync(() =>
                {
                    return TBaseAPILogic<CCOutfaceModel.BrideriaBilling, int, BrideriaBillingAPI>.Instance.GetLastExchangeRate(
                        new CCOutfaceModel.GetLatestExchangeRate()
                        {
                            CompanyId = CCShareValue.Instance.Company.Id,
                            FromCurrencyId = CurrencyId,
                            ToCurrencyId = ToCurrencyId,
                            GetFromFuture = false
                        });
                });
            }
            else
            {
                // The saved JSON is used only while initializing and only when present. In every
                // other case the rate is fetched by id.
                if(string.IsNullOrEmpty(_value?.KeyName) || !initialize)
                {
                    _exchangeRate = await this.RunAsync(() =>
                    {
                        return TBaseAPILogic<CCOutfaceModel.BrideriaBilling, int, BrideriaBillingAPI>.Instance.FindExchangeRate(exchangeRateId);
                    });
                }
                else
                {
                    var exchangeRate = JsonHelper.DeserializeObject<MelneDor.Domain.OutfaceModels.ExchangeRate>(_value.KeyName);
                    // A failed deserialization leaves _exchangeRate as it was, so a rate loaded
                    // earlier can remain.
                    if (exchangeRate != null)
                    {
                        _exchangeRate = exchangeRate;
                    }
                }
            }
            // When the lookup gives nothing, the JSON in _value.KeyName is a second source, and
            // the placeholder shows only when neither yields a rate. The Value getter writes
            // KeyName, so this can restore the rate serialized at the last read of Value.
            if (_exchangeRate == null)
            {
                if (string.IsNullOrEmpty(_value?.KeyName))
                {
                    undefinedExchangeRate();
                    return;
                }
                else
                {
                    var tryExtractExchangeRate = JsonHelper.DeserializeObject<MelneDor.Domain.OutfaceModels.ExchangeRate>(_value.KeyName);
                    if (tryExtractExchangeRate == null)
                    {
                        undefinedExchangeRate();
                        return;
                    }
                    else
                    {
                        _exchangeRate = tryExtractExchangeRate;
                    }
                }
            }
            // On success the label shows the full text with its date, and listeners are told.
            txtExchangeRate.Text = FromAndToCurrencyText;
            fireOnCurrencyChangedEvent();
        }
        #endregion

        #region Designer

        /// <summary>
        /// Owns the tooltip and context menu, so Dispose releases them with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox btnCheckExchangeRate;
        private ToolTip exchangeRateToolTip;
        private Panel txtExhangeRatePanle;
        private TextBox txtExchangeRate;
        private ContextMenuStrip exchangeRateContextMenuStrip;
        private ToolStripMenuItem btnGetLatest;
        private ToolStripMenuItem btnSelectCurrency;
        private ToolStripMenuItem btnSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed layout: a read-only, right-aligned text box fills the space to the left
        /// of a 22-pixel menu button docked right. The context menu has three items, and the
        /// currency item starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCheckExchangeRate = new PictureBox();
            this.exchangeRateToolTip = new ToolTip(this.components);
            this.txtExhangeRatePanle = new Panel();
            this.txtExchangeRate = new TextBox();
            this.exchangeRateContextMenuStrip = new ContextMenuStrip(this.components);
            this.btnGetLatest = new ToolStripMenuItem();
            this.btnSelectCurrency = new ToolStripMenuItem();
            this.btnSearch = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckExchangeRate)).BeginInit();
            this.txtExhangeRatePanle.SuspendLayout();
            this.exchangeRateContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCheckExchangeRate
            // 
            this.btnCheckExchangeRate.BackColor = SystemColors.ButtonFace;
            this.btnCheckExchangeRate.BorderStyle = BorderStyle.FixedSingle;
            this.btnCheckExchangeRate.Cursor = Cursors.Hand;
            this.btnCheckExchangeRate.Dock = DockStyle.Right;
            this.btnCheckExchangeRate.Image = Properties.Resources.vertical_menu;
            this.btnCheckExchangeRate.Location = new Point(228, 3);
            this.btnCheckExchangeRate.Margin = new Padding(0);
            this.btnCheckExchangeRate.Name = "btnCheckExchangeRate";
            this.btnCheckExchangeRate.Size = new Size(22, 23);
            this.btnCheckExchangeRate.SizeMode = PictureBoxSizeMode.CenterImage;
            this.btnCheckExchangeRate.TabIndex = 2;
            this.btnCheckExchangeRate.TabStop = false;
            // 
            // exchangeRateToolTip
            // 
            this.exchangeRateToolTip.IsBalloon = true;
            this.exchangeRateToolTip.ToolTipIcon = ToolTipIcon.Info;
            // 
            // txtExhangeRatePanle
            // 
            this.txtExhangeRatePanle.Controls.Add(this.txtExchangeRate);
            this.txtExhangeRatePanle.Dock = DockStyle.Fill;
            this.txtExhangeRatePanle.Location = new Point(0, 3);
            this.txtExhangeRatePanle.Margin = new Padding(0);
            this.txtExhangeRatePanle.Name = "txtExhangeRatePanle";
            this.txtExhangeRatePanle.Padding = new Padding(0, 0, 3, 0);
            this.txtExhangeRatePanle.Size = new Size(228, 23);
            this.txtExhangeRatePanle.TabIndex = 23;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.BackColor = Color.WhiteSmoke;
            this.txtExchangeRate.BorderStyle = BorderStyle.None;
            this.txtExchangeRate.Dock = DockStyle.Fill;
            this.txtExchangeRate.Font = new Font("Khmer OS System", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeRate.ForeColor = SystemColors.WindowText;
            this.txtExchangeRate.Location = new Point(0, 0);
            this.txtExchangeRate.Margin = new Padding(0, 2, 0, 0);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.ReadOnly = true;
            this.txtExchangeRate.Size = new Size(225, 24);
            this.txtExchangeRate.TabIndex = 0;
            this.txtExchangeRate.TabStop = false;
            this.txtExchangeRate.Text = "អត្រាប្តូរប្រាក់";
            this.txtExchangeRate.TextAlign = HorizontalAlignment.Right;
            this.txtExchangeRate.WordWrap = false;
            // 
            // exchangeRateContextMenuStrip
            // 
            this.exchangeRateContextMenuStrip.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.exchangeRateContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.btnGetLatest,
            this.btnSelectCurrency,
            this.btnSearch});
            this.exchangeRateContextMenuStrip.Name = "exchangeRateContextMenuStrip";
            this.exchangeRateContextMenuStrip.Size = new Size(171, 76);
            // 
            // btnGetLatest
            // 
            this.btnGetLatest.Image = Properties.Resources.imgHistory;
            this.btnGetLatest.Name = "btnGetLatest";
            this.btnGetLatest.Size = new Size(170, 24);
            this.btnGetLatest.Text = "ទាញយកចុងក្រោយ";
            // 
            // btnSelectCurrency
            // 
            this.btnSelectCurrency.Image = Properties.Resources.riel;
            this.btnSelectCurrency.Name = "btnSelectCurrency";
            this.btnSelectCurrency.Size = new Size(170, 24);
            this.btnSelectCurrency.Text = "រូបិយបណ្ណ";
            this.btnSelectCurrency.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Properties.Resources.imgRequestNo;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(170, 24);
            this.btnSearch.Text = "ស្វែងរក";
            // 
            // ExExchangeRateTextBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.txtExhangeRatePanle);
            this.Controls.Add(this.btnCheckExchangeRate);
            this.Font = new Font("Khmer OS System", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(250, 28);
            this.Name = "ExExchangeRateTextBox";
            this.Padding = new Padding(0, 3, 0, 2);
            this.Size = new Size(250, 28);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckExchangeRate)).EndInit();
            this.txtExhangeRatePanle.ResumeLayout(false);
            this.txtExhangeRatePanle.PerformLayout();
            this.exchangeRateContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
