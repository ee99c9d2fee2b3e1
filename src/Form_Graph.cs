/*
 * Shows a live line chart of the readings its owner pushes in, with lowest, highest and average
 * labels below and optional limit lines. The owner calls line for each reading, biggest_label with
 * the running statistics, chart_limit_range with the limits, and Reset_series to clear everything.
 * The source field records which menu pair is checked. The main menu and the chart's context menu
 * have matching Online and Selective items, and both handlers keep all four check marks in step.
 * The New and Exit items, the source items and the Open button are public so the owning form can
 * attach its own handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Caliper_Timing_Data
{
    public partial class Form_Graph : Form
    {
        /// <summary>
        /// Starts as "Online" to match the check marks set in InitializeComponent; the two handlers
        /// set only "Online" or "Selective".
        /// </summary>
        public string source = "Online";

        public Form_Graph()
        {
            InitializeComponent();
        }

        private void onlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            source = "Online";
            // The chained assignment sets the main-menu item and its context-menu twin together,
            // so both menus show the same choice.
            onlineToolStripMenuItem.Checked = onlineToolStripMenuItem1.Checked = true;
            selectiveToolStripMenuItem.Checked = selectiveToolStripMenuItem1.Checked = false;
        }

        private void selectiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            source = "Selective";
            onlineToolStripMenuItem.Checked = onlineToolStripMenuItem1.Checked = false;
            selectiveToolStripMenuItem.Checked = selectiveToolStripMenuItem1.Checked = true;
        }

        public void line(double value, bool mm_unit)
        {
            // AddY appends with an automatic X index, so points are plotted in arrival order; the
            // axis title is rewritten on every call and follows the unit of the latest value.
            chart1.Series[0].Points.AddY(value);
            chart1.ChartAreas[0].AxisY.Title = mm_unit ? "mm" : "in";
        }

        public void biggest_label(double lowest, double highest, double average)
        {
            // "0.#####" keeps at most five decimals and drops trailing zeros: 1.666666 shows as
            // 1.66667 and 3.0 as 3.
            label_lowest.Text = lowest.ToString("0.#####");
            label_highest.Text = highest.ToString("0.#####");
            label_average.Text = average.ToString("0.#####");
        }

        public void chart_limit_range(double max, double min, bool show)
        {
            // Old lines are cleared first so repeated calls don't stack them, and with show false
            // the chart is left with none. Each StripLine has no width, so it draws as a bordered
            // line at IntervalOffset: red for max, like the highest label, and orange for min,
            // like the lowest.
            chart1.ChartAreas[0].AxisY.StripLines.Clear();
            if (show)
            {
                chart1.ChartAreas[0].AxisY.StripLines.Add(new StripLine { IntervalOffset = max, BorderColor = Color.Red, BorderWidth = 2 });
                chart1.ChartAreas[0].AxisY.StripLines.Add(new StripLine { IntervalOffset = min, BorderColor = Color.Orange, BorderWidth = 2 });
            }
        }

        public void Reset_series()
        {
            // The labels go back to "0", the same text the designer gives them.
            chart1.Series[0].Points.Clear();
            label_lowest.Text = "0";
            label_highest.Text = "0";
            label_average.Text = "0";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.onlineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectiveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button_open_port = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_lowest = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_highest = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_average = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.sourceToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.newToolStripMenuItem.Text = "&New";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // sourceToolStripMenuItem
            // 
            this.sourceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineToolStripMenuItem,
            this.selectiveToolStripMenuItem});
            this.sourceToolStripMenuItem.Name = "sourceToolStripMenuItem";
            this.sourceToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.sourceToolStripMenuItem.Text = "Source";
            // 
            // onlineToolStripMenuItem
            // 
            this.onlineToolStripMenuItem.Checked = true;
            this.onlineToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onlineToolStripMenuItem.Name = "onlineToolStripMenuItem";
            this.onlineToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.onlineToolStripMenuItem.Text = "Online";
            this.onlineToolStripMenuItem.Click += new System.EventHandler(this.onlineToolStripMenuItem_Click);
            // 
            // selectiveToolStripMenuItem
            // 
            this.selectiveToolStripMenuItem.Name = "selectiveToolStripMenuItem";
            this.selectiveToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.selectiveToolStripMenuItem.Text = "Selective";
            this.selectiveToolStripMenuItem.Click += new System.EventHandler(this.selectiveToolStripMenuItem_Click);
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.contextMenuStrip1;
            this.chart1.Location = new System.Drawing.Point(0, 27);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(600, 330);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineToolStripMenuItem1,
            this.selectiveToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 48);
            // 
            // onlineToolStripMenuItem1
            // 
            this.onlineToolStripMenuItem1.Checked = true;
            this.onlineToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onlineToolStripMenuItem1.Name = "onlineToolStripMenuItem1";
            this.onlineToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.onlineToolStripMenuItem1.Text = "Online";
            this.onlineToolStripMenuItem1.Click += new System.EventHandler(this.onlineToolStripMenuItem_Click);
            // 
            // selectiveToolStripMenuItem1
            // 
            this.selectiveToolStripMenuItem1.Name = "selectiveToolStripMenuItem1";
            this.selectiveToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.selectiveToolStripMenuItem1.Text = "Selective";
            this.selectiveToolStripMenuItem1.Click += new System.EventHandler(this.selectiveToolStripMenuItem_Click);
            // 
            // button_open_port
            // 
            this.button_open_port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_open_port.Enabled = false;
            this.button_open_port.Location = new System.Drawing.Point(10, 363);
            this.button_open_port.Name = "button_open_port";
            this.button_open_port.Size = new System.Drawing.Size(79, 29);
            this.button_open_port.TabIndex = 2;
            this.button_open_port.Text = "Open";
            this.button_open_port.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Lowest:";
            // 
            // label_lowest
            // 
            this.label_lowest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_lowest.AutoSize = true;
            this.label_lowest.ForeColor = System.Drawing.Color.Orange;
            this.label_lowest.Location = new System.Drawing.Point(160, 371);
            this.label_lowest.Name = "label_lowest";
            this.label_lowest.Size = new System.Drawing.Size(13, 13);
            this.label_lowest.TabIndex = 4;
            this.label_lowest.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 371);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Highest:";
            // 
            // label_highest
            // 
            this.label_highest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_highest.AutoSize = true;
            this.label_highest.ForeColor = System.Drawing.Color.Red;
            this.label_highest.Location = new System.Drawing.Point(312, 371);
            this.label_highest.Name = "label_highest";
            this.label_highest.Size = new System.Drawing.Size(13, 13);
            this.label_highest.TabIndex = 6;
            this.label_highest.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(410, 371);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Average:";
            // 
            // label_average
            // 
            this.label_average.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_average.AutoSize = true;
            this.label_average.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_average.Location = new System.Drawing.Point(466, 371);
            this.label_average.Name = "label_average";
            this.label_average.Size = new System.Drawing.Size(13, 13);
            this.label_average.TabIndex = 8;
            this.label_average.Text = "0";
            // 
            // Form_Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label_average);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_highest);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_lowest);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_open_port);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Graph";
            this.Text = "Graph";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sourceToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem onlineToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem selectiveToolStripMenuItem;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ToolStripMenuItem onlineToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem selectiveToolStripMenuItem1;
        public System.Windows.Forms.Button button_open_port;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_lowest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_highest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_average;
    }
}
