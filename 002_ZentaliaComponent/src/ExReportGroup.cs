/*
 * Shows a titled group of report links. Assigning ReportGroup sets the header title from the
 * group's display name and adds one link per child report to the body panel, then records an
 * estimated full height in CurrentSize. Clicking a link forwards the click to ReportItemClick
 * subscribers.
 */
using Zentalia.Base.BaseModules;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zentalia.Component
{
    public partial class ExReportGroup : UserControl
    {
        public EventHandler ReportItemClick;
        private Report _reportGroup;
        private Size _currentSize;


        public Report ReportGroup
        {
            get
            {
                return _reportGroup;
            }

            set
            {
                _reportGroup = value;
                lblTitle.Text = _reportGroup.DisplayName;
                AddReport(_reportGroup.Children);
            }
        }

        public Size CurrentSize
        {
            get
            {
                return _currentSize;
            }

            private set
            {
                _currentSize = value;
            }
        }

        public ExReportGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Links dock to the top, so each one stacks into the body panel.
        /// </summary>
        private void AddReport(List<Report> reports)
        {
            // The total starts at 30 and grows by each link's height.
            int curReportSectionHeight = 30;
            reports.ForEach(x =>
            {
                LinkLabel linkReport = new LinkLabel()
                {
                    AutoSize = false,
                    Name = string.Format("{0}_{1}", x.ParentKey, x.Key),
                    Font = new Font(new FontFamily("Khmer OS System"), 8.25f),
                    ForeColor = Color.RoyalBlue,
                    LinkColor = Color.RoyalBlue,
                    ActiveLinkColor = Color.RoyalBlue,
                    VisitedLinkColor = Color.RoyalBlue,
                    Margin = new Padding(1),
                    Dock = DockStyle.Top,
                    Text = x.DisplayName,
                    LinkBehavior = LinkBehavior.HoverUnderline,
                    Tag = x
                };

                linkReport.Click += reportLink_Click;
                reportContainer.Controls.Add(linkReport);
                curReportSectionHeight += linkReport.Height;
            });

            // For example, two links of height 20 give 30 + 40 = 70, plus the 33-pixel header from
            // the designer, so the height is 103. The width is just the control's current width.
            CurrentSize = new Size(this.Width, curReportSectionHeight + headerPanel.Height);
        }

        private void reportLink_Click(Object sender, EventArgs args)
        {
            // This null check lets a click with no subscriber do nothing.
            if (ReportItemClick != null)
            {
                ReportItemClick.Invoke(sender, args);
            }
        }
    }
}
