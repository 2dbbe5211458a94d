/*
 * Edits one Address in a Windows Forms dialog. A copy of the given address fills cascading
 * province, district, commune and village combo boxes and the free-text fields, and it is written
 * back to Model only when validation passes. Read runs from Load: it fills the province list,
 * resolves the saved location code's ancestors (or those of a fallback address), preselects each
 * level, and only then wires events through InitEvent. Picking a level reloads the next level's
 * list asynchronously and refreshes the location code box and, when auto text is on, the generated
 * long address. Latitude and longitude stay in sync with an embedded map page in both directions,
 * and a flag stops map-driven updates from echoing back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Component.Properties;
using Zentalia.Domain;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using Zentalia.Domain.Helpers;
using System.IO;
using System.Windows.Threading;
using System.Threading.Tasks;
using Zentalia.Base.Helpers;
using Zentalia.Base;
using Resources = Zentalia.Component.Properties.Resources;
using Validator = Zentalia.Component.Helpers.Validator;

namespace Zentalia.Component
{
    /// <summary>
    /// Modal editor for an Address. Callers pass an address in and read the edited values from
    /// Model after the dialog closes with OK.
    /// </summary>
    public class AddressDialog : ExDialog, ILongDialog<Address>
    {
        #region Constructor
        /// <summary>
        /// Model is always a new Address and never the passed object itself. When objAddress is
        /// given, its values are copied in through CopyTo, so a null objAddress starts from an
        /// empty Address.
        /// </summary>
        public AddressDialog(Address objAddress, Address tmpAddress = null)
        {
            InitializeComponent();
            this.Model = new Address();
            if (objAddress != null)
            {
                objAddress.CopyTo(this.Model);
            }

            // The fallback address is the supplied tmpAddress, or the current branch's address
            // when none is given.
            _tmpAddress = tmpAddress ?? ShareAPI.Instance.Branch.Address;
        }
        #endregion

        #region Properties and variables

        public Address Model { get; set; }
        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;

        /// <summary>
        /// Source of a fallback location code, used by Read only when Model's own code resolves to
        /// no ancestors.
        /// </summary>
        private Address _tmpAddress;
        /// <summary>
        /// Shared by both coordinate boxes, so typing in either one schedules at most one pending
        /// map update.
        /// </summary>
        private DebounceDispatcher _debounce = new DebounceDispatcher();

        /// <summary>
        /// true when location is changing have the latter interval timer on PreviewTextChange
        /// </summary>
        private bool _locationChanging;

        #endregion

        #region UI
        /// <summary>
        /// This is async void and runs from Load. All lookups happen inside RunAsync, and the combo
        /// boxes are filled after the await with the lists captured by the lambda. Event handlers
        /// are attached only at the end, so the programmatic selections made here fire none of the
        /// cascade handlers.
        /// </summary>
        public async void Read()
        {
            List<Location> provinces = new List<Location>();
            List<Location> alls = new List<Location>();

            // The lambda returns the ancestor path that decides the preselected levels. It also
            // fills provinces and alls, which are bound below.
            var dt = await this.RunAsync(() =>
            {
                provinces = LocationAPI.Instance.Get(LocationLevel.Province, "KH");
                // A null LocationCode is looked up as an empty string.
                var paths = LocationAPI.Instance.GetAncestor(Model.LocationCode ?? string.Empty);
                var t = string.Empty;
                //Generate from _tmpAddress
                if (paths == null || !paths.Any())
                {
                    // This is the fallback path, taken when Model has no resolvable location code.
                    t = _tmpAddress?.LocationCode ?? string.Empty;
                    try
                    {
                        // Ancestors are cut to province and district, so a fallback address
                        // preselects only the top two levels. Villages are left out of the bound
                        // lists. If either lookup throws, the exception is ignored and paths and
                        // alls keep their earlier values.
                        paths = LocationAPI.Instance.GetAncestor(t).Where(x => x.LocationLevel == LocationLevel.Province || x.LocationLevel == LocationLevel.District).ToList();
                        alls = LocationAPI.Instance.BindingOf(t).Where(x => x.LocationLevel != LocationLevel.Village).ToList();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    t = Model.LocationCode;
                    alls = LocationAPI.Instance.BindingOf(t);
                    // At most one extra level is fetched: the children of the code at the first
                    // level missing from its bindings. For example, a saved commune code whose
                    // bindings hold districts and communes but no villages gets the villages under
                    // that commune appended, so the village box has choices.
                    if (alls.Any())
                    {
                        var _sui = new List<Location>();
                        if (!alls.Any(x => x.LocationLevel == LocationLevel.District))
                        {
                            _sui = LocationAPI.Instance.Get(LocationLevel.District, t);
                        }
                        else if (!alls.Any(x => x.LocationLevel == LocationLevel.Commune))
                        {
                            _sui = LocationAPI.Instance.Get(LocationLevel.Commune, t);
                        }
                        else if (!alls.Any(x => x.LocationLevel == LocationLevel.Village))
                        {
                            _sui = LocationAPI.Instance.Get(LocationLevel.Village, t);
                        }
                        if (_sui.Any())
                        {
                            alls.AddRange(_sui);
                        }
                    }
                }
                return paths;
            });

            // The province list is bound even when no path was found, so the user can always start
            // from the top level.
            cboProvince.SetDataSource(provinces, string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Province));

            // The lower boxes are bound only when a path exists. Otherwise they stay empty until a
            // province is picked.
            if (dt != null && dt.Any())
            {
                cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.District), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.District));
                cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.Commune), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Commune));
                cboVillage.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.Village), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Village));

                var province = dt.FirstOrDefault(x => x.LocationLevel == LocationLevel.Province);
                var district = dt.FirstOrDefault(x => x.LocationLevel == LocationLevel.District);
                var commune = dt.FirstOrDefault(x => x.LocationLevel == LocationLevel.Commune);
                var village = dt.FirstOrDefault(x => x.LocationLevel == LocationLevel.Village);

                // locationCode ends as the code of the deepest level present in the path. For
                // example, a path holding only a province and a district shows the district's
                // code.
                string locationCode = "";

                if (province != null)
                {
                    locationCode = province.Code;
                    cboProvince.SelectedValue = province.Code;
                }
                if (district != null)
                {
                    locationCode = district.Code;
                    cboDistrict.SelectedValue = district.Code;
                }
                if (commune != null)
                {
                    locationCode = commune.Code;
                    cboCommune.SelectedValue = commune.Code;
                }
                if (village != null)
                {
                    locationCode = village.Code;
                    cboVillage.SelectedValue = village.Code;
                }
                txtLocationCode.Text = locationCode;
            }
            txtLocationCode.ReadOnly = true;

            // The checkbox decides whether txtAddress is generated (read-only) or typed by hand.
            lblAddress_2.Checked = Model.IsTextAuto;
            txtAddress.ReadOnly = lblAddress_2.Checked;
            txtStreet.Text = this.Model.Street ?? string.Empty;
            txtBuilding.Text = this.Model.Building ?? string.Empty;
            txtFloor.Text = this.Model.Floor ?? string.Empty;
            txtRoom.Text = this.Model.Room ?? string.Empty;
            txtGroup.Text = this.Model.Group ?? string.Empty;
            txtPostCode.Text = this.Model.Postal ?? string.Empty;
            // Coordinates are shown in the N7E decimal format from FormatHelper.
            txtLatitude.Text = Parse.ToString(this.Model.Latitute, FormatHelper.Decimal[FormatHelper.DecimalType.N7E]).ToString();
            txtLongtitude.Text = Parse.ToString(this.Model.Longtitute, FormatHelper.Decimal[FormatHelper.DecimalType.N7E]).ToString();
            txtAddress.Text = this.Model.LongText;
            txtShortAddress.Text = this.Model.ShortText;
            txtPlotOfLand.Text = Model.PlotOfLand ?? string.Empty;
            // This must come after all the selections above. Each call of InitEvent adds the
            // handlers again with +=.
            InitEvent();
        }

        /// <summary>
        /// Applies the input helper registrations to groups of controls, then subscribes the
        /// cascade, coordinate, map, auto-text and tooltip handlers.
        /// </summary>
        public void InitEvent()
        {
            txtBuilding.RegisterEnglishInputWith(txtFloor, txtPlotOfLand, txtRoom, txtGroup, txtPostCode, txtLatitude, txtLongtitude);
            cboProvince.RegisterPrimaryInputWith(txtStreet, cboDistrict, cboCommune, cboVillage, txtAddress, txtShortAddress);

            txtPlotOfLand.RegisterKeyEnterNextControlWith(txtStreet, txtBuilding, txtFloor, txtRoom, txtGroup, txtPostCode, cboProvince, cboDistrict, cboCommune, cboVillage, txtLatitude, txtLongtitude);

            cboProvince.SelectedIndexChanged += cboProvince_SelectedIndexChanged;
            cboDistrict.SelectedIndexChanged += cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged += cboCommune_SelectedIndexChanged;
            cboVillage.SelectedIndexChanged += cboVillage_SelectedIndexChanged;

            // Both coordinate boxes share one handler, which reads both values together.
            txtLatitude.TextChanged += txtlatlng_TextChanged;
            txtLongtitude.TextChanged += txtlatlng_TextChanged;

            mapsViewer.DocumentTitleChanged += mapsViewer_DocumentTitleChanged;
            mapsViewer.Navigating += mapsViewer_Navigating;
            mapsViewer.Navigated += mapsViewer_Navigated;

            lblAddress_2.CheckedChanged += lblAddress_2_CheckedChanged;

            // Every free-text address part shares the street handler, so any edit regenerates the
            // auto text when it is enabled.
            txtStreet.TextChanged += txtStreet_TextChanged;
            txtBuilding.TextChanged += txtStreet_TextChanged;
            txtFloor.TextChanged += txtStreet_TextChanged;
            txtRoom.TextChanged += txtStreet_TextChanged;
            txtGroup.TextChanged += txtStreet_TextChanged;
            txtPostCode.TextChanged += txtStreet_TextChanged;
            txtPlotOfLand.TextChanged += txtStreet_TextChanged;

            this.shortAddressToolTip.ToolTipTitle = ResourceHelper.Translate(Resources.ShortTextAddress);
            this.shortAddressToolTip.SetToolTip(this.imgTipShortAddress, Resources.ShortTextAddressTip);

            this.addressToolTip.ToolTipTitle = ResourceHelper.Translate(Resources.Address);
            this.addressToolTip.SetToolTip(this.imgTipAddress, Resources.AddressTip);

            this.imgTipAddress.Click += toolTip_Show;
            this.imgTipShortAddress.Click += toolTip_Show;
        }

        /// <summary>
        /// Tells the two icons apart by control Name, so renaming either one in the designer stops
        /// its tooltip from being refreshed on click.
        /// </summary>
        private void toolTip_Show(object sender, EventArgs e)
        {
            var pic = sender as PictureBox;
            if (pic != null)
            {
                if (pic.Name.Equals("imgTipShortAddress"))
                {
                    this.shortAddressToolTip.ToolTipTitle = ResourceHelper.Translate(Resources.ShortTextAddress);
                    this.shortAddressToolTip.SetToolTip(this.imgTipShortAddress, Resources.ShortTextAddressTip);
                }
                else if (pic.Name.Equals("imgTipAddress"))
                {
                    this.addressToolTip.ToolTipTitle = ResourceHelper.Translate(Resources.Address);
                    this.addressToolTip.SetToolTip(this.imgTipAddress, Resources.AddressTip);
                }
            }
        }


        /// <summary>
        /// The village is the last level, so there is no child list to reload. Only the location
        /// code and the auto text are refreshed.
        /// </summary>
        private void cboVillage_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateAutoAddressText(cboVillage);
        }

        private void txtStreet_TextChanged(object sender, EventArgs e)
        {
            updateAutoAddressText();
        }

        /// <summary>
        /// A cleared commune empties the village list and returns without touching the auto text.
        /// Otherwise the villages are reloaded first, so the auto-text check below sees the rebound
        /// village box.
        /// </summary>
        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCommune.SelectedValue == null)
            {
                cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Village));
                return;
            }
            await BindLocation(cboVillage, LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Village));
            updateAutoAddressText(cboCommune);
        }

        /// <summary>
        /// Same cascade one level higher: a district selection reloads the communes.
        /// </summary>
        private async void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedValue == null)
            {
                cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Commune));
                return;
            }
            await BindLocation(cboCommune, LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Domain.Resources.Choose_, " " + Domain.Resources.Commune));
            updateAutoAddressText(cboDistrict);
        }

        /// <summary>
        /// Top of the cascade: a province selection reloads the districts. The lower boxes are not
        /// cleared here directly.
        /// </summary>
        private async void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Domain.Resources.Choose_, " " + Domain.Resources.District));
                return;
            }
            await BindLocation(cboDistrict, LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Domain.Resources.Choose_, " " + Domain.Resources.District));
            updateAutoAddressText(cboProvince);
        }

        /// <summary>
        /// Fetches one level's children of parentCode through RunAsync, then binds them with the
        /// given placeholder text.
        /// </summary>
        private async Task BindLocation(ComboBox cbo, LocationLevel level, string parentCode, string choose)
        {
            var dt = await this.RunAsync(() => LocationAPI.Instance.Get(level, parentCode));
            cbo.SetDataSource(dt, null, choose);
        }

        /// <summary>
        /// Copies every control into Model. Besides Save, updateAutoAddressText also calls this, so
        /// Model can change while the dialog is still open, even if it is later cancelled.
        /// </summary>
        public void Write()
        {
            this.Model.Street = txtStreet.Text;
            this.Model.Building = txtBuilding.Text;
            this.Model.Floor = txtFloor.Text;
            this.Model.Room = txtRoom.Text;
            this.Model.Group = txtGroup.Text;
            this.Model.Postal = txtPostCode.Text;
            // Only the village selection sets LocationCode. With no village selected it becomes an
            // empty string.
            this.Model.LocationCode = (cboVillage.SelectedValue ?? string.Empty).ToString();
            this.Model.Latitute = txtLatitude.Text.ToDecimal();
            this.Model.Longtitute = txtLongtitude.Text.ToDecimal();
            this.Model.LongText = txtAddress.Text;
            this.Model.IsTextAuto = lblAddress_2.Checked;
            this.Model.ShortText = txtShortAddress.Text;
            // Level names are stored as the combo boxes' display text, not their codes.
            this.Model.Province = cboProvince.Text;
            this.Model.District = cboDistrict.Text;
            this.Model.Commune = cboCommune.Text;
            this.Model.Village = cboVillage.Text;
            this.Model.PlotOfLand = txtPlotOfLand.Text;
        }

        #endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns true when the combo box is invalid. Any earlier message is hidden first, so a
        /// corrected field loses its marker on the next check.
        /// </summary>
        private bool inValidSelected(ComboBox cbo)
        {
            Validator.HideValidation(cbo);
            if (!Validator.IsSelected(cbo, TabAlignment.Right) || cbo.SelectedValue == null)
            {
                Validator.ShowValidation(cbo, Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void AddressDialog_Load(object sender, EventArgs e)
        {
            Read();
        }

        /// <summary>
        /// Map navigation is bracketed by PreExecute and PostExecute from the base dialog, which is
        /// called with false.
        /// </summary>
        private void mapsViewer_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            PostExecute(false);
        }

        private void mapsViewer_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            PreExecute(false);
        }

        /// <summary>
        /// Latitude and Longtitude change interval
        /// </summary>
        private void txtlatlng_TextChanged(object sender, EventArgs e)
        {
            // Skips the update while mapsViewer_DocumentTitleChanged is writing coordinates, so a
            // position read from the map is not sent back to it.
            if (_locationChanging)
            {
                return;
            }

            // Delays the map update until 300 ms after the most recent coordinate edit, at
            // ApplicationIdle priority. Nothing is sent while the map is hidden.
            _debounce.Debounce(300, p =>
            {
                if (mapsViewer.Visible)
                {
                    // The non-short-circuit | runs both checks, so each invalid box shows its own
                    // message.
                    if (!txtLatitude.IsValidLatitute(TabAlignment.Right) | !txtLongtitude.IsValidLongtitute(TabAlignment.Right))
                    {
                        return;
                    }

                    var lat = txtLatitude.Text.ToDecimal();
                    var lng = txtLongtitude.Text.ToDecimal();
                    // Calls the page's update script function with the parsed latitude and
                    // longitude.
                    this.mapsViewer.Document.InvokeScript("update", new object[] {
                        lat,
                        lng
                    });
                }
            }, null, DispatcherPriority.ApplicationIdle);

            // Unlike the map update, the auto-text refresh runs on every keystroke.
            updateAutoAddressText();
        }

        /// <summary>
        /// The page signals a new position through a title change. The flag is raised around both
        /// writes so their TextChanged events skip the map update. An empty value from the map
        /// keeps the current text.
        /// </summary>
        private void mapsViewer_DocumentTitleChanged(object sender, EventArgs e)
        {
            _locationChanging = true;

            var lat = this.mapsViewer.GetLatitude();
            var lng = this.mapsViewer.GetLongitude();

            this.txtLatitude.Text = (!string.IsNullOrEmpty(lat)) ? lat : txtLatitude.Text;
            this.txtLongtitude.Text = (!string.IsNullOrEmpty(lng)) ? lng : txtLongtitude.Text;

            _locationChanging = false;
        }

        private void lblMapViewer__Click(object sender, EventArgs e)
        {
            showMaps();
        }

        /// <summary>
        /// Maximize and show Maps
        /// </summary>
        private void showMaps()
        {
            // Opening is refused while the map is already showing, or when either coordinate box
            // has text that fails validation. Two empty boxes are allowed, and the defaults from
            // Consts are used instead.
            if (this.mapsViewer.Visible)
            {
                return;
            }

            if (!string.IsNullOrEmpty(txtLatitude.Text) || !string.IsNullOrEmpty(txtLongtitude.Text))
            {
                if (!txtLatitude.IsValidLatitute(TabAlignment.Right) | !txtLongtitude.IsValidLongtitute(TabAlignment.Right))
                {
                    return;
                }
            }

            // Shows the map and maximizes the window. AddressDialog_SizeChanged undoes this when
            // the window returns to normal size.
            addressPanel.BorderColor = SystemColors.ActiveBorder;
            mapsViewer.ChangeIEVersion();
            mapsViewer.Visible = true;
            this.MaximizeBox = true;
            this.WindowState = FormWindowState.Maximized;

            // Each opening writes the HTML template to a new temp file and navigates to it.
            // Replace fills the {0} and {1} placeholders, so other braces in the template are left
            // alone.
            var tmpFile = Path.GetTempFileName();

            string lat = !string.IsNullOrEmpty(txtLatitude.Text) ? txtLatitude.Text : Consts.LATITUDE.ToString();
            string lng = !string.IsNullOrEmpty(txtLongtitude.Text) ? txtLongtitude.Text : Consts.LONGITUDE.ToString();
            string addrHtml = Domain.Resources.AddresViewer.Replace("{0}", lat).Replace("{1}", lng);
            File.WriteAllText(tmpFile, addrHtml);
            this.mapsViewer.Navigate(tmpFile);
        }

        /// <summary>
        /// Restoring the window hides the map and disables maximizing, so the map is visible only
        /// while the dialog is maximized.
        /// </summary>
        private void AddressDialog_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.MaximizeBox = false;
                addressPanel.BorderColor = Color.Transparent;
                mapsViewer.Visible = false;
            }
        }

        #endregion

        #region Other Funcitons
        public void Bind()
        {
            //DO Nothing
        }

        /// <summary>
        /// Returns true when something is invalid. The non-short-circuit | runs every check, so all
        /// failing fields show messages at once. Coordinates are checked only when at least one box
        /// has text. On failure, the map is sent behind the other controls.
        /// </summary>
        public bool InValid()
        {
            if
            (
                inValidSelected(cboProvince)
                | inValidSelected(cboDistrict)
                | inValidSelected(cboCommune)
                | inValidSelected(cboVillage)
                | !txtAddress.IsValidRequired(lblAddress_2.Text, TabAlignment.Right)
            )
            {
                mapsViewer.SendToBack();
                return true;
            }


            if (!string.IsNullOrEmpty(txtLatitude.Text) || !string.IsNullOrEmpty(txtLongtitude.Text))
            {
                if (!txtLatitude.IsValidLatitute(TabAlignment.Right) | !txtLongtitude.IsValidLongtitute(TabAlignment.Right))
                {
                    mapsViewer.SendToBack();
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// The order matters: validate, copy the controls into Model, then set DialogResult to OK,
        /// which closes the modal dialog. An invalid form leaves Model and the dialog as they are.
        /// </summary>
        public void Save()
        {
            if (InValid())
            {
                return;
            }

            this.Write();

            this.DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {

        }

        #endregion

        /// <summary>
        /// lists of textbox address information change will be updated address text
        /// </summary>
        private void lblAddress_2_CheckedChanged(object sender, EventArgs e)
        {
            // Read-only follows the checkbox before any prompt. If the user declines to replace
            // existing text, unchecking re-enters this handler with Checked false, which makes the
            // box editable again and skips generation. The outer call then returns.
            txtAddress.ReadOnly = lblAddress_2.Checked;

            if (lblAddress_2.Checked && !string.IsNullOrEmpty(txtAddress.Text))
            {
                var r = MsgBox.ShowQuestion(Resources.MsgIsAutoText, Text, false);
                if (r != DialogResult.Yes)
                {
                    lblAddress_2.Checked = false;
                    return;
                }
            }

            updateAutoAddressText();
        }

        /// <summary>
        /// With a combo box, the location code box shows that box's selected value. When auto text
        /// is on, all four levels must be selected, or the long address is cleared. Otherwise Model
        /// is refreshed and the text is composed from village up to province.
        /// </summary>
        private void updateAutoAddressText(ComboBox cbo = null)
        {
            if (cbo != null && cbo.SelectedValue != null)
            {
                txtLocationCode.ReadOnly = true;
                txtLocationCode.Text = cbo.SelectedValue.ToString();
            }

            if (lblAddress_2.Checked)
            {
                if (cboProvince.SelectedIndex == -1 || cboProvince.SelectedValue == null)
                {
                    txtAddress.Text = string.Empty;
                    return;
                }

                if (cboDistrict.SelectedIndex == -1 || cboDistrict.SelectedValue == null)
                {
                    txtAddress.Text = string.Empty;
                    return;
                }

                if (cboCommune.SelectedIndex == -1 || cboCommune.SelectedValue == null)
                {
                    txtAddress.Text = string.Empty;
                    return;
                }

                if (cboVillage.SelectedIndex == -1 || cboVillage.SelectedValue == null)
                {
                    txtAddress.Text = string.Empty;
                    return;
                }

                // Write runs first so ToLongText reads the current street, building and other
                // parts from Model.
                this.Write();

                var location = $"{cboVillage.Text} {cboCommune.Text} {cboDistrict.Text} {cboProvince.Text}";
                txtAddress.Text = Model.ToLongText(location, LocationType.Address);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, which owns the two tooltips, then lets the
        /// base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. mapsViewer starts hidden over the same area as addressPanel. The Load,
        /// SizeChanged, map icon click and button click handlers are wired here, and the rest are
        /// wired in InitEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressDialog));
            this.addressPanel = new GRAPanel();
            this.colorWithAlpha1 = new ColorWithAlpha();
            this.txtLocationCode = new System.Windows.Forms.TextBox();
            this.imgTipAddress = new System.Windows.Forms.PictureBox();
            this.imgTipShortAddress = new System.Windows.Forms.PictureBox();
            this.lblShortText = new ExLabel();
            this.txtShortAddress = new System.Windows.Forms.TextBox();
            this.lblAddress_2 = new System.Windows.Forms.CheckBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cboVillage = new System.Windows.Forms.ComboBox();
            this.cboCommune = new System.Windows.Forms.ComboBox();
            this.cboDistrict = new System.Windows.Forms.ComboBox();
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.lblMapViewer_ = new ExLabel();
            this.txtFloor = new PlaceholderTextBox();
            this.txtLatitude = new PlaceholderTextBox();
            this.txtLongtitude = new PlaceholderTextBox();
            this.txtPostCode = new PlaceholderTextBox();
            this.txtGroup = new PlaceholderTextBox();
            this.txtRoom = new PlaceholderTextBox();
            this.txtBuilding = new PlaceholderTextBox();
            this.lblStreetAndLocationCode = new ExLabel();
            this.lblBuilding = new ExLabel();
            this.lblCommuneVillage = new ExLabel();
            this.lblProvinceDistrict = new ExLabel();
            this.lblGPSLocation = new ExLabel();
            this.txtStreet = new System.Windows.Forms.TextBox();
            this.mapsViewer = new System.Windows.Forms.WebBrowser();
            this.exPanel = new Zentalia.Component.Components.ExPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new ExButtonLoading();
            this.btnOK = new ExButtonLoading();
            this.shortAddressToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.addressToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtPlotOfLand = new PlaceholderTextBox();
            this.container.SuspendLayout();
            this.addressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipShortAddress)).BeginInit();
            this.exPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // container
            // 
            this.container.Controls.Add(this.exPanel);
            this.container.Controls.Add(this.addressPanel);
            this.container.Controls.Add(this.mapsViewer);
            this.container.Size = new System.Drawing.Size(492, 414);
            this.container.Text = "container";
            // 
            // addressPanel
            // 
            this.addressPanel.BackColor = System.Drawing.Color.Transparent;
            this.addressPanel.Border = true;
            this.addressPanel.BorderColor = System.Drawing.Color.Transparent;
            this.addressPanel.Colors.Add(this.colorWithAlpha1);
            this.addressPanel.ContentPadding = new System.Windows.Forms.Padding(0);
            this.addressPanel.Controls.Add(this.txtPlotOfLand);
            this.addressPanel.Controls.Add(this.txtLocationCode);
            this.addressPanel.Controls.Add(this.imgTipAddress);
            this.addressPanel.Controls.Add(this.imgTipShortAddress);
            this.addressPanel.Controls.Add(this.lblShortText);
            this.addressPanel.Controls.Add(this.txtShortAddress);
            this.addressPanel.Controls.Add(this.lblAddress_2);
            this.addressPanel.Controls.Add(this.txtAddress);
            this.addressPanel.Controls.Add(this.cboVillage);
            this.addressPanel.Controls.Add(this.cboCommune);
            this.addressPanel.Controls.Add(this.cboDistrict);
            this.addressPanel.Controls.Add(this.cboProvince);
            this.addressPanel.Controls.Add(this.lblMapViewer_);
            this.addressPanel.Controls.Add(this.txtFloor);
            this.addressPanel.Controls.Add(this.txtLatitude);
            this.addressPanel.Controls.Add(this.txtLongtitude);
            this.addressPanel.Controls.Add(this.txtPostCode);
            this.addressPanel.Controls.Add(this.txtGroup);
            this.addressPanel.Controls.Add(this.txtRoom);
            this.addressPanel.Controls.Add(this.txtBuilding);
            this.addressPanel.Controls.Add(this.lblStreetAndLocationCode);
            this.addressPanel.Controls.Add(this.lblBuilding);
            this.addressPanel.Controls.Add(this.lblCommuneVillage);
            this.addressPanel.Controls.Add(this.lblProvinceDistrict);
            this.addressPanel.Controls.Add(this.lblGPSLocation);
            this.addressPanel.Controls.Add(this.txtStreet);
            this.addressPanel.CornerRadius = 5;
            this.addressPanel.Corners = Corners.All;
            this.addressPanel.Gradient = false;
            this.addressPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.addressPanel.GradientOffset = 1F;
            this.addressPanel.GradientSize = new System.Drawing.Size(0, 0);
            this.addressPanel.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.addressPanel.Grayscale = false;
            this.addressPanel.Image = null;
            this.addressPanel.ImageAlpha = 75;
            this.addressPanel.ImagePadding = new System.Windows.Forms.Padding(5);
            this.addressPanel.ImagePosition = ImagePositions.BottomRight;
            this.addressPanel.ImageSize = new System.Drawing.Size(48, 48);
            this.addressPanel.Location = new System.Drawing.Point(2, 3);
            this.addressPanel.Name = "addressPanel";
            this.addressPanel.Rounded = true;
            this.addressPanel.Size = new System.Drawing.Size(489, 372);
            this.addressPanel.TabIndex = 36;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 0;
            this.colorWithAlpha1.Color = System.Drawing.Color.Transparent;
            this.colorWithAlpha1.Parent = this.addressPanel;
            // 
            // txtLocationCode
            // 
            this.txtLocationCode.Location = new System.Drawing.Point(310, 83);
            this.txtLocationCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtLocationCode.Name = "txtLocationCode";
            this.txtLocationCode.Size = new System.Drawing.Size(150, 27);
            this.txtLocationCode.TabIndex = 5;
            // 
            // imgTipAddress
            // 
            this.imgTipAddress.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipAddress.Image = ((System.Drawing.Image)(resources.GetObject("imgTipAddress.Image")));
            this.imgTipAddress.Location = new System.Drawing.Point(130, 209);
            this.imgTipAddress.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipAddress.Name = "imgTipAddress";
            this.imgTipAddress.Size = new System.Drawing.Size(16, 16);
            this.imgTipAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipAddress.TabIndex = 324;
            this.imgTipAddress.TabStop = false;
            // 
            // imgTipShortAddress
            // 
            this.imgTipShortAddress.BackColor = System.Drawing.SystemColors.Window;
            this.imgTipShortAddress.Image = ((System.Drawing.Image)(resources.GetObject("imgTipShortAddress.Image")));
            this.imgTipShortAddress.Location = new System.Drawing.Point(130, 275);
            this.imgTipShortAddress.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.imgTipShortAddress.Name = "imgTipShortAddress";
            this.imgTipShortAddress.Size = new System.Drawing.Size(16, 16);
            this.imgTipShortAddress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgTipShortAddress.TabIndex = 323;
            this.imgTipShortAddress.TabStop = false;
            // 
            // lblShortText
            // 
            this.lblShortText.AutoSize = true;
            this.lblShortText.BackColor = System.Drawing.Color.Transparent;
            this.lblShortText.Location = new System.Drawing.Point(22, 274);
            this.lblShortText.Margin = new System.Windows.Forms.Padding(2);
            this.lblShortText.Name = "lblShortText";
            this.lblShortText.Required = false;
            this.lblShortText.Size = new System.Drawing.Size(104, 19);
            this.lblShortText.TabIndex = 55;
            this.lblShortText.Text = "អាសយដ្ឋាន(ទំរង់ខ្លី)";
            // 
            // txtShortAddress
            // 
            this.txtShortAddress.Location = new System.Drawing.Point(156, 272);
            this.txtShortAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtShortAddress.Multiline = true;
            this.txtShortAddress.Name = "txtShortAddress";
            this.txtShortAddress.Size = new System.Drawing.Size(304, 61);
            this.txtShortAddress.TabIndex = 17;
            // 
            // lblAddress_2
            // 
            this.lblAddress_2.AutoSize = true;
            this.lblAddress_2.Location = new System.Drawing.Point(22, 206);
            this.lblAddress_2.Name = "lblAddress_2";
            this.lblAddress_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAddress_2.Size = new System.Drawing.Size(84, 23);
            this.lblAddress_2.TabIndex = 15;
            this.lblAddress_2.Text = "អាសយដ្ឋាន";
            this.lblAddress_2.UseVisualStyleBackColor = true;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(156, 207);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(2);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(304, 61);
            this.txtAddress.TabIndex = 16;
            // 
            // cboVillage
            // 
            this.cboVillage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVillage.FormattingEnabled = true;
            this.cboVillage.Location = new System.Drawing.Point(310, 52);
            this.cboVillage.Margin = new System.Windows.Forms.Padding(2);
            this.cboVillage.Name = "cboVillage";
            this.cboVillage.Size = new System.Drawing.Size(150, 27);
            this.cboVillage.TabIndex = 3;
            // 
            // cboCommune
            // 
            this.cboCommune.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCommune.FormattingEnabled = true;
            this.cboCommune.Location = new System.Drawing.Point(156, 52);
            this.cboCommune.Margin = new System.Windows.Forms.Padding(2);
            this.cboCommune.Name = "cboCommune";
            this.cboCommune.Size = new System.Drawing.Size(150, 27);
            this.cboCommune.TabIndex = 2;
            // 
            // cboDistrict
            // 
            this.cboDistrict.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDistrict.FormattingEnabled = true;
            this.cboDistrict.Location = new System.Drawing.Point(310, 21);
            this.cboDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Size = new System.Drawing.Size(150, 27);
            this.cboDistrict.TabIndex = 1;
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.Location = new System.Drawing.Point(156, 21);
            this.cboProvince.Margin = new System.Windows.Forms.Padding(2);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(150, 27);
            this.cboProvince.TabIndex = 0;
            // 
            // lblMapViewer_
            // 
            this.lblMapViewer_.BackColor = System.Drawing.Color.Transparent;
            this.lblMapViewer_.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMapViewer_.Font = new System.Drawing.Font("Marlett", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMapViewer_.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblMapViewer_.Image = global::Zentalia.Component.Properties.Resources.map_point;
            this.lblMapViewer_.Location = new System.Drawing.Point(462, 177);
            this.lblMapViewer_.Margin = new System.Windows.Forms.Padding(0, 0, 3, 4);
            this.lblMapViewer_.Name = "lblMapViewer_";
            this.lblMapViewer_.Required = false;
            this.lblMapViewer_.Size = new System.Drawing.Size(17, 24);
            this.lblMapViewer_.TabIndex = 13;
            this.lblMapViewer_.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMapViewer_.Click += new System.EventHandler(this.lblMapViewer__Click);
            // 
            // txtFloor
            // 
            this.txtFloor.Location = new System.Drawing.Point(310, 114);
            this.txtFloor.Margin = new System.Windows.Forms.Padding(2);
            this.txtFloor.Name = "txtFloor";
            this.txtFloor.PlaceHolder = "ជាន់ទី";
            this.txtFloor.Size = new System.Drawing.Size(73, 27);
            this.txtFloor.TabIndex = 8;
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(156, 176);
            this.txtLatitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.PlaceHolder = "រយៈទទឹង";
            this.txtLatitude.Size = new System.Drawing.Size(150, 27);
            this.txtLatitude.TabIndex = 12;
            this.txtLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLongtitude
            // 
            this.txtLongtitude.Location = new System.Drawing.Point(310, 176);
            this.txtLongtitude.Margin = new System.Windows.Forms.Padding(2);
            this.txtLongtitude.Name = "txtLongtitude";
            this.txtLongtitude.PlaceHolder = "រយៈបណ្តោយ";
            this.txtLongtitude.Size = new System.Drawing.Size(150, 27);
            this.txtLongtitude.TabIndex = 13;
            this.txtLongtitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(310, 145);
            this.txtPostCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.PlaceHolder = "កូដប្រៃសណីយ៍";
            this.txtPostCode.Size = new System.Drawing.Size(150, 27);
            this.txtPostCode.TabIndex = 11;
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(156, 145);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(2);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.PlaceHolder = "ក្រុមទី";
            this.txtGroup.Size = new System.Drawing.Size(150, 27);
            this.txtGroup.TabIndex = 10;
            // 
            // txtRoom
            // 
            this.txtRoom.Location = new System.Drawing.Point(387, 114);
            this.txtRoom.Margin = new System.Windows.Forms.Padding(2);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.PlaceHolder = "បន្ទប់លេខ";
            this.txtRoom.Size = new System.Drawing.Size(73, 27);
            this.txtRoom.TabIndex = 9;
            // 
            // txtBuilding
            // 
            this.txtBuilding.Location = new System.Drawing.Point(233, 114);
            this.txtBuilding.Margin = new System.Windows.Forms.Padding(2);
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.PlaceHolder = "ផ្ទះលេខ";
            this.txtBuilding.Size = new System.Drawing.Size(73, 27);
            this.txtBuilding.TabIndex = 7;
            // 
            // lblStreetAndLocationCode
            // 
            this.lblStreetAndLocationCode.AutoSize = true;
            this.lblStreetAndLocationCode.BackColor = System.Drawing.Color.Transparent;
            this.lblStreetAndLocationCode.Location = new System.Drawing.Point(22, 87);
            this.lblStreetAndLocationCode.Margin = new System.Windows.Forms.Padding(2);
            this.lblStreetAndLocationCode.Name = "lblStreetAndLocationCode";
            this.lblStreetAndLocationCode.Required = false;
            this.lblStreetAndLocationCode.Size = new System.Drawing.Size(101, 19);
            this.lblStreetAndLocationCode.TabIndex = 53;
            this.lblStreetAndLocationCode.Text = "ផ្លូវ / លេខកូដទីតាំង";
            // 
            // lblBuilding
            // 
            this.lblBuilding.AutoSize = true;
            this.lblBuilding.BackColor = System.Drawing.Color.Transparent;
            this.lblBuilding.Location = new System.Drawing.Point(22, 118);
            this.lblBuilding.Margin = new System.Windows.Forms.Padding(2);
            this.lblBuilding.Name = "lblBuilding";
            this.lblBuilding.Required = false;
            this.lblBuilding.Size = new System.Drawing.Size(26, 19);
            this.lblBuilding.TabIndex = 52;
            this.lblBuilding.Text = "ផ្ទះ";
            this.lblBuilding.Visible = false;
            // 
            // lblCommuneVillage
            // 
            this.lblCommuneVillage.AutoSize = true;
            this.lblCommuneVillage.BackColor = System.Drawing.Color.Transparent;
            this.lblCommuneVillage.Location = new System.Drawing.Point(22, 56);
            this.lblCommuneVillage.Margin = new System.Windows.Forms.Padding(2);
            this.lblCommuneVillage.Name = "lblCommuneVillage";
            this.lblCommuneVillage.Required = true;
            this.lblCommuneVillage.Size = new System.Drawing.Size(49, 19);
            this.lblCommuneVillage.TabIndex = 49;
            this.lblCommuneVillage.Text = "ឃុំ / ភូមិ";
            // 
            // lblProvinceDistrict
            // 
            this.lblProvinceDistrict.AutoSize = true;
            this.lblProvinceDistrict.BackColor = System.Drawing.Color.Transparent;
            this.lblProvinceDistrict.Location = new System.Drawing.Point(22, 25);
            this.lblProvinceDistrict.Margin = new System.Windows.Forms.Padding(2);
            this.lblProvinceDistrict.Name = "lblProvinceDistrict";
            this.lblProvinceDistrict.Required = true;
            this.lblProvinceDistrict.Size = new System.Drawing.Size(65, 19);
            this.lblProvinceDistrict.TabIndex = 50;
            this.lblProvinceDistrict.Text = "ខេត្ត / ស្រុក";
            // 
            // lblGPSLocation
            // 
            this.lblGPSLocation.AutoSize = true;
            this.lblGPSLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblGPSLocation.Location = new System.Drawing.Point(22, 180);
            this.lblGPSLocation.Margin = new System.Windows.Forms.Padding(2);
            this.lblGPSLocation.Name = "lblGPSLocation";
            this.lblGPSLocation.Required = false;
            this.lblGPSLocation.Size = new System.Drawing.Size(68, 19);
            this.lblGPSLocation.TabIndex = 51;
            this.lblGPSLocation.Text = "ទីតាំងផែនទី";
            // 
            // txtStreet
            // 
            this.txtStreet.Location = new System.Drawing.Point(156, 83);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(2);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(150, 27);
            this.txtStreet.TabIndex = 4;
            // 
            // mapsViewer
            // 
            this.mapsViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapsViewer.Location = new System.Drawing.Point(1, 1);
            this.mapsViewer.Margin = new System.Windows.Forms.Padding(0);
            this.mapsViewer.MinimumSize = new System.Drawing.Size(20, 20);
            this.mapsViewer.Name = "mapsViewer";
            this.mapsViewer.ScriptErrorsSuppressed = true;
            this.mapsViewer.ScrollBarsEnabled = false;
            this.mapsViewer.Size = new System.Drawing.Size(489, 374);
            this.mapsViewer.TabIndex = 37;
            this.mapsViewer.Visible = false;
            // 
            // exPanel
            // 
            this.exPanel.BackColor = System.Drawing.Color.Transparent;
            this.exPanel.Controls.Add(this.flowLayoutPanel3);
            this.exPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.exPanel.Location = new System.Drawing.Point(1, 377);
            this.exPanel.Name = "exPanel";
            this.exPanel.Padding = new System.Windows.Forms.Padding(2);
            this.exPanel.Size = new System.Drawing.Size(490, 36);
            this.exPanel.TabIndex = 38;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnClose);
            this.flowLayoutPanel3.Controls.Add(this.btnOK);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(486, 32);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DefaultImage = null;
            this.btnClose.Executing = false;
            this.btnClose.Location = new System.Drawing.Point(409, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.ShortcutAligment = ExButtonLoading.Aligment.Horizontal;
            this.btnClose.ShortcutText = null;
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "បិទ";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DefaultImage = null;
            this.btnOK.Executing = false;
            this.btnOK.Location = new System.Drawing.Point(305, 3);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.ShortcutAligment = ExButtonLoading.Aligment.Horizontal;
            this.btnOK.ShortcutText = null;
            this.btnOK.Size = new System.Drawing.Size(100, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "យល់ព្រម";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // shortAddressToolTip
            // 
            this.shortAddressToolTip.IsBalloon = true;
            this.shortAddressToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // addressToolTip
            // 
            this.addressToolTip.IsBalloon = true;
            this.addressToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtPlotOfLand
            // 
            this.txtPlotOfLand.Location = new System.Drawing.Point(156, 114);
            this.txtPlotOfLand.Margin = new System.Windows.Forms.Padding(2);
            this.txtPlotOfLand.Name = "txtPlotOfLand";
            this.txtPlotOfLand.PlaceHolder = "ក្បាលដី";
            this.txtPlotOfLand.Size = new System.Drawing.Size(73, 27);
            this.txtPlotOfLand.TabIndex = 6;
            // 
            // AddressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 435);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "AddressDialog";
            this.Text = "អាសយដ្ឋាន";
            this.Load += new System.EventHandler(this.AddressDialog_Load);
            this.SizeChanged += new System.EventHandler(this.AddressDialog_SizeChanged);
            this.container.ResumeLayout(false);
            this.addressPanel.ResumeLayout(false);
            this.addressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTipShortAddress)).EndInit();
            this.exPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GRAPanel addressPanel;
        private ColorWithAlpha colorWithAlpha1;
        private System.Windows.Forms.ComboBox cboVillage;
        private System.Windows.Forms.ComboBox cboCommune;
        private System.Windows.Forms.ComboBox cboDistrict;
        private System.Windows.Forms.ComboBox cboProvince;
        private ExLabel lblMapViewer_;
        private PlaceholderTextBox txtFloor;
        private PlaceholderTextBox txtLatitude;
        private PlaceholderTextBox txtLongtitude;
        private PlaceholderTextBox txtPostCode;
        private PlaceholderTextBox txtGroup;
        private PlaceholderTextBox txtRoom;
        private PlaceholderTextBox txtBuilding;
        private ExLabel lblStreetAndLocationCode;
        private ExLabel lblBuilding;
        private ExLabel lblCommuneVillage;
        private ExLabel lblProvinceDistrict;
        private ExLabel lblGPSLocation;
        private System.Windows.Forms.TextBox txtStreet;
        /// <summary>
        /// Hidden until showMaps. It hosts the temp HTML page and exchanges coordinates with it
        /// through its script update call and its title changes.
        /// </summary>
        private System.Windows.Forms.WebBrowser mapsViewer;
        private Zentalia.Component.Components.ExPanel exPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private ExButtonLoading btnClose;
        private ExButtonLoading btnOK;
        private System.Windows.Forms.TextBox txtAddress;
        /// <summary>
        /// A CheckBox. When it is checked, txtAddress is read-only and filled by
        /// updateAutoAddressText.
        /// </summary>
        private System.Windows.Forms.CheckBox lblAddress_2;
        private ExLabel lblShortText;
        private System.Windows.Forms.TextBox txtShortAddress;
        private System.Windows.Forms.PictureBox imgTipAddress;
        private System.Windows.Forms.PictureBox imgTipShortAddress;
        private System.Windows.Forms.ToolTip shortAddressToolTip;
        private System.Windows.Forms.ToolTip addressToolTip;
        /// <summary>
        /// Read-only. It shows the code of the most recently chosen or deepest preselected location
        /// level.
        /// </summary>
        private System.Windows.Forms.TextBox txtLocationCode;
        private PlaceholderTextBox txtPlotOfLand;

        #endregion
    }
}
