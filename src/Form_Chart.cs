/*
 * An empty 400 by 300 form titled Chart; the constructor builds its layout and Dispose releases
 * the designer's components container before the base form.
 */
using System.Windows.Forms;

namespace Caliper_Timing_Data
{
    public partial class Form_Chart : Form
    {
        public Form_Chart()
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form_Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "Form_Chart";
            this.Text = "Chart";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
