/*
 * Shows, in a two-level tree grid, the forms and fields that use a given data property name within
 * a service, and can let the user pick one field as a status transition form config. On Load it
 * runs Bind, Read, InitEvent and then Search; the first Search fills the grid from the list given
 * to the constructor, and later quick searches ask the service API. addRows groups the records by
 * form into parent nodes with field child nodes, and each field node keeps its record in Tag. When
 * selection is allowed, double-clicking a field node returns it through SelectedItem with
 * DialogResult OK.
 */
using Zentalia.Base.Helpers;
using MelneDor.Domain.ListModels;
using MelneDor.Domain.Models;
using MelneDor.Logics;
using MelneDor.Properties;
using Zentalia.Component;
using Zentalia.Component.Components;
using Zentalia.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Resources = MelneDor.Properties.Resources;

namespace MelneDor.Interfaces
{
    public partial class VerifyPropertyNameDialog : ExDialog, IPage
    {
        /// <summary>
        /// Rows shown by the first search without calling the API; Search sets it to null once they
        /// are used.
        /// </summary>
        private List<VerifyDataPropertyNameModel> _initList;

        /// <summary>
        /// Row shades chosen by index parity, so neighbouring rows alternate between white and
        /// light grey.
        /// </summary>
        private Color[] _alternative = new Color[]
        {
            Color.White,
            Color.WhiteSmoke
        };

        public VerifyPropertyNameDialog(Service service, List<VerifyDataPropertyNameModel> initList, string dataPropertyName)
        {
            InitializeComponent();
            Service = service;
            DataPropertyName = dataPropertyName;
            _initList = initList;

            this.Text = Resources.VerifyPropertyName;
            // Controls start disabled; InitEvent turns the search box and grid back on during
            // Load.
            this.SetEnabled(false);

        }


        public Service Service { get; set; }
        public string DataPropertyName { get; set; }
        public GeneralProcess Flag { get; set; }
        /// <summary>
        /// When true, double-clicking a field row returns it as SelectedItem; when false,
        /// double-clicks do nothing.
        /// </summary>
        public bool AllowSelectAsStatusTransitionFormConfig { get; set; } = false;
        /// <summary>
        /// When true, Bind hides the read-only, required and action columns, and addRows collapses
        /// field rows that share a property name and label.
        /// </summary>
        public bool GroupFieldRow { get; set; } = false;
        public StatusTransitionFormConfig SelectedItem { get; set; }
        /// <summary>
        /// Property names that cannot be picked again; the check is an exact, case-sensitive match
        /// against the list.
        /// </summary>
        public List<string> PreSelectedPropertyNames { get; set; } = new List<string>();

        public void Bind()
        {
            this.lblForm.ForeColor = ColorTranslator.FromHtml(Zentalia.Domain.Resources.ColorPrimary);

            // These keys must exist before addRows runs, because it looks up the node images by
            // the same names.
            imageList1.Images.Add("folder", Resources.folder);
            imageList1.Images.Add("empty_file", Resources.empty_file);

            if(GroupFieldRow)
            {
                colReadOnly.Visible = false;
                colRequired.Visible = false;
                colAction.Visible = false;
            }
        }

        public void InitEvent()
        {

            txtService.ReadOnly = true;

            txtSearch.Enabled = true;

            dgvForms.Enabled = true;

            dgvForms.AllowRowNotFound = true;

            dgvForms.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(173, 205, 239);
            dgvForms.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            dgvForms.RowTemplate.Height = 28;
            dgvForms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvForms.ColumnHeadersHeight = 28;
            dgvForms.BackgroundColor = Color.White;
            dgvForms.CellContentDoubleClick += dgvForms_CellContentDoubleClick;

            this.txtSearch.RegisterEnglishInput();
            this.txtSearch.QuickSearch += txtSearch_QuickSearch;
        }

        private void dgvForms_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Form nodes hold a FormId in Tag, so only field nodes, which hold the model, go on to
            // selection.
            var currentNode = dgvForms.CurrentNode;
            if (currentNode == null) return;

            if (currentNode.Tag is VerifyDataPropertyNameModel data)
            {
                if(AllowSelectAsStatusTransitionFormConfig)
                {
                    if (PreSelectedPropertyNames.Contains(data.DataPropertyName))
                    {
                        MsgBox.ShowInformation($"ទិន្នន័យដែលមាន Data Property Name នេះបានជ្រើសរើសរួចហើយ");
                        return;
                    }

                    var form = new StatusTransitionFormConfig()
                    {
                        Id = data.FormConfigId,
                        DisplayLabel = data.DisplayLabel,
                        DataPropertyName = data.DataPropertyName
                    };

                    this.SelectedItem = form;

                    // Setting DialogResult closes the dialog when it is shown modally, so the
                    // caller can read SelectedItem.
                    this.DialogResult = DialogResult.OK;
                }
            }

        }

        private async void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Search reads the box text directly; this keeps DataPropertyName in step for callers
            // that read it afterwards.
            this.DataPropertyName = txtSearch.Text;
            await Search();
        }


        public void Read()
        {
            this.txtSearch.Text = this.DataPropertyName;
            this.txtService.Text = this.Service?.ToString() ?? string.Empty;
        }

        private async void StatusTransitionDialog_Load(object sender, EventArgs e)
        {
            // Order matters: Bind loads the images addRows uses, Read puts the property name into
            // the search box that Search checks, and InitEvent wires the events.
            Bind();
            Read();
            InitEvent();
            await Search();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These IPage members have no behaviour in this dialog.
        /// </summary>
        public void AddNew()
        {

        }

        public void Remove()
        {

        }

        public void View()
        {

        }

        public void Edit()
        {

        }

        public async Task Search()
        {
            // An empty search box shows nothing and leaves the grid as it is, even when an initial
            // list was given.
            if (string.IsNullOrEmpty(this.txtSearch.Text))
                return;

            // An initial list that is null or empty falls through to the API call; a non-empty one
            // is used once and then dropped.
            if(_initList?.Any() == true)
            {
                addRows(_initList);
                _initList = null;
            }
            else
            {
                // Queries the service with the text as typed, through the grid's RunAsync wrapper,
                // and shows the returned list.
                var result = await dgvForms.RunAsync(() => ServiceAPI.Instance.VerifyuDataPropertyName(this.Service.Id, this.txtSearch.Text));
                addRows(result);
            }
        }

        private void addRows(List<VerifyDataPropertyNameModel> lst)
        {
            if (lst?.Any() == true)
            {
                // Clearing first keeps results from an earlier search from mixing with the new
                // ones.
                dgvForms.Nodes.Clear();
                // Keeps the first record of each FormId, so form nodes appear in the order their
                // forms first occur in the list.
                var forms = lst.GroupBy(x => x.FormId).Select(x => x.First()).ToList();

                if (!forms.Any())
                {
                    dgvForms.ShowRowNotFound();
                }

                foreach (var form in forms)
                {
                    var fields = lst.Where(c => c.FormId == form.FormId).ToList();

                    var defaultFornFont = dgvForms.DefaultCellStyle.Font;
                    var nodeForm = dgvForms.Nodes.Add();
                    // For example, form nodes with Index 0, 1, 2 get White, WhiteSmoke, White.
                    var color = _alternative[(nodeForm.Index) % 2];
                    nodeForm.Height = dgvForms.RowTemplate.Height;
                    nodeForm.Tag = form.FormId;
                    nodeForm.DefaultCellStyle.BackColor = color;

                    nodeForm.Image = imageList1.Images["folder"];

                    nodeForm.Cells[_colFormField.Name].Style.Font = new Font(defaultFornFont, FontStyle.Bold);
                    nodeForm.Cells[_colFormField.Name].Value = form.Form;
                    nodeForm.Cells[_colFormField.Name].ReadOnly = false;

                    nodeForm.Cells[this.colReadOnly.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    nodeForm.Cells[this.colRequired.Name].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    if (fields.Any())
                    {
                        if(GroupFieldRow)
                        {
                            // Only the first record of each property-name and label pair is kept,
                            // taken in list order before sorting.
                            var groupFields = fields.GroupBy(x => new { x.DataPropertyName, x.DisplayLabel });
                            fields = groupFields.Select(ff => ff.First()).ToList();
                        }
                        
                        // LINQ's OrderBy is stable, so the rows end up sorted by FieldOrder, and
                        // rows with equal FieldOrder stay in TransitionOrder order.
                        foreach (var field in fields.OrderBy(f => f.TransitionOrder).OrderBy(f => f.FieldOrder))
                        {
                            var defaultFieldFont = dgvForms.DefaultCellStyle.Font;

                            var nodeField = nodeForm.Nodes.Add();
                            nodeField.Height = dgvForms.RowTemplate.Height;
                            nodeField.Tag = field;
                            // The shade depends on the sum of both indexes; with a parent Index of
                            // 1, fields with Index 0 and 1 get WhiteSmoke and then White.
                            nodeField.DefaultCellStyle.BackColor = _alternative[(nodeField.Index + nodeForm.Index) % 2];

                            nodeField.Image = imageList1.Images["empty_file"];

                            nodeField.Cells[dgvForms.Columns[this._colFormField.Name].Index].Value= field.Field;
                            nodeField.Cells[dgvForms.Columns[this.colDataPropertyName.Name].Index].Value= field.DataPropertyName;
                            nodeField.Cells[dgvForms.Columns[this.colAction.Name].Index].Value= field.Transition;
                            nodeField.Cells[dgvForms.Columns[this.colDisplayLabel.Name].Index].Value= field.DisplayLabel;
                            nodeField.Cells[dgvForms.Columns[this.colDescription.Name].Index].Value= field.Description;
                            nodeField.Cells[dgvForms.Columns[this.colReadOnly.Name].Index].Value = field.ReadOnly;
                            nodeField.Cells[dgvForms.Columns[this.colReadOnly.Name].Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            nodeField.Cells[dgvForms.Columns[this.colRequired.Name].Index].Value = field.Required;
                            nodeField.Cells[dgvForms.Columns[this.colRequired.Name].Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                    }

                    // Every form node is expanded, so all matching fields are visible without
                    // clicking.
                    if (!nodeForm.IsExpanded)
                    {
                        nodeForm.Expand();
                    }
                }

                dgvForms.ShowRowNotFound();
            }
            else
            {
                // A null or empty list clears the grid and shows its no-rows state.
                dgvForms.Nodes.Clear();
                dgvForms.ShowRowNotFound();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Q closes the dialog, matching the Q shortcut shown on the close button; the key
            // still goes on to the base handler.
            if (keyData == (Keys.Q | Keys.Control))
            {
                this.Close();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
