/*
 * Stacks StatusTransitionConditionItem rows in a scrolling panel, adding a new row each time the
 * add link is clicked. ShowBorder switches the border of that panel on or off.
 */
using System.Windows.Forms;

namespace MelneDor.Components.Components
{
    public partial class StatusTransitionCondition : UserControl
    {
        private bool _showBorder = false;

        public StatusTransitionCondition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Browsable lets ShowBorder be set in the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                this._showBorder = value;
                if (this._showBorder)
                    this.mainPanel.BorderStyle = BorderStyle.FixedSingle;
                else
                    this.mainPanel.BorderStyle = BorderStyle.None;

            }
        }

        private void lblAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each new row is docked to the top with a 2-pixel margin; mainPanel's AutoScroll lets
            // the stack scroll once it outgrows the panel.
            var condition = new StatusTransitionConditionItem();
            condition.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            condition.Dock = DockStyle.Top;
            condition.Margin = new Padding(2);

            this.mainPanel.Controls.Add(condition);
            this.mainPanel.Refresh();
        }

        private void lblDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
