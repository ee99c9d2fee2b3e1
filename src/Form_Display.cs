/*
 * A form whose single label fills the whole client area in a 48-point font and shows the
 * measurement passed to display.
 */
using System.Windows.Forms;

namespace Caliper_Timing_Data
{
    public partial class Form_Display : Form
    {
        public Form_Display()
        {
            InitializeComponent();
        }

        public void display(double value, bool mm_unit)
        {
            // Millimetres get three decimals and inches five, so 12.3456 shows as 12.346 mm, or as
            // 12.34560 in.
            label1.Text = mm_unit ? value.ToString("0.000") + " mm" : value.ToString("0.00000") + " in";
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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 150);
            this.label1.TabIndex = 0;
            this.label1.Text = "0";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Display
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 150);
            this.Controls.Add(this.label1);
            this.Name = "Form_Display";
            this.Text = "Large Display";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
    }
}
