/*
 * Wraps a tree grid with a search box that highlights matching cells after a typing delay. On load
 * it hides the tree lines and, if the grid has a text-box column named "colValue_99", registers
 * the map-string helper columns on it using the control's Service.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelneDor.Helpers;
using MelneDor.Domain.Models;

namespace MelneDor.Components.Components
{
    public partial class CCMapStringTreeGrid : UserControl
    {
        public CCMapStringTreeGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only in the Load handler, so it must be assigned before the control loads to reach
        /// the helper registration.
        /// </summary>
        public Service Service { get; set; }

        public Zentalia.Component.TreeGridView MapTreeGridView
        {
            get
            {
                return dgvMapping;
            }
        }

        public bool AllowEdit { get; set; }

        private void txtSearch_QuickSearch(object sender, EventArgs e)
        {
            // Raised by the search box in its delay mode; matching and highlighting are left
            // entirely to the helper.
            MapStringGridHelper.HighLighMatchSearch(dgvMapping, txtSearch.Text);
        }

        private void _btnResetCurrentMapString_Click(object sender, EventArgs e)
        {
        }

        private void CCMapStringTreeGrid_Load(object sender, EventArgs e)
        {
            this.dgvMapping.ShowLines = false;
            this.txtSearch.Enabled = true;

            // If this column has not been added by the time the control loads, FirstOrDefault
            // returns null and the registration below is skipped.
            var columnValue = dgvMapping.Columns.OfType<DataGridViewTextBoxColumn>().Where(x => x.Name == "colValue_99").FirstOrDefault();

            if (columnValue != null)
            {
                CCTextBoxExtension.RegisterMapStringHelperColumns(dgvMapping,
                    new CCTextBoxExtension.ReigsterMapStringHelperParameter()
                    {
                        Service = Service,
                        ShowMapStringFunction = true,
                        ShowExpression = false,
                        ShowParsing = false
                    },
                    columnValue);
            }
         
        }

        private void CCMapStringTreeGrid_EnabledChanged(object sender, EventArgs e)
        {
            // Sets the search box's own Enabled flag back to true whenever the control's enabled
            // state changes, as Load does.
            this.txtSearch.Enabled = true;
        }

        public void ClearSearchText()
        {
            this.txtSearch.Text = string.Empty;
        }
    }
}
