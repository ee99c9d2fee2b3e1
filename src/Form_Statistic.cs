/*
 * A fixed form listing statistics for the selected data. Caption labels sit at x 12 and value
 * labels at x 160, one row every 25 pixels from y 35, and each value starts as 0.
 */
using System.Windows.Forms;

namespace Caliper_Timing_Data
{
    public partial class Form_Statistic : Form
    {
        public Form_Statistic()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label's Size is only a starting size, because AutoSize makes the label grow or
        /// shrink to fit its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_num_selected_data = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_avrg_selected_data = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_lowest_selected_data = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_highest_selected_data = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_low_avrg_selected_data = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_high_avrg_selected_data = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_low_ltd_avrg_selected_data = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_high_ltd_avrg_selected_data = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label0.Location = new System.Drawing.Point(12, 10);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(90, 13);
            this.label0.TabIndex = 16;
            this.label0.Text = "Selected data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number:";
            // 
            // label_num_selected_data
            // 
            this.label_num_selected_data.AutoSize = true;
            this.label_num_selected_data.Location = new System.Drawing.Point(160, 35);
            this.label_num_selected_data.Name = "label_num_selected_data";
            this.label_num_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_num_selected_data.TabIndex = 1;
            this.label_num_selected_data.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Average:";
            // 
            // label_avrg_selected_data
            // 
            this.label_avrg_selected_data.AutoSize = true;
            this.label_avrg_selected_data.Location = new System.Drawing.Point(160, 60);
            this.label_avrg_selected_data.Name = "label_avrg_selected_data";
            this.label_avrg_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_avrg_selected_data.TabIndex = 3;
            this.label_avrg_selected_data.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Lowest:";
            // 
            // label_lowest_selected_data
            // 
            this.label_lowest_selected_data.AutoSize = true;
            this.label_lowest_selected_data.Location = new System.Drawing.Point(160, 85);
            this.label_lowest_selected_data.Name = "label_lowest_selected_data";
            this.label_lowest_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_lowest_selected_data.TabIndex = 5;
            this.label_lowest_selected_data.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Highest:";
            // 
            // label_highest_selected_data
            // 
            this.label_highest_selected_data.AutoSize = true;
            this.label_highest_selected_data.Location = new System.Drawing.Point(160, 110);
            this.label_highest_selected_data.Name = "label_highest_selected_data";
            this.label_highest_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_highest_selected_data.TabIndex = 7;
            this.label_highest_selected_data.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Low average:";
            // 
            // label_low_avrg_selected_data
            // 
            this.label_low_avrg_selected_data.AutoSize = true;
            this.label_low_avrg_selected_data.Location = new System.Drawing.Point(160, 135);
            this.label_low_avrg_selected_data.Name = "label_low_avrg_selected_data";
            this.label_low_avrg_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_low_avrg_selected_data.TabIndex = 9;
            this.label_low_avrg_selected_data.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "High average:";
            // 
            // label_high_avrg_selected_data
            // 
            this.label_high_avrg_selected_data.AutoSize = true;
            this.label_high_avrg_selected_data.Location = new System.Drawing.Point(160, 160);
            this.label_high_avrg_selected_data.Name = "label_high_avrg_selected_data";
            this.label_high_avrg_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_high_avrg_selected_data.TabIndex = 11;
            this.label_high_avrg_selected_data.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Low limited average:";
            // 
            // label_low_ltd_avrg_selected_data
            // 
            this.label_low_ltd_avrg_selected_data.AutoSize = true;
            this.label_low_ltd_avrg_selected_data.Location = new System.Drawing.Point(160, 185);
            this.label_low_ltd_avrg_selected_data.Name = "label_low_ltd_avrg_selected_data";
            this.label_low_ltd_avrg_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_low_ltd_avrg_selected_data.TabIndex = 13;
            this.label_low_ltd_avrg_selected_data.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "High limited average:";
            // 
            // label_high_ltd_avrg_selected_data
            // 
            this.label_high_ltd_avrg_selected_data.AutoSize = true;
            this.label_high_ltd_avrg_selected_data.Location = new System.Drawing.Point(160, 210);
            this.label_high_ltd_avrg_selected_data.Name = "label_high_ltd_avrg_selected_data";
            this.label_high_ltd_avrg_selected_data.Size = new System.Drawing.Size(16, 13);
            this.label_high_ltd_avrg_selected_data.TabIndex = 15;
            this.label_high_ltd_avrg_selected_data.Text = "0";
            // 
            // Form_Statistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 240);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.label_high_ltd_avrg_selected_data);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label_low_ltd_avrg_selected_data);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label_high_avrg_selected_data);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_low_avrg_selected_data);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_highest_selected_data);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_lowest_selected_data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_avrg_selected_data);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_num_selected_data);
            this.Controls.Add(this.label1);
            this.Name = "Form_Statistic";
            this.Text = "Statistic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The value labels are public so code outside the form can write results into them, while
        /// the captions stay private because nothing here changes their text.
        /// </summary>
        public System.Windows.Forms.Label label_num_selected_data;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label_avrg_selected_data;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label_lowest_selected_data;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_highest_selected_data;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label_low_avrg_selected_data;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label_high_avrg_selected_data;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label_low_ltd_avrg_selected_data;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label_high_ltd_avrg_selected_data;
    }
}
