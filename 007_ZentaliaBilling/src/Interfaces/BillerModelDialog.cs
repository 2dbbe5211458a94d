/*
 * Lets the user edit how the bill gateway maps invoice fields for a biller: a base URL and a JSON
 * mapping string, with the option of using a default map instead. On load, Bind sets labels and
 * the field-picker menu, read fetches the current map into _billerMap and fills the controls, and
 * only then are events wired. Ticking the checkbox swaps the text box between the default map
 * (read-only) and the biller's own map. Save validates, copies the controls into Model through
 * Write and sends it to the gateway. Typing in the mapping box is assisted by quote pairing, an F1
 * or right-click field menu and Ctrl+Z undo.
 */
using Newtonsoft.Json;
using Zentalia.Base;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using Zentalia.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zentalia.Billing.Interfaces
{
    public partial class BillerModelDialog : ExDialog, IDialog
    {
        /// <summary>
        /// Holds the raw result of the last fetch; read only uses the map from it when both the
        /// result and its Result are non-null.
        /// </summary>
        private BillGateWayAPIResult<BillerMapResponseModel> BillerMapResult;

        private string toolTipText;
        private int billerId;
        /// <summary>
        /// Stays null until read gets a map back; Write and checkboxClicked read it, so they depend
        /// on that fetch having succeeded.
        /// </summary>
        BillerMapResponseModel _billerMap { get; set; }
        /// <summary>
        /// Reused across saves; Write overwrites all four fields before every update call, so no
        /// stale value from a previous save is sent.
        /// </summary>
        private BillerMapRequestModel Model = new BillerMapRequestModel();
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// Sets MaximizeBox to true and replaces the designer's title with the resource text after
        /// InitializeComponent, so these values win over the designer's.
        /// </summary>
        public BillerModelDialog()
        {
            InitializeComponent();
            Flag = GeneralProcess.Update;
            MaximizeBox = true;
            Text = Properties.Resources.BillerModel;
        }


        /// <summary>
        /// Leaves the checkbox disabled until read has a map to work with, and points the context
        /// menu at the mapping box so the fields it offers go into that box.
        /// </summary>
        public void Bind()
        {
            chkUseDefualt.Enabled = false;
            exContextMenuStrip1.BindSelectProperyName(propertyDatas);
            lblBillMapData.Text = Properties.Resources.MappingString;
            lblBaseUrl.Text = Properties.Resources.BaseUrl;
            exContextMenuStrip1.ParentTextBox = txtStringMapping;
        }
        /// <summary>
        /// Sample invoice fields, including the nested Details and ConsumptionHistory lists, that
        /// Bind hands to the context menu as the names offered for insertion into the mapping.
        /// </summary>
        Dictionary<string, object> propertyDatas = new Dictionary<string, object>
            {
                {"InvoiceNo", "INV/13642888"},
                {"InvoiceTitle", "វិក្កយបត្រអគ្គិសនី\u200B 30/03/2021 - 29/04/2021"},
                {"InvoiceStatus", 2},
                {"InvoiceStatusText", "Paid"},
                {"InvoiceDate", "2021-05-04T09:01:06.8121554"},
                {"DueDate", "2021-05-24T00:00:00"},
                {"BillingAddress", "1 SAMPLE STREET SAMPLE CITY"},
                {"CustomerCode", "192632"},
                {"ConsumerCode", "20308010"},
                {"CustomerName", "SAMPLE CUSTOMER"},
                {"CustomerType", "RIEL - DOMESTIC"},
                {"Location", "333-5 004C RD"},
                {"PrintingPosition", 32},
                {"Currency", "៛"},
                {"StartUseDate", "2021-03-30"},
                {"EndUseDate", "2021-04-29"},
                {"TotalDays", 31},
                {"TotalAmount", 146750},
                {"AmountToPay", 146700},
                {"OpeningBalance", 20},
                {"MeterConsumption", 201},
                {"AverageThisMonth", 6.48},
                {"AverageLastYear", 7.39},
                {"PaidAmount", 146730},
                {"LastPaymentDate", "2021-06-09T16:51:23.1700000"},
                {"BranchName", "សាខាអូរបែកក្អម"},
                {"Details", new List<Dictionary<string, dynamic>>{
                        new Dictionary<string, dynamic>{
                            {"RowNo", -2},
                            {"AccountDivisionId", 0},
                            {"ItemName", "បំណុលអគ្គសនី"},
                            {"ItemNote", ""},
                            {"Quantity", 0},
                            {"Price", 20},
                            {"Amount", 0},
                            {"MeterCode", ""},
                            {"MeterMultiplier", 0},
                            {"MeterPrevoius", ""},
                            {"MeterCurrent", ""},
                            {"MeterTotal", 0},
                        },
                        new Dictionary<string, dynamic>{
                            {"RowNo", -2},
                            {"AccountDivisionId", 0},
                            {"ItemName", "បំណុលអគ្គសនី"},
                            {"ItemNote", ""},
                            {"Quantity", 0},
                            {"Price", 20},
                            {"Amount", 0},
                            {"MeterCode", ""},
                            {"MeterMultiplier", 0},
                            {"MeterPrevoius", ""},
                            {"MeterCurrent", ""},
                            {"MeterTotal", 0},
                        }}
                    },
                {"ConsumptionHistory", new List<Dictionary<string, dynamic>>{
                        new Dictionary<string, dynamic>{
                            {"d", "2019-09-29"},
                            {"x", 31},
                            {"t", 276},
                        },
                        new Dictionary<string, dynamic>{
                            {"d", "2019-09-29"},
                            {"x", 31},
                            {"t", 276}
                        }}
                    },
                {"InvoiceQRCodeLinks", "https://portal.biller.example/public/invoice/29E8BDB75219984B269AD79E3EA3A72EC273A73DE1FEA722867ED59782E56DA2"},
                {"BillPdfUrl", ""}
            };

        /// <summary>
        /// <para> Handle some event of Object </para>
        /// </summary>
        public void InitEvent()
        {
            chkUseDefualt.Click += new EventHandler(checkboxClicked);
            txtStringMapping.KeyDown += new KeyEventHandler(TxtStringMapping_KeyPress);
        }

        /// <summary>
        /// Wired as KeyDown in InitEvent; F1 opens the same field menu that a right-click opens.
        /// </summary>
        private void TxtStringMapping_KeyPress(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                exContextMenuStrip1.ShowMenu(txtStringMapping);
            }
        }

        public bool InValid()
        {
            if (!isValidUrl(txtBaseUrl.Text))
            {
                txtBaseUrl.ShowValidation(Billing.Properties.Resources.MsgPlsInputValidUrl);
                return true;
            }
            if (!IsJson(txtStringMapping.Text))
            {
                txtStringMapping.ShowValidation(Properties.Resources.MsgPlsInputValidJson);
                return true;
            }
            return false;
        }
        public void Read()
        {
        }
        /// <summary>
        /// When the fetch returns nothing, the controls keep what Bind set and the checkbox stays
        /// disabled. Otherwise the stored JSON is parsed and turned back into text, which shows it
        /// indented instead of as a single line.
        /// </summary>
        private async Task read()
        {
            var result = await this.RunAsync(() => TBaseAPILogic<BillGateWayOutface, int, BillGateWayAPI>.Instance.GetBillerModelMap());
            this.BillerMapResult = result;
            if (BillerMapResult != null && BillerMapResult.Result != null)
            {
                _billerMap = BillerMapResult.Result;
                chkUseDefualt.Enabled = true;

                if (_billerMap.UseDefault)
                {
                    txtStringMapping.ReadOnly = true;
                    chkUseDefualt.Checked = true;
                    txtBaseUrl.Text = _billerMap.BaseUrl;
                    txtStringMapping.Text = JsonConvert.DeserializeObject(_billerMap.DefaultMap.MapString)?.ToString() ?? string.Empty;
                }
                else
                {
                    // Without a default map there is nothing to switch to, so the checkbox is
                    // disabled again.
                    if (_billerMap.DefaultMap == null)
                        chkUseDefualt.Enabled = false;
                    txtStringMapping.Text = JsonConvert.DeserializeObject(_billerMap.MapString)?.ToString() ?? string.Empty;
                    txtBaseUrl.Text = _billerMap.BaseUrl;
                }

                // The help icon's tooltip says whether a default map exists.
                toolTipText = _billerMap.DefaultMap == null ? Properties.Resources.BillerNoDefault : Properties.Resources.TickToUseDefault;
                toolTipUseDefault.ToolTipTitle = Properties.Resources.BillerModel;
                toolTipUseDefault.SetToolTip(pictureBoxToolTip, toolTipText);
            }
        }
        /// <summary>
        ///  <para> Handle Save data to database </para>
        /// </summary>
        public async void Save()
        {
            // Nothing is sent and Model is not touched when validation fails.
            if (InValid()) return;

            Write();
            try
            {
                // Runs the update through the save button's RunAsync, and only a non-null,
                // non-error result closes the dialog with OK; a null result and a thrown exception
                // both leave it open with an error box.
                var result = await this.btnSave.RunAsync(() => TBaseAPILogic<BillGateWayOutface, int, BillGateWayAPI>.Instance.UpdateBillerModelMap(Model));

                if (result != null)
                {
                    if (!result.IsError)
                    {
                        // Setting DialogResult closes the form when it is shown modally.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MsgBox.ShowError(result.ErrorMessage, "Error");
                    }
                }
                else
                {
                    MsgBox.ShowError(Properties.Resources.SaveFailled, "Error");
                }
            }
            catch (Exception ex)
            {
                MsgBox.ShowError(ex.Message, "Error");
            }
        }
        /// <summary>
        /// <para> When user need to view Audit Trail then will be use this function </para>
        /// </summary>
        public void ViewChangeLog()
        {

            // Id and BillerId both use the biller constant, so the audit trail is looked up for
            // that single record.
            var entity = new BillerModelMap() { Id = Consts.BILLGATEWAY_BILLER_ID, BillerId = Consts.BILLGATEWAY_BILLER_ID };
            AuditTrailDialog.ShowChangeLog(entity, string.Empty, Domain.Enums.AuditTrailSource.Query, "BillGateway.Domain.Models.BillerModelMap");
        }

        public static bool IsJson(string value)
        {
            try
            {
                // Any text Json.NET can parse counts, whether it is an object, array or bare
                // value; a parse failure is logged and reported as false, not thrown.
                JsonConvert.DeserializeObject<object>(value);
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.LogError(ex);
                return false;
            }
        }


        public static bool isValidUrl(string url)
        {
            Uri uriResult;
            // Only absolute URIs with http or https schemes pass; relative paths and other schemes
            // are rejected.
            return Uri.TryCreate(url, UriKind.Absolute, out uriResult)
                && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }
        public void Write()
        {
            if (!chkUseDefualt.Checked)
            {
                Model.UseDefault = false;
            }
            else
            {
                Model.UseDefault = true;
            }
            var useDefault = Model.UseDefault;
            // When the default is used, the text box shows the default map, so the biller's own
            // stored MapString is sent instead of the box text; this keeps the custom map saved
            // while the default is active.
            if (useDefault)
            {
                Model.UseDefault = useDefault;
                Model.BillerId = _billerMap.BillerId;
                Model.BaseUrl = txtBaseUrl.Text;
                Model.MapString = _billerMap.MapString;
            }
            else
            {
                Model.MapString = txtStringMapping.Text;
                Model.BaseUrl = txtBaseUrl.Text;
                // With no map saved yet, the first one is the biller's own (as in ViewChangeLog).
                Model.BillerId = _billerMap?.BillerId ?? Consts.BILLGATEWAY_BILLER_ID;
                Model.UseDefault = useDefault;

            }
        }

        /// <summary>
        /// Click is raised after the box toggles, so Checked already holds the new state here.
        /// Ticking shows the default map read-only; unticking restores the biller's own map for
        /// editing and shows an empty box when that map is an empty string.
        /// </summary>
        private void checkboxClicked(object sender, EventArgs e)
        {

            if (chkUseDefualt.Checked)
            {
                this.txtStringMapping.ReadOnly = true;
                billerId = _billerMap.BillerId;
                txtBaseUrl.Text = _billerMap.BaseUrl;

                txtStringMapping.Text = JsonConvert.DeserializeObject(_billerMap.DefaultMap.MapString).ToString();
            }
            else
            {
                this.txtStringMapping.ReadOnly = false;
                billerId = _billerMap.BillerId;
                txtBaseUrl.Text = _billerMap.BaseUrl;
                txtStringMapping.Text = _billerMap.MapString != string.Empty ? JsonConvert.DeserializeObject(_billerMap.MapString).ToString() : "";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Bind runs before read so that read can re-enable the checkbox. InitEvent runs after the
        /// await so that the checkbox and F1 handlers, which use _billerMap, only exist once the
        /// map has been loaded.
        /// </summary>
        private async void BillerModelDialog_Load(object sender, EventArgs e)
        {

            this.Bind();
            await this.read();

            this.InitEvent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }

        private void txtStringMapping_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                exContextMenuStrip1.ShowMenu(txtStringMapping, true);
            }
        }

        /// <summary>
        /// Pairs double quotes. With "abc" selected at position 5, the selection becomes "\"abc\""
        /// and the caret moves to 10, after the closing quote. Typing a quote just before an
        /// existing one only moves the caret past it.
        /// </summary>
        private void txtStringMapping_KeyPress(object sender, KeyPressEventArgs e)
        {
            int cursorPosition = txtStringMapping.SelectionStart;

            if (e.KeyChar == '\"')
            {
                // Check if the textbox has any selected text
                if (txtStringMapping.SelectedText.Length > 0)
                {
                    // Handle the replacement of the selected text with quotes
                    string selectedText = txtStringMapping.SelectedText;
                    string replacement = "\"" + selectedText + "\"";
                    StringBuilder sb = new StringBuilder(txtStringMapping.Text);
                    sb.Remove(cursorPosition, txtStringMapping.SelectionLength);
                    sb.Insert(cursorPosition, replacement);
                    txtStringMapping.Text = sb.ToString();
                    txtStringMapping.SelectionStart = cursorPosition + replacement.Length;
                    e.Handled = true;
                    return;
                }
                if (cursorPosition <= txtStringMapping.Text.Length - 1 && txtStringMapping.Text[cursorPosition] == '\"')
                {
                    txtStringMapping.Select(cursorPosition + 1, 0);
                    e.Handled = true;
                    return;
                }
                // The key is left unhandled, so the typed quote is also inserted at the same
                // position. The result is an empty pair of quotes with the caret between them.
                txtStringMapping.Text = txtStringMapping.Text.Insert(cursorPosition, "\"");
                txtStringMapping.SelectionStart = cursorPosition;
            }
        }

        /// <summary>
        /// Ctrl+Z is caught in PreviewKeyDown and calls the text box's own Undo.
        /// </summary>
        private void txtStringMapping_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Z)
            {
                txtStringMapping.Undo();
            }
        }

        /// <summary>
        /// Opens the audit trail through ViewChangeLog.
        /// </summary>
        private void btnChangeLog_Click(object sender, EventArgs e)
        {
            ViewChangeLog();
        }
    }
}
