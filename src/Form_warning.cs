/*
 * A plain 200 by 200 form titled Warning; any background image given to it is stretched to fill
 * the window.
 */
using System.Windows.Forms;

namespace Caliper_Timing_Data
{
    public partial class Form_warning : Form
    {
        public Form_warning()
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
            // Form_warning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.Name = "Form_warning";
            this.Text = "Warning";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
