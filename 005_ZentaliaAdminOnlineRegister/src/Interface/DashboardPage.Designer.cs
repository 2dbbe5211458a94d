namespace Zentalia.AdminOnlineRegister.Interface
{
    partial class DashboardPage
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.colorWithAlpha1 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha2 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha3 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha4 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha5 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha6 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha7 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha8 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha9 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel1 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha10 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha11 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel2 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha12 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha13 = new Zentalia.Component.ColorWithAlpha();
            this.chartUser = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblUserStatistic = new Zentalia.Component.ExLabel();
            this.graPanel7 = new Zentalia.Component.GRAPanel();
            this.chartNF = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblNotification = new Zentalia.Component.ExLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpRightPrimary = new System.Windows.Forms.TableLayoutPanel();
            this.graPanel4 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha16 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha17 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel6 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha22 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha23 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel5 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha20 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha21 = new Zentalia.Component.ColorWithAlpha();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tlpLeftPrimary = new System.Windows.Forms.TableLayoutPanel();
            this.graPanel3 = new Zentalia.Component.GRAPanel();
            this.colorWithAlpha14 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha15 = new Zentalia.Component.ColorWithAlpha();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.colorWithAlpha18 = new Zentalia.Component.ColorWithAlpha();
            this.colorWithAlpha19 = new Zentalia.Component.ColorWithAlpha();
            this.graPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).BeginInit();
            this.panel3.SuspendLayout();
            this.graPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartNF)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlpRightPrimary.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tlpLeftPrimary.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Control;
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(40)))), ((int)(((byte)(74)))));
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(40)))), ((int)(((byte)(74)))));
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(242)))));
            this.colorWithAlpha4.Parent = null;
            // 
            // colorWithAlpha5
            // 
            this.colorWithAlpha5.Alpha = 255;
            this.colorWithAlpha5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(242)))));
            this.colorWithAlpha5.Parent = null;
            // 
            // colorWithAlpha6
            // 
            this.colorWithAlpha6.Alpha = 255;
            this.colorWithAlpha6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(187)))), ((int)(((byte)(167)))));
            this.colorWithAlpha6.Parent = null;
            // 
            // colorWithAlpha7
            // 
            this.colorWithAlpha7.Alpha = 255;
            this.colorWithAlpha7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(187)))), ((int)(((byte)(167)))));
            this.colorWithAlpha7.Parent = null;
            // 
            // colorWithAlpha8
            // 
            this.colorWithAlpha8.Alpha = 255;
            this.colorWithAlpha8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(242)))));
            this.colorWithAlpha8.Parent = null;
            // 
            // colorWithAlpha9
            // 
            this.colorWithAlpha9.Alpha = 255;
            this.colorWithAlpha9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(119)))), ((int)(((byte)(242)))));
            this.colorWithAlpha9.Parent = null;
            // 
            // graPanel1
            // 
            this.graPanel1.BackColor = System.Drawing.Color.Transparent;
            this.graPanel1.Border = false;
            this.graPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel1.Colors.Add(this.colorWithAlpha10);
            this.graPanel1.Colors.Add(this.colorWithAlpha11);
            this.graPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel1.CornerRadius = 7;
            this.graPanel1.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel1.Gradient = true;
            this.graPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel1.GradientOffset = 1F;
            this.graPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel1.Grayscale = false;
            this.graPanel1.Image = null;
            this.graPanel1.ImageAlpha = 75;
            this.graPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel1.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel1.Location = new System.Drawing.Point(5, 124);
            this.graPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel1.Name = "graPanel1";
            this.graPanel1.Rounded = true;
            this.graPanel1.Size = new System.Drawing.Size(846, 229);
            this.graPanel1.TabIndex = 0;
            // 
            // colorWithAlpha10
            // 
            this.colorWithAlpha10.Alpha = 255;
            this.colorWithAlpha10.Color = System.Drawing.Color.White;
            this.colorWithAlpha10.Parent = this.graPanel1;
            // 
            // colorWithAlpha11
            // 
            this.colorWithAlpha11.Alpha = 255;
            this.colorWithAlpha11.Color = System.Drawing.Color.White;
            this.colorWithAlpha11.Parent = this.graPanel1;
            // 
            // graPanel2
            // 
            this.graPanel2.BackColor = System.Drawing.Color.Transparent;
            this.graPanel2.Border = false;
            this.graPanel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel2.Colors.Add(this.colorWithAlpha12);
            this.graPanel2.Colors.Add(this.colorWithAlpha13);
            this.graPanel2.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel2.Controls.Add(this.chartUser);
            this.graPanel2.Controls.Add(this.panel3);
            this.graPanel2.CornerRadius = 7;
            this.graPanel2.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel2.Gradient = true;
            this.graPanel2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel2.GradientOffset = 1F;
            this.graPanel2.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel2.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel2.Grayscale = false;
            this.graPanel2.Image = null;
            this.graPanel2.ImageAlpha = 75;
            this.graPanel2.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel2.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel2.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel2.Location = new System.Drawing.Point(5, 5);
            this.graPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel2.Name = "graPanel2";
            this.graPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.graPanel2.Rounded = true;
            this.graPanel2.Size = new System.Drawing.Size(289, 109);
            this.graPanel2.TabIndex = 1;
            // 
            // colorWithAlpha12
            // 
            this.colorWithAlpha12.Alpha = 255;
            this.colorWithAlpha12.Color = System.Drawing.Color.White;
            this.colorWithAlpha12.Parent = this.graPanel7;
            // 
            // colorWithAlpha13
            // 
            this.colorWithAlpha13.Alpha = 255;
            this.colorWithAlpha13.Color = System.Drawing.Color.White;
            this.colorWithAlpha13.Parent = this.graPanel7;
            // 
            // chartUser
            // 
            chartArea1.Name = "ChartArea1";
            this.chartUser.ChartAreas.Add(chartArea1);
            this.chartUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chartUser.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.ItemColumnSpacing = 1;
            legend1.Name = "Legend1";
            legend1.TextWrapThreshold = 27;
            this.chartUser.Legends.Add(legend1);
            this.chartUser.Location = new System.Drawing.Point(0, 26);
            this.chartUser.Name = "chartUser";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series2.Font = new System.Drawing.Font("Khmer OS Siemreap", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series2.Legend = "Legend1";
            series2.Name = "User";
            this.chartUser.Series.Add(series2);
            this.chartUser.Size = new System.Drawing.Size(289, 78);
            this.chartUser.TabIndex = 28;
            this.chartUser.Text = "chart1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblUserStatistic);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 26);
            this.panel3.TabIndex = 29;
            // 
            // lblUserStatistic
            // 
            this.lblUserStatistic.AutoSize = true;
            this.lblUserStatistic.Location = new System.Drawing.Point(6, 6);
            this.lblUserStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.lblUserStatistic.Name = "lblUserStatistic";
            this.lblUserStatistic.Required = false;
            this.lblUserStatistic.Size = new System.Drawing.Size(89, 19);
            this.lblUserStatistic.TabIndex = 42;
            this.lblUserStatistic.Text = "គណនីប្រើប្រាស់";
            // 
            // graPanel7
            // 
            this.graPanel7.BackColor = System.Drawing.Color.Transparent;
            this.graPanel7.Border = false;
            this.graPanel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel7.Colors.Add(this.colorWithAlpha12);
            this.graPanel7.Colors.Add(this.colorWithAlpha13);
            this.graPanel7.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel7.Controls.Add(this.chartNF);
            this.graPanel7.Controls.Add(this.panel4);
            this.graPanel7.CornerRadius = 7;
            this.graPanel7.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel7.Gradient = true;
            this.graPanel7.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel7.GradientOffset = 1F;
            this.graPanel7.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel7.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel7.Grayscale = false;
            this.graPanel7.Image = null;
            this.graPanel7.ImageAlpha = 75;
            this.graPanel7.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel7.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel7.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel7.Location = new System.Drawing.Point(304, 5);
            this.graPanel7.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel7.Name = "graPanel7";
            this.graPanel7.Rounded = true;
            this.graPanel7.Size = new System.Drawing.Size(547, 109);
            this.graPanel7.TabIndex = 2;
            // 
            // chartNF
            // 
            chartArea2.Name = "ChartArea1";
            this.chartNF.ChartAreas.Add(chartArea2);
            this.chartNF.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.chartNF.Legends.Add(legend2);
            this.chartNF.Location = new System.Drawing.Point(0, 26);
            this.chartNF.Name = "chartNF";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;
            series1.Legend = "Legend1";
            series1.Name = "today";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;
            series3.Legend = "Legend1";
            series3.Name = "telegram";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;
            series4.Legend = "Legend1";
            series4.Name = "edcapp";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;
            series5.Legend = "Legend1";
            series5.Name = "consumer";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar;
            series6.Legend = "Legend1";
            series6.Name = "consumerToday";
            this.chartNF.Series.Add(series1);
            this.chartNF.Series.Add(series3);
            this.chartNF.Series.Add(series4);
            this.chartNF.Series.Add(series5);
            this.chartNF.Series.Add(series6);
            this.chartNF.Size = new System.Drawing.Size(547, 83);
            this.chartNF.TabIndex = 31;
            this.chartNF.Text = "chart1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblNotification);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(547, 26);
            this.panel4.TabIndex = 30;
            // 
            // lblNotification
            // 
            this.lblNotification.AutoSize = true;
            this.lblNotification.Location = new System.Drawing.Point(6, 6);
            this.lblNotification.Margin = new System.Windows.Forms.Padding(0);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.Required = false;
            this.lblNotification.Size = new System.Drawing.Size(82, 19);
            this.lblNotification.TabIndex = 42;
            this.lblNotification.Text = "សារជូនដំណឹង";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.tlpRightPrimary);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(856, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 604);
            this.panel1.TabIndex = 2;
            // 
            // tlpRightPrimary
            // 
            this.tlpRightPrimary.ColumnCount = 1;
            this.tlpRightPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRightPrimary.Controls.Add(this.graPanel4, 0, 2);
            this.tlpRightPrimary.Controls.Add(this.graPanel6, 0, 1);
            this.tlpRightPrimary.Controls.Add(this.graPanel5, 0, 0);
            this.tlpRightPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRightPrimary.Location = new System.Drawing.Point(0, 0);
            this.tlpRightPrimary.Name = "tlpRightPrimary";
            this.tlpRightPrimary.RowCount = 3;
            this.tlpRightPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRightPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRightPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpRightPrimary.Size = new System.Drawing.Size(340, 604);
            this.tlpRightPrimary.TabIndex = 0;
            // 
            // graPanel4
            // 
            this.graPanel4.BackColor = System.Drawing.Color.Transparent;
            this.graPanel4.Border = false;
            this.graPanel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel4.Colors.Add(this.colorWithAlpha16);
            this.graPanel4.Colors.Add(this.colorWithAlpha17);
            this.graPanel4.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel4.CornerRadius = 7;
            this.graPanel4.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel4.Gradient = true;
            this.graPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel4.GradientOffset = 1F;
            this.graPanel4.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel4.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel4.Grayscale = false;
            this.graPanel4.Image = null;
            this.graPanel4.ImageAlpha = 75;
            this.graPanel4.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel4.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel4.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel4.Location = new System.Drawing.Point(5, 458);
            this.graPanel4.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel4.Name = "graPanel4";
            this.graPanel4.Rounded = true;
            this.graPanel4.Size = new System.Drawing.Size(330, 141);
            this.graPanel4.TabIndex = 2;
            // 
            // colorWithAlpha16
            // 
            this.colorWithAlpha16.Alpha = 255;
            this.colorWithAlpha16.Color = System.Drawing.Color.White;
            this.colorWithAlpha16.Parent = this.graPanel4;
            // 
            // colorWithAlpha17
            // 
            this.colorWithAlpha17.Alpha = 255;
            this.colorWithAlpha17.Color = System.Drawing.Color.White;
            this.colorWithAlpha17.Parent = this.graPanel4;
            // 
            // graPanel6
            // 
            this.graPanel6.BackColor = System.Drawing.Color.Transparent;
            this.graPanel6.Border = false;
            this.graPanel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel6.Colors.Add(this.colorWithAlpha22);
            this.graPanel6.Colors.Add(this.colorWithAlpha23);
            this.graPanel6.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel6.CornerRadius = 7;
            this.graPanel6.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel6.Gradient = true;
            this.graPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel6.GradientOffset = 1F;
            this.graPanel6.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel6.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel6.Grayscale = false;
            this.graPanel6.Image = null;
            this.graPanel6.ImageAlpha = 75;
            this.graPanel6.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel6.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel6.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel6.Location = new System.Drawing.Point(5, 307);
            this.graPanel6.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel6.Name = "graPanel6";
            this.graPanel6.Rounded = true;
            this.graPanel6.Size = new System.Drawing.Size(330, 141);
            this.graPanel6.TabIndex = 3;
            // 
            // colorWithAlpha22
            // 
            this.colorWithAlpha22.Alpha = 255;
            this.colorWithAlpha22.Color = System.Drawing.Color.White;
            this.colorWithAlpha22.Parent = this.graPanel6;
            // 
            // colorWithAlpha23
            // 
            this.colorWithAlpha23.Alpha = 255;
            this.colorWithAlpha23.Color = System.Drawing.Color.White;
            this.colorWithAlpha23.Parent = this.graPanel6;
            // 
            // graPanel5
            // 
            this.graPanel5.BackColor = System.Drawing.Color.Transparent;
            this.graPanel5.Border = false;
            this.graPanel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel5.Colors.Add(this.colorWithAlpha20);
            this.graPanel5.Colors.Add(this.colorWithAlpha21);
            this.graPanel5.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel5.CornerRadius = 7;
            this.graPanel5.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel5.Gradient = true;
            this.graPanel5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel5.GradientOffset = 1F;
            this.graPanel5.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel5.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel5.Grayscale = false;
            this.graPanel5.Image = null;
            this.graPanel5.ImageAlpha = 75;
            this.graPanel5.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel5.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel5.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel5.Location = new System.Drawing.Point(5, 5);
            this.graPanel5.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel5.Name = "graPanel5";
            this.graPanel5.Rounded = true;
            this.graPanel5.Size = new System.Drawing.Size(330, 292);
            this.graPanel5.TabIndex = 3;
            // 
            // colorWithAlpha20
            // 
            this.colorWithAlpha20.Alpha = 255;
            this.colorWithAlpha20.Color = System.Drawing.Color.White;
            this.colorWithAlpha20.Parent = this.graPanel5;
            // 
            // colorWithAlpha21
            // 
            this.colorWithAlpha21.Alpha = 255;
            this.colorWithAlpha21.Color = System.Drawing.Color.White;
            this.colorWithAlpha21.Parent = this.graPanel5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.tlpLeftPrimary);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel2.Size = new System.Drawing.Size(856, 604);
            this.panel2.TabIndex = 3;
            // 
            // tlpLeftPrimary
            // 
            this.tlpLeftPrimary.ColumnCount = 1;
            this.tlpLeftPrimary.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeftPrimary.Controls.Add(this.graPanel1, 0, 1);
            this.tlpLeftPrimary.Controls.Add(this.graPanel3, 0, 2);
            this.tlpLeftPrimary.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tlpLeftPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLeftPrimary.Location = new System.Drawing.Point(0, 0);
            this.tlpLeftPrimary.Name = "tlpLeftPrimary";
            this.tlpLeftPrimary.RowCount = 3;
            this.tlpLeftPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpLeftPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpLeftPrimary.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpLeftPrimary.Size = new System.Drawing.Size(856, 599);
            this.tlpLeftPrimary.TabIndex = 0;
            // 
            // graPanel3
            // 
            this.graPanel3.BackColor = System.Drawing.Color.Transparent;
            this.graPanel3.Border = false;
            this.graPanel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.graPanel3.Colors.Add(this.colorWithAlpha14);
            this.graPanel3.Colors.Add(this.colorWithAlpha15);
            this.graPanel3.ContentPadding = new System.Windows.Forms.Padding(0);
            this.graPanel3.CornerRadius = 7;
            this.graPanel3.Corners = ((Zentalia.Component.Corners)((((Zentalia.Component.Corners.TopLeft | Zentalia.Component.Corners.TopRight) 
            | Zentalia.Component.Corners.BottomLeft) 
            | Zentalia.Component.Corners.BottomRight)));
            this.graPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graPanel3.Gradient = true;
            this.graPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.graPanel3.GradientOffset = 1F;
            this.graPanel3.GradientSize = new System.Drawing.Size(0, 0);
            this.graPanel3.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.graPanel3.Grayscale = false;
            this.graPanel3.Image = null;
            this.graPanel3.ImageAlpha = 75;
            this.graPanel3.ImagePadding = new System.Windows.Forms.Padding(5);
            this.graPanel3.ImagePosition = Zentalia.Component.ImagePositions.MiddleCenter;
            this.graPanel3.ImageSize = new System.Drawing.Size(48, 48);
            this.graPanel3.Location = new System.Drawing.Point(5, 363);
            this.graPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.graPanel3.Name = "graPanel3";
            this.graPanel3.Rounded = true;
            this.graPanel3.Size = new System.Drawing.Size(846, 231);
            this.graPanel3.TabIndex = 1;
            // 
            // colorWithAlpha14
            // 
            this.colorWithAlpha14.Alpha = 255;
            this.colorWithAlpha14.Color = System.Drawing.Color.White;
            this.colorWithAlpha14.Parent = this.graPanel3;
            // 
            // colorWithAlpha15
            // 
            this.colorWithAlpha15.Alpha = 255;
            this.colorWithAlpha15.Color = System.Drawing.Color.White;
            this.colorWithAlpha15.Parent = this.graPanel3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel3.Controls.Add(this.graPanel7, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.graPanel2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(856, 119);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // colorWithAlpha18
            // 
            this.colorWithAlpha18.Alpha = 255;
            this.colorWithAlpha18.Color = System.Drawing.Color.White;
            this.colorWithAlpha18.Parent = null;
            // 
            // colorWithAlpha19
            // 
            this.colorWithAlpha19.Alpha = 255;
            this.colorWithAlpha19.Color = System.Drawing.Color.White;
            this.colorWithAlpha19.Parent = null;
            // 
            // DashboardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 604);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Khmer OS System", 8.25F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DashboardPage";
            this.Text = "ផ្ទាំងគ្រប់គ្រង";
            this.Load += new System.EventHandler(this.DashboardPage_Load);
            this.graPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartUser)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.graPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartNF)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tlpRightPrimary.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tlpLeftPrimary.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
