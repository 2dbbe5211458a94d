/*
 * Shows a dashboard with two charts that are filled from one statistics request. The form's Load
 * event and Reload both call Search, which fetches a StatisticOutfaceModel through RunAsync and
 * stores it in Model. When the result is not null, Search passes its Users list to the doughnut
 * chart and its Notifications list to the stacked bar chart. PreExecute and PostExecute, the
 * IAsyncTask members, show and hide a loading overlay centred on the page.
 */
using Zentalia.AdminOnlineRegister.Logic;
using Zentalia.Component;
using Zentalia.Component.Helpers;
using Zentalia.OnlineRegister.Domain.Models;
using Zentalia.OnlineRegister.Domain.OutfaceModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Zentalia.AdminOnlineRegister.Interface
{
    public partial class DashboardPage : ExPage, IAsyncTask
    {
        private const string V = "AccountingTransactionPage";
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ColorWithAlpha colorWithAlpha7;
        private ColorWithAlpha colorWithAlpha8;
        private ColorWithAlpha colorWithAlpha9;
        private GRAPanel graPanel1;
        private ColorWithAlpha colorWithAlpha10;
        private ColorWithAlpha colorWithAlpha11;
        private GRAPanel graPanel2;
        private ColorWithAlpha colorWithAlpha12;
        private ColorWithAlpha colorWithAlpha13;
        private Panel panel1;
        private Panel panel2;
        private GRAPanel graPanel3;
        private ColorWithAlpha colorWithAlpha14;
        private ColorWithAlpha colorWithAlpha15;
        private GRAPanel graPanel6;
        private GRAPanel graPanel5;
        private GRAPanel graPanel4;
        private ColorWithAlpha colorWithAlpha16;
        private ColorWithAlpha colorWithAlpha17;
        private ColorWithAlpha colorWithAlpha18;
        private ColorWithAlpha colorWithAlpha19;
        private ColorWithAlpha colorWithAlpha22;
        private ColorWithAlpha colorWithAlpha23;
        private ColorWithAlpha colorWithAlpha20;
        private ColorWithAlpha colorWithAlpha21;
        private TableLayoutPanel tlpLeftPrimary;
        private TableLayoutPanel tlpRightPrimary;
        private GRAPanel graPanel7;
        private TableLayoutPanel tableLayoutPanel3;
        private Chart chartUser;
        private Panel panel3;
        private ExLabel lblUserStatistic;
        private Panel panel4;
        private ExLabel lblNotification;
        private Chart chartNF;

        /// <summary>
        /// Holds the last statistics result. If the request returns null, the charts keep whatever
        /// they showed before.
        /// </summary>
        public StatisticOutfaceModel Model { get; set; }

        public bool Executing { get; set; }

        /// <summary>
        /// One font shared by the legends, series and axis labels of both charts.
        /// </summary>
        Font _font = new Font("Khmer OS System", 8);

        /// <summary>
        /// Loading overlay, 110 by 110 pixels. It stays hidden until PreExecute shows it and is
        /// added to Controls in InitEvent.
        /// </summary>
        private Panel panel = new Panel
        {
            BackColor = Color.Transparent,
            Size = new Size(110, 110),
            Padding = new Padding(5),
            Visible = false
        };

        private PictureBox picLoading = new PictureBox
        {
            Enabled = true,
            Image = Properties.Resources.point_loading,
            SizeMode = PictureBoxSizeMode.StretchImage,
            Visible = true,
            Dock = DockStyle.Fill
        };

        /// <summary>
        /// InitializeComponent runs first, so the designer panels exist before the overlay is added
        /// on top of them.
        /// </summary>
        public DashboardPage()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// The overlay is added after the docked designer panels. PreExecute still calls
        /// BringToFront so it draws above them.
        /// </summary>
        private void InitEvent()
        {
            panel.Controls.Add(picLoading);
            Controls.Add(panel);
        }

        private void Read()
        {
           
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it or catch exceptions thrown by
        /// Search.
        /// </summary>
        public async void Reload()
        {
            await Search();
        }
   

        public async Task Search()
        {
            // Passes an empty string to ReportStatistic and stores whatever comes back, which may
            // be null.
            Model = await this.RunAsync(() => TBaseAPILogic<BaseModel, int, DynamicAPILogic>.Instance.ReportStatistic(""));
            if (Model != null)
            {
           
                UserStatistic(Model.Users);
                NFStatistics(Model.Notifications);
            }
           
        }


        /// <summary>
        /// Uses only the first element of the list. An empty list leaves the chart unchanged, and a
        /// null list makes Any throw.
        /// </summary>
        public void UserStatistic(List<UserStatistic> userStatistics)
        {
            if (userStatistics.Any())
            {
                var data = userStatistics.FirstOrDefault();

                chartUser.ClearChart();

                var ledendKH = "Legend1";
                chartUser.Legends[ledendKH].Font = _font;
                chartUser.Legends[ledendKH].BackColor = Color.Transparent;

                string chartType = "User";
                // Looks up the series by the name set in the designer. The name must match exactly
                // or the lookup fails.
                var series = this.chartUser.Series[chartType];

                series.Font = _font;
                // Turns off labels on the doughnut slices, so values appear only in the legend and
                // tooltips.
                series["PieLabelStyle"] = "Disabled";
                series.Points.AddXY(ResourceHelper.Translate("TotalActiveUser"), data.TotalActiveUser);
                series.Points.AddXY(ResourceHelper.Translate("RegisterToday"), data.RegisterToday);
                series.Points.AddXY(ResourceHelper.Translate("LinkConsumer"), data.LinkConsumer);
                // Each legend entry shows the point's axis label, a separator and its value in the
                // integer format. For example, a point with value 12 shows its label followed by
                // 12.
                series.LegendText = "#AXISLABEL៖ #VAL{" + FormatHelper.Decimal[FormatHelper.DecimalType.Integer] + "}";
                series.ToolTip = "#AXISLABEL៖ #VAL{" + FormatHelper.Decimal[FormatHelper.DecimalType.Integer] + "}";
            }
        }

        /// <summary>
        /// Builds one bar category per notification statistic, with five stacked series. An empty
        /// list gives a chart with no bars but a visible legend.
        /// </summary>
        private void NFStatistics(List<NotificationStatistic> statistics)
        {
            string todayType = "today";
            string telegramType = "telegram";
            string edcappType = "edcapp";
            string consumerType = "consumer";
            string consumerTodayType = "consumerToday";

            this.chartNF.ClearChart();
            var ledend = this.chartNF.Legends["Legend1"];
            ledend.Font = _font;
            ledend.BackColor = Color.WhiteSmoke;
            // The designer disables this legend; it is turned on here once data is loaded.
            ledend.Enabled = true;

            var area = chartNF.ChartAreas[0];
            area.AxisX.LabelStyle.Angle = 0;
            area.AxisX.LabelStyle.Font = _font;
            area.AxisY.LabelStyle.Font = _font;
            // Chart area positions are percentages of the chart, so 0, 0, 100, 100 makes the area
            // fill the whole control.
            area.Position.X = 0;
            area.Position.Y = 0;
            area.Position.Width = 100;
            area.Position.Height = 100;
            area.AxisX.MinorGrid.Enabled = false;
            area.AxisY.MinorGrid.Enabled = false;
            area.AxisX.MajorTickMark.Enabled = false;
            area.AxisY.MajorTickMark.Enabled = false;
            area.AxisX.MinorTickMark.Enabled = false;
            area.AxisY.MinorTickMark.Enabled = false;

            // Every series gets a point with the same X value for each statistic, so the five
            // values stack in one bar. The stacking order follows the order in which the designer
            // added the series.
            foreach (var st in statistics)
            {
                chartNF.Series[todayType].Points.AddXY(st.Notification, st.Today);
                chartNF.Series[telegramType].Points.AddXY(st.Notification, st.Telegram);
                chartNF.Series[edcappType].Points.AddXY(st.Notification, st.SolrazoApp);
                chartNF.Series[consumerType].Points.AddXY(st.Notification, st.Consumer);
                chartNF.Series[consumerTodayType].Points.AddXY(st.Notification, st.ConsumerToday);
            }
        }

        /// <summary>
        /// The first data load happens when the page is shown.
        /// </summary>
        private async void DashboardPage_Load(object sender, EventArgs e)
        {
            await Search();
        }

        #region Helpers

        /// <summary>
        /// Centres the overlay on the page. For example, on a 1196 by 604 page, x = 598 - 55 = 543
        /// and y = 302 - 55 = 247.
        /// </summary>
        public void PreExecute(bool block = false)
        {
            int x = (Width / 2) - (panel.Width / 2);
            int y = (Height / 2) - (panel.Height / 2);

            panel.Location = new Point(x, y);
            panel.Enabled = true;
            panel.Visible = true;
            panel.BringToFront();
        }

        public void PostExecute(bool block = false)
        {
            panel.Enabled = false;
            panel.Visible = false;
        }

        /// <summary>
        /// Draws a 4-pixel light grey rounded outline around the loading image. The outline is
        /// offset by 2 pixels, and the transform is reset afterwards so later drawing is not
        /// shifted.
        /// </summary>
        private void Panel_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (GraphicsPath gPath = graphicsPath(picLoading.DisplayRectangle, 5))
            {
                e.Graphics.TranslateTransform(2.0F, 2.0F);
                using (Pen pen = new Pen(Color.FromArgb(234, 234, 234), 4))
                {
                    e.Graphics.DrawPath(pen, gPath);
                }
                e.Graphics.ResetTransform();
            }
        }

        /// <summary>
        /// Moves the bounds by 4 pixels and shrinks them by 1, then adds four corner arcs clockwise
        /// from the top left. For bounds 0,0,100,100 with radius 5, the bounds become 4,4,99,99 and
        /// the right and bottom arcs start at 103 - 10 = 93.
        /// </summary>
        private GraphicsPath graphicsPath(Rectangle bounds, int radius)
        {
            bounds.Location = new Point(bounds.Location.X + 4, bounds.Location.Y + 4);
            bounds.Size = new Size(bounds.Size.Width - 1, bounds.Size.Height - 1);
            int diameter = radius * 2;
            Size size = new Size(diameter, diameter);
            Rectangle arc = new Rectangle(bounds.Location, size);
            GraphicsPath gpath = new GraphicsPath();

            // A zero radius gives a plain rectangle instead of zero-sized arcs.
            if (radius == 0)
            {
                gpath.AddRectangle(bounds);
                return gpath;
            }

            // top left arc
            gpath.AddArc(arc, 180, 90);

            // top right arc
            arc.X = bounds.Right - diameter;
            gpath.AddArc(arc, 270, 90);

            // bottom right arc
            arc.Y = bounds.Bottom - diameter;
            gpath.AddArc(arc, 0, 90);

            // bottom left arc 
            arc.X = bounds.Left;
            gpath.AddArc(arc, 90, 90);

            // Closing the figure joins the bottom-left arc back to the top-left arc, which forms
            // the left edge.
            gpath.CloseFigure();
            return gpath;
        }

        #endregion Helpers
    }
}
