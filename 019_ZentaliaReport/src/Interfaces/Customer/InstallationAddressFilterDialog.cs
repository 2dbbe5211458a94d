/*
 * Lets the user narrow a report by installation address using a province, district, commune and
 * village drop-down chain plus a street text box. Choosing a value at one level fetches the next
 * level's entries through LocationAPI, keyed by the chosen parent code. The province list loads on
 * Load. OK validates all four combos. Closing copies the deepest chosen location and the trimmed
 * street into the public properties for the caller to read.
 */
using Zentalia.Base.Helpers;
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain;
namespace Zentalia.Report.Interfaces.Customer
{
    public partial class InstallationAddressFilterDialog : ExDialog, IDialog 
    {
        #region Public properties
        public GeneralProcess Flag { get; set; }
        public string LocationCode { get; set; } = "";
        public string Street { get; set; } = "";
        /// <summary>
        /// Starts as the same all-provinces caption that Load gives the province combo as its
        /// choose text, so a caller reading it before any close gets matching text.
        /// </summary>
        public string LocationText { get; set; } = string.Format(Resources.All_, " " + Resources.Province);
        private bool isLoaded = false;
        /// <summary>
        /// Instant reads _instant.Value in its own initializer, so the shared dialog is built
        /// during static initialization rather than on first use of Instant.
        /// </summary>
        private static Lazy<InstallationAddressFilterDialog> _instant =
            new Lazy<InstallationAddressFilterDialog>(() => new InstallationAddressFilterDialog());
        public static InstallationAddressFilterDialog Instant { get; set; } = _instant.Value;
        #endregion

        #region Constructor
        public InstallationAddressFilterDialog()
        {
            // InitializeComponent must run first, because InitEvent sets properties on the combos
            // it creates and subscribes to their events.
            InitializeComponent();
            Bind();
            InitEvent();
        }
        #endregion

        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no commune value, the village combo gets an empty list and only the
            // all-villages caption, so villages from an earlier commune are not left behind.
            if (cboCommune.SelectedValue == null) cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Resources.All_, " " + Resources.Village));
            else
            {
                await BindLocation(cboVillage, LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Resources.All_, " " + Resources.Village));
            }
        }

        async void cboDistrict_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboDistrict.SelectedValue == null) cboCommune.SetDataSource(new List<Location>(), string.Empty,string.Format(Resources.All_, " " + Resources.Commune));
            else
            {
                await BindLocation(cboCommune, LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Resources.All_, " " + Resources.Commune));
            }
        }

        async void cboProvince_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboProvince.SelectedValue == null) cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Resources.All_, " " + Resources.District));
            else 
            {
                await BindLocation(cboDistrict, LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Resources.All_, " " + Resources.District)); 
            }
        }
        /// <summary>
        /// Fetches the child level's locations for parentCode through RunAsync and binds them with
        /// choose as the caption entry. Each of the three SelectedIndexChanged handlers calls this
        /// for the level below its own.
        /// </summary>
        private async Task BindLocation(ComboBox cbo,LocationLevel level,  string parentCode, string choose)
        {
            var location = await this.RunAsync(() => Zentalia.Base.Logics.LocationAPI.Instance.Get(level, parentCode));
            cbo.SetDataSource(location, choose: choose);
        }
        public void InitEvent()
        {
            cboProvince.ItemHeight = cboDistrict.ItemHeight = cboCommune.ItemHeight = cboVillage.ItemHeight = 25;
            this.cboProvince.SelectedIndexChanged += new System.EventHandler(this.cboProvince_SelectedIndexChanged);
            this.cboDistrict.SelectedIndexChanged += new System.EventHandler(this.cboDistrict_SelectedIndexChanged);
            this.cboCommune.SelectedIndexChanged += new System.EventHandler(this.cboCommune_SelectedIndexChanged);
        }
        private void Bind()
        {
        }
        public void Read()
        {
        }
        public void Write()
        {
        }
        void IDialog.Bind()
        {
        }
        public bool InValid()
        {
            // Single | rather than || evaluates all four IsSelected calls even after one fails, so
            // every combo is checked. Any failure makes the selection invalid.
            if (
                !cboProvince.IsSelected(TabAlignment.Right) |
                !cboDistrict.IsSelected(TabAlignment.Right) |
                !cboCommune.IsSelected(TabAlignment.Right) |
                !cboVillage.IsSelected(TabAlignment.Right)
                )
            {
                return true;
            }
            return false;
        }
        public void Save()
        {
            // When invalid, DialogResult is left unchanged and the modal dialog stays open.
            if (InValid()) return;
            DialogResult = DialogResult.OK;
        }
        public void ViewChangeLog()
        {
        }


        private async void InstallationAddressFilterDialog_Load(object sender, EventArgs e)
        {
            // isLoaded keeps a repeated Load on the same instance from fetching and rebinding the
            // provinces again.
            if (!isLoaded)
            {
                // Provinces are the top level, so they are fetched with a fixed parent code rather
                // than a selected value.
                var provinces = await this.RunAsync(() => Zentalia.Base.Logics.LocationAPI.Instance.Get(LocationLevel.Province, "KH"));
                if (provinces != null)
                {
                    cboProvince.SetDataSource(provinces, "", string.Format(Resources.All_, " " + Resources.Province));
                }
                isLoaded = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Validation runs in Save, so an invalid selection keeps the dialog open on OK, while
        /// the close box still closes it. Every close rebuilds the outputs
        /// from the current controls.
        /// </summary>
        private void InstallationAddressFilterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.LocationCode = "";
            this.Street = this.txtStreet.Text.Trim();
            this.LocationText = cboProvince.Text;

            // Checks from the deepest level upward and keeps the first level that has a value.
            // Example: with province and district chosen and commune and village null,
            // LocationText becomes the district's text and LocationCode the district's value. With
            // nothing chosen, LocationCode stays empty and LocationText is the province combo's
            // text.
            if (cboVillage.SelectedValue != null)
            {
                LocationText = cboVillage.Text;
                LocationCode = cboVillage.SelectedValue.ToString();
            }
            else if (cboCommune.SelectedValue != null)
            {
                LocationText = cboCommune.Text;
                LocationCode = cboCommune.SelectedValue.ToString();
            }
            else if (cboDistrict.SelectedValue != null)
            {
                LocationText = cboDistrict.Text;
                LocationCode = cboDistrict.SelectedValue.ToString();
            }
            else if (cboProvince.SelectedValue != null)
            {
                LocationText = cboProvince.Text;
                LocationCode = cboProvince.SelectedValue.ToString();
            }
        }
    }
}
