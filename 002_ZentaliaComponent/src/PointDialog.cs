/*
 * Edits an Address through cascading province, district, commune and village combo boxes, latitude
 * and longitude boxes, a free-text address and an optional embedded map. On load, Read fetches the
 * province list and the model's ancestor chain off the UI thread, falling back to a temporary
 * address, fills the controls and only then calls InitEvent, so setting the initial values fires
 * none of the handlers. After that, changing a parent combo reloads the next level, and any
 * selection or coordinate change rebuilds the long address text while auto text is on. The map and
 * the coordinate boxes update each other, with a flag that stops echoes. Save validates, copies
 * the controls into Model through Write and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Helpers;
using Zentalia.Domain.Models;
using Resources = Zentalia.Domain.Resources;

namespace Zentalia.Component
{
    public partial class PointDialog : ExDialog, ILongDialog<Address>
    {
        public GeneralProcess Flag { get; set; } = GeneralProcess.Add;

        /// <summary>
        /// Fallback location used by Read when Model's own location code resolves to no ancestors;
        /// the constructor defaults it to the current branch's address.
        /// </summary>
        private Address _tmpAddress;
        private LocationType _locationType;

        /// <summary>
        /// A null objAddress becomes a new empty Address, so Read and Write can always dereference
        /// Model.
        /// </summary>
        public PointDialog(Address objAddress, LocationType locationType, Address tmpAddress = null)
        {
            InitializeComponent();
            _locationType = locationType;
            Text = Domain.Resources.Location;
            Model = objAddress ?? new Address();
            _tmpAddress = tmpAddress ?? ShareAPI.Instance.Branch.Address;
        }

        public Address Model { get; set; }
        /// <summary>
        /// Called from the Load handler; the RunAsync lambda fills provinces and alls through
        /// captured variables and returns the ancestor chain used to preselect each level.
        /// </summary>
        public async void Read()
        {
            List<Location> provinces = new List<Location>();
            List<Location> alls = new List<Location>();
            List<Location> addresses = await this.RunAsync(() =>
            {
                provinces = LocationAPI.Instance.Get(LocationLevel.Province, "KH");

                // A null location code is passed as an empty string, which here is expected to
                // give no ancestors and so sends control to the fallback branch.
                var addresses = LocationAPI.Instance.GetAncestor(Model.LocationCode ?? string.Empty);
                string parentCode = string.Empty;
                // Fallback path: only the province and district of the fallback address are kept,
                // and villages are dropped from alls, so commune and village start unselected.
                if (!addresses.Any())
                {
                    // The constructor's fallback can itself be null, so an empty Address stands in
                    // to keep the code lookups from dereferencing null.
                    _tmpAddress = _tmpAddress == null ? new Address() : _tmpAddress;
                    parentCode = _tmpAddress.LocationCode;
                    addresses = LocationAPI.Instance.GetAncestor(_tmpAddress.LocationCode ?? string.Empty).Where(x => x.LocationLevel == LocationLevel.Province || x.LocationLevel == LocationLevel.District).ToList();
                    alls = LocationAPI.Instance.BindingOf(_tmpAddress?.LocationCode ?? string.Empty).Where(x => x.LocationLevel != LocationLevel.Village).ToList();
                }
                else
                {
                    parentCode = Model.LocationCode;
                    // The lists returned by BindingOf for the model's code fill the district,
                    // commune and village combo boxes further down.
                    alls = LocationAPI.Instance.BindingOf(Model.LocationCode);
                    if (alls.Any())
                    {
                        List<Location> childs = new List<Location>();
                        // Only the first missing level is loaded, as children of the model's own
                        // code: for example, a code whose lists stop at district gets its communes
                        // added, so the next combo has choices.
                        if (!alls.Any(x => x.LocationLevel == LocationLevel.District)) { childs = LocationAPI.Instance.Get(LocationLevel.District, parentCode); }
                        else if (!alls.Any(x => x.LocationLevel == LocationLevel.Commune)) { childs = LocationAPI.Instance.Get(LocationLevel.Commune, parentCode); }
                        else if (!alls.Any(x => x.LocationLevel == LocationLevel.Village)) { childs = LocationAPI.Instance.Get(LocationLevel.Village, parentCode); }
                        if (childs.Any()) { alls.AddRange(childs); }
                    }
                }
                return addresses;
            });
            
            // The province list is bound on every path, even when no ancestors were found.
            cboProvince.SetDataSource(provinces, string.Empty, string.Format(Resources.Choose_, $" {Resources.Province}"));
          
            // With no ancestors from either the model or the fallback, the lower combo boxes keep
            // their designer state and only provinces can be chosen.
            if (addresses != null && addresses.Any())
            {
                cboDistrict.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.District), string.Empty, string.Format(Resources.Choose_, $" {Resources.District}"));
                cboCommune.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.Commune), string.Empty, string.Format(Resources.Choose_, $" {Resources.Commune}"));
                cboVillage.SetDataSource(alls.Where(x => x.LocationLevel == LocationLevel.Village), string.Empty, string.Format(Resources.Choose_, $" {Resources.Village}"));

                // Each level is picked by LocationLevel, so a missing level simply leaves that
                // combo on its placeholder.
                var p = addresses.FirstOrDefault(x => x.LocationLevel == LocationLevel.Province);
                var d = addresses.FirstOrDefault(x => x.LocationLevel == LocationLevel.District);
                var c = addresses.FirstOrDefault(x => x.LocationLevel == LocationLevel.Commune);
                var v = addresses.FirstOrDefault(x => x.LocationLevel == LocationLevel.Village);
                if (p != null) cboProvince.SelectedValue = p.Code;
                if (d != null) cboDistrict.SelectedValue = d.Code;
                if (c != null) cboCommune.SelectedValue = c.Code;
                if (v != null) cboVillage.SelectedValue = v.Code;
            }

            // Coordinates are shown in the helper's N7E decimal format.
            txtLatitude.Text = Parse.ToString(Model.Latitute, FormatHelper.Decimal[FormatHelper.DecimalType.N7E]).ToString();
            txtLongtitude.Text = Parse.ToString(Model.Longtitute, FormatHelper.Decimal[FormatHelper.DecimalType.N7E]).ToString();
            txtAddress.Text = Model.LongText;
            // Restoring the flag before InitEvent means the overwrite confirmation in
            // lblAddress_2_CheckedChanged does not appear on load.
            lblAddress_2.Checked = Model.IsTextAuto;
            txtAddress.ReadOnly = lblAddress_2.Checked;
            InitEvent();
        }
        /// <summary>
        /// Precondition: cboVillage must hold a value, because SelectedValue.ToString() throws on
        /// null; Save ensures this through InValid and updateAutoAddressText checks it first. The
        /// detail fields are blanked, so the stored address is the village code, coordinates and
        /// texts.
        /// </summary>
        public void Write()
        {
            Model.Street = string.Empty;
            Model.Room = string.Empty;
            Model.Building = string.Empty;
            Model.Postal = string.Empty;
            Model.Group = string.Empty;
            Model.Floor = string.Empty;

            // Only the village code is stored, as the single location code for the whole chain.
            Model.LocationCode = cboVillage.SelectedValue.ToString();
            Model.Latitute = Parse.ToDecimal(txtLatitude.Text);
            Model.Longtitute = Parse.ToDecimal(txtLongtitude.Text);
            // Trim removes the separating space when one of the two names is blank.
            Model.ShortText = $"{cboVillage.Text} {cboCommune.Text}".Trim();
            Model.LongText = txtAddress.Text;
            Model.IsTextAuto = lblAddress_2.Checked;
        }
        /// <summary>
        /// Runs once at the end of Read. The map's Navigating and Navigated events bracket page
        /// loads with PreExecute and PostExecute, and its title changes bring coordinates back into
        /// the text boxes.
        /// </summary>
        public void InitEvent()
        {
            txtLatitude.RegisterEnglishInputWith(txtLongtitude);
            txtLatitude.RegisterKeyEnterNextControlWith(txtLongtitude);
            cboProvince.SelectedIndexChanged += cboProvince_SelectedIndexChanged;
            cboDistrict.SelectedIndexChanged += cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged += cboCommune_SelectedIndexChanged;
            cboVillage.SelectedIndexChanged += cboVillage_SelectedIndexChanged;
            lblAddress_2.CheckedChanged += lblAddress_2_CheckedChanged;

            txtLatitude.TextChanged += txtlatlng_TextChanged;
            txtLongtitude.TextChanged += txtlatlng_TextChanged;

            mapsViewer.DocumentTitleChanged += mapsViewer_DocumentTitleChanged;
            mapsViewer.Navigating += mapsViewer_Navigating;
            mapsViewer.Navigated += mapsViewer_Navigated;
        }

        private void cboVillage_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateAutoAddressText();
        }

        /// <summary>
        /// ReadOnly follows the box at once. Declining the prompt unchecks the box, which runs this
        /// handler again with Checked false: the text becomes editable and updateAutoAddressText
        /// does nothing, so the typed text survives.
        /// </summary>
        private void lblAddress_2_CheckedChanged(object sender, EventArgs e)
        {
            txtAddress.ReadOnly = lblAddress_2.Checked;
            if (lblAddress_2.Checked && (!String.IsNullOrEmpty(txtAddress.Text)))
            {
                if (MsgBox.ShowQuestion(Properties.Resources.MsgIsAutoText, Text, false) != DialogResult.Yes)
                {
                    lblAddress_2.Checked = false;
                    return;
                }
            }
            updateAutoAddressText();
        }

        /// <summary>
        /// A cleared commune empties the village list; otherwise villages are reloaded for the
        /// chosen commune before the auto text is rebuilt.
        /// </summary>
        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCommune.SelectedValue == null)
            {
                cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Resources.Choose_, $" {Resources.Village}"));
                return;
            }
            await BindLocation(cboVillage, LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Resources.Choose_, $" {Resources.Village}"));
            updateAutoAddressText();
        }

        private async void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedValue == null)
            {
                cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Resources.Choose_, $" {Resources.Commune}"));
                return;
            }
            await BindLocation(cboCommune, LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Resources.Choose_, $" {Resources.Commune}"));
            updateAutoAddressText();
        }

        /// <summary>
        /// Each parent handler rebinds only its direct child; if the rebinding changes that child's
        /// selection, the child's own handler carries the cascade further down.
        /// </summary>
        private async void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Resources.Choose_, $" {Resources.District}"));
                return;
            }
            await BindLocation(cboDistrict, LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Resources.Choose_, $" {Resources.District}"));
            updateAutoAddressText();
        }

        /// <summary>
        /// Loads the children of parentCode at the given level through RunAsync and binds them with
        /// the placeholder text in choose.
        /// </summary>
        private async Task BindLocation(ComboBox cbo, LocationLevel level, string parentCode, string choose)
        {
            List<Location> dataSource = await this.RunAsync(() =>
            {
                return LocationAPI.Instance.Get(level, parentCode);
            });

            cbo.SetDataSource(dataSource, choose: choose);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The non-short-circuit | runs every check, so each invalid combo shows its own message,
        /// not just the first. The map is sent behind the address panel so the marked fields are
        /// visible. Blank coordinates are allowed, but once either box has text both are validated.
        /// </summary>
        public bool InValid()
        {
            if (inValidSelected(cboProvince) | inValidSelected(cboDistrict) | inValidSelected(cboCommune) | inValidSelected(cboVillage))
            {
                mapsViewer.SendToBack();
                return true;
            }

            if (!String.IsNullOrEmpty(txtLatitude.Text) || !String.IsNullOrEmpty(txtLongtitude.Text))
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
        /// Any old message is hidden first, so a combo that is now valid loses its mark. A
        /// placeholder selection leaves SelectedValue null and counts as invalid.
        /// </summary>
        private bool inValidSelected(ComboBox cbo)
        {
            cbo.HideValidation();
            if (!cbo.IsSelected(TabAlignment.Right) || cbo.SelectedValue == null)
            {
                cbo.ShowValidation(Domain.Resources.MsgPleaseSelectValue, TabAlignment.Right);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Model is left unchanged on Cancel because Write is never called.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void PointDialog_Load(object sender, EventArgs e)
        {
            Read();
        }

        private void mapsViewer_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            PostExecute(false);
        }

        private void mapsViewer_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            PreExecute(false);
        }

        /// <summary>
        /// Raised while the map writes coordinates into the text boxes, so txtlatlng_TextChanged
        /// does not send the same values back to the map.
        /// </summary>
        bool _locationChanging = false;
        private void mapsViewer_DocumentTitleChanged(object sender, EventArgs e)
        {
            _locationChanging = true;

            // A value the map does not supply comes back empty, and the current text in that box
            // is kept.
            String lat = mapsViewer.GetLatitude();
            String lng = mapsViewer.GetLongitude();

            txtLatitude.Text = !String.IsNullOrEmpty(lat) ? lat : txtLatitude.Text;
            txtLongtitude.Text = !String.IsNullOrEmpty(lng) ? lng : txtLongtitude.Text;
            _locationChanging = false;
        }

        DebounceDispatcher _debounce = new DebounceDispatcher();
        /// <summary>
        /// Map updates are debounced by 300 ms, so a burst of keystrokes sends one "update" script
        /// call after typing pauses, and only when the map is visible and both values are valid.
        /// The auto text is rebuilt on every change, because Write copies the coordinates into the
        /// model it reads.
        /// </summary>
        private void txtlatlng_TextChanged(object sender, EventArgs e)
        {
            if (_locationChanging) return;
            _debounce.Debounce(300, (p) =>
            {
                if (mapsViewer.Visible)
                {
                    if (!txtLatitude.IsValidLatitute(TabAlignment.Right) | !txtLongtitude.IsValidLongtitute(TabAlignment.Right)) return;
                    decimal latitude = Parse.ToDecimal(txtLatitude.Text);
                    decimal longitude = Parse.ToDecimal(txtLongtitude.Text);
                    mapsViewer.Document.InvokeScript("update", new object[] { latitude, longitude });
                }
            });
            updateAutoAddressText();
        }

        private void lblMapViewer__Click(object sender, EventArgs e)
        {
            showMaps();
        }

        /// <summary>
        /// Does nothing if the map is already open, or if a typed coordinate is invalid. Otherwise
        /// it maximizes the window and shows the map; going back to Normal size hides it again in
        /// PointDialog_SizeChanged.
        /// </summary>
        private void showMaps()
        {
            if (mapsViewer.Visible) return;
            if (!String.IsNullOrEmpty(txtLatitude.Text) || !String.IsNullOrEmpty(txtLongtitude.Text))
            {
                if (!txtLatitude.IsValidLatitute(TabAlignment.Right) | !txtLongtitude.IsValidLongtitute(TabAlignment.Right)) return;
            }

            addressPanel.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            mapsViewer.ChangeIEVersion();
            MaximizeBox = true;
            mapsViewer.Visible = true;
            WindowState = FormWindowState.Maximized;

            // GetTempFileName creates a new empty file on each call, so every opening of the map
            // writes a fresh page.
            string tempPath = Path.GetTempFileName();
            // Empty boxes fall back to Consts.LATITUDE and Consts.LONGITUDE, so the map always has
            // a center.
            string latitude = !String.IsNullOrEmpty(txtLatitude.Text) ? txtLatitude.Text : Consts.LATITUDE.ToString();
            string longitude = !String.IsNullOrEmpty(txtLongtitude.Text) ? txtLongtitude.Text : Consts.LONGITUDE.ToString();
            // Replace fills only the literal {0} and {1} markers, leaving any other braces in the
            // template untouched, unlike String.Format.
            string html = Domain.Resources.AddresViewer.Replace("{0}", latitude).Replace("{1}", longitude);
            File.WriteAllText(tempPath, html);
            mapsViewer.Navigate(tempPath);
        }

        public void Bind()
        {
             
        }

        /// <summary>
        /// The order matters: InValid guarantees a selected village before Write reads it, and
        /// DialogResult is set only after Model holds the new values.
        /// </summary>
        public void Save()
        {
            if (InValid()) return;
            Write();
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog()
        {
            Guid primaryOwner = Guid.NewGuid();
        }

        /// <summary>
        /// Leaving the maximized state turns maximize off and hides the map, so it can be reopened
        /// only through the map label.
        /// </summary>
        private void PointDialog_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.MaximizeBox = false;
                addressPanel.BorderColor = System.Drawing.Color.Transparent;
                mapsViewer.Visible = false;
            }
        }

        /// <summary>
        /// Only runs while auto text is on; if any of the four levels is unselected, the text is
        /// cleared instead of built from a partial chain.
        /// </summary>
        private void updateAutoAddressText() {
            if (lblAddress_2.Checked) {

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

                // Write copies the current selections and coordinates into a temporary Model, so
                // ToLongText reads them from there and the given address stays as it is until Save.
                Address model = Model;
                Model = new Address();
                Write();
                // Names run from smallest to largest, village first and province last, joined by
                // single spaces.
                string region = String.Join(" ", new List<string> { cboVillage.Text, cboCommune.Text, cboDistrict.Text, cboProvince.Text });
                string longText = Model.ToLongText(region, LocationType.Address);
                Model = model;
                txtAddress.Text = longText;
            }
        }
    }
}
