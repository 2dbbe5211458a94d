/*
 * Lets the user pick a location from four chained drop-down lists (province, district, commune and
 * village) and hands the choice back through public properties when the form closes. Load fills
 * the province list once per instance. Each selection change fetches the children of the chosen
 * code through LocationAPI and fills the next list, or empties that list when nothing is chosen.
 * The OK button runs Save, which keeps the form open until every level passes the selection check,
 * then sets DialogResult. FormClosing copies the deepest selected code and the display texts into
 * the result properties for the caller to read.
 */
using Zentalia.Base.Helpers;
using Zentalia.Base.Logics;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.Domain.Models;
using System;
using System.Windows.Forms;
using static Zentalia.Component.ExButtonLoading;
using System.Collections.Generic;
using Zentalia.Domain;

namespace Zentalia.DI.Interfaces
{
    public partial class SelectLocationDialog : Component.ExDialog , IDialog
    {
        /// <summary>
        /// Reading _instant.Value in the initializer of Instant creates the shared instance as soon
        /// as the type is initialized. The public setter lets a caller replace what Instant
        /// returns.
        /// </summary>
        private static readonly Lazy<SelectLocationDialog> _instant = new Lazy<SelectLocationDialog>(() => new SelectLocationDialog());
        public static SelectLocationDialog Instant { set; get; } = _instant.Value;
        /// <summary>
        /// Limits the province fetch to the first Load of each instance that lists them.
        /// </summary>
        private bool isLoaded;

        public GeneralProcess Flag { set; get; }
        /// <summary>
        /// Stays empty until FormClosing writes the code of the deepest selected level.
        /// </summary>
        public string LocationCode { set; get; } = "";
        /// <summary>
        /// Starts as the same formatted all-provinces caption that Load gives the province list's
        /// empty choice.
        /// </summary>
        public string LocationText { set; get; } = string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province);
        public string Street { set; get; } = "";
        /// <summary>
        /// Only FormClosing sets this, and only when a commune or village is selected; otherwise it
        /// keeps its earlier value.
        /// </summary>
        public string CommuneText { get; set; }
        public string VillageText { get; set; }

        public SelectLocationDialog()
        {
            // The designer controls must exist before Bind and InitEvent touch the combo boxes.
            InitializeComponent();

            Bind();
            InitEvent();
        }

     

        /// <summary>
        /// Third link of the cascade. A commune code fills the village list with that commune's
        /// villages, and no selection empties the village list down to its all-villages caption.
        /// </summary>
        private async void cboCommune_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboCommune.SelectedValue == null)
            {
                cboVillage.SetDataSource(new List<Location>(), string.Empty, string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));

                return;
            }

            await BindLocation(cboVillage, Zentalia.Domain.Enums.LocationLevel.Village, cboCommune.SelectedValue.ToString(), string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Village));
        
        }

        /// <summary>
        /// Second link: the chosen district's code is the parent code for the commune fetch.
        /// </summary>
        private async void cboDistrict_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedValue == null)
            {
                cboCommune.SetDataSource(new List<Location>(), string.Empty, string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));

                return;
            }

            await BindLocation(cboCommune, Zentalia.Domain.Enums.LocationLevel.Commune, cboDistrict.SelectedValue.ToString(), string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Commune));
        
        }

        /// <summary>
        /// First link: the chosen province's code is the parent code for the district fetch.
        /// </summary>
        private async void cboProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProvince.SelectedValue == null)
            {
                cboDistrict.SetDataSource(new List<Location>(), string.Empty, string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));

                return;
            }

            await BindLocation(cboDistrict, Zentalia.Domain.Enums.LocationLevel.District, cboProvince.SelectedValue.ToString(), string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.District));
        }



        /// <summary>
        /// Fetches the locations of the given level under parentCode through RunAsync, then binds
        /// them to cbo with choose as the caption text. Example: choosing province code X calls
        /// Get(District, X), and the result lands in cboDistrict.
        /// </summary>
        private async System.Threading.Tasks.Task BindLocation(ComboBox cbo, Zentalia.Domain.Enums.LocationLevel level, string parentCode, string choose)
        {
            var list = await this.RunAsync(() => LocationAPI.Instance.Get(level, parentCode)); 
            
            cbo.SetDataSource(list, null, choose);
        }

        /// <summary>
        /// Handlers are attached only after construction, so the lists start unbound. The village
        /// list gets no handler because no level lies below it.
        /// </summary>
        public void InitEvent()
        {
            cboProvince.ItemHeight =
            cboDistrict.ItemHeight =
            cboCommune.ItemHeight =
            cboVillage.ItemHeight = 25;

            cboProvince.SelectedIndexChanged += cboProvince_SelectedIndexChanged;
            cboDistrict.SelectedIndexChanged += cboDistrict_SelectedIndexChanged;
            cboCommune.SelectedIndexChanged += cboCommune_SelectedIndexChanged;
        }

        private void Bind() { }

        public void Read() { }

        public void Write()
        {

        }

        void IDialog.Bind() { }

        /// <summary>
        /// Returns true when any of the four lists fails IsSelected. The non-short-circuit | runs
        /// every IsSelected call even after one fails, so all four lists are checked on the same
        /// click.
        /// </summary>
        public bool InValid()
        {
            if (!cboProvince.IsSelected(TabAlignment.Right)
                | ! cboDistrict.IsSelected(TabAlignment.Right) 
                | ! cboCommune.IsSelected(TabAlignment.Right)
                | ! cboVillage.IsSelected(TabAlignment.Right))
            {
                return true;
            }

            return false;
        }

        public void Save()
        {
            // An unselected level keeps the dialog open. Setting DialogResult on a modal form
            // closes it, which raises FormClosing, where the result fields are handled.
            if (InValid()) return;
            DialogResult = DialogResult.OK;
        }

        public void ViewChangeLog() { }

        private async void InstallationAddressFilterDialog_Load(object sender, EventArgs e)
        {
            if (!isLoaded)
            {
                // Provinces are requested with parent code KH, the top of the hierarchy this
                // dialog fetches.
                var list = await this.RunAsync(() => LocationAPI.Instance.Get(Zentalia.Domain.Enums.LocationLevel.Province, "KH"));

                if (list != null)
                {
                    cboProvince.SetDataSource(list, string.Empty, string.Format(Zentalia.Domain.Resources.All_, " " + Zentalia.Domain.Resources.Province));
                    // Set only once the provinces are listed, so after a failed fetch the next Load
                    // of this instance fetches them again.
                    isLoaded = true;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void InstallationAddressFilterDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resetting first means a close with nothing selected leaves LocationCode empty and
            // LocationText as the province list's current text.
            LocationCode = "";
            LocationText = cboProvince.Text;
           
            
            // Checked from the deepest level upward, so LocationCode gets the most specific
            // selected code. After the village branch, LocationText stays the province text and
            // CommuneText and VillageText are the picked commune and village.
            if (cboVillage.SelectedValue != null)
            {
                CommuneText = cboCommune.Text;
                VillageText = cboVillage.Text;
                LocationCode = cboVillage.SelectedValue.ToString();
                return;
            }

            // With a commune but no village selected, VillageText keeps whatever it held before.
            if (cboCommune.SelectedValue != null)
            {
                CommuneText = cboCommune.Text;
                LocationCode = cboCommune.SelectedValue.ToString();
                return;
            }

            // Example: province P and district D are chosen but no commune. LocationText becomes
            // D's text and LocationCode becomes D's code.
            if (cboDistrict.SelectedValue != null)
            {
                LocationText = cboDistrict.Text;
                LocationCode = cboDistrict.SelectedValue.ToString();
                return;
            }

            if (cboProvince.SelectedValue != null)
            {
                LocationText = cboProvince.Text;
                LocationCode = cboProvince.SelectedValue.ToString();
                return;
            }
        }
    }
}
