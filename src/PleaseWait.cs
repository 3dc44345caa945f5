/*
 * A small progress dialog with no control box. Callers set its bar through UpdateProgressBar.
 */
using System.Windows.Forms;

namespace GalreVan
{
    public class PleaseWait : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar PleaseWaitProgressBar;

        public PleaseWait()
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

        #region Windows Form Designer

        private void InitializeComponent()
        {
            this.PleaseWaitProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            //
            // PleaseWaitProgressBar
            //
            this.PleaseWaitProgressBar.Location = new System.Drawing.Point(26, 12);
            this.PleaseWaitProgressBar.Name = "PleaseWaitProgressBar";
            this.PleaseWaitProgressBar.Size = new System.Drawing.Size(275, 34);
            this.PleaseWaitProgressBar.Step = 2;
            this.PleaseWaitProgressBar.TabIndex = 16;
            //
            // PleaseWait
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 61);
            this.ControlBox = false;
            this.Controls.Add(this.PleaseWaitProgressBar);
            this.Name = "PleaseWait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please wait...";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// val must lie between the bar's Minimum and Maximum, left at 0 and 100 here, or
        /// ProgressBar throws ArgumentOutOfRangeException.
        /// </summary>
        public void UpdateProgressBar(int val)
        {
            PleaseWaitProgressBar.Value = val;
        }
    }
}
