/*
 * A frmBase form that hosts the WPF control wpfBook inside an ElementHost anchored on all four
 * sides, so the WPF content resizes with the window; its Load handler does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElectronicArchive.PL;

namespace ElectronicArchive.PL.WPF
{
    public class frmBook : frmBase
    {
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private wpfBook wpfBook1;
        private System.ComponentModel.IContainer components = null;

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
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.wpfBook1 = new wpfBook();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost1.AutoSize = true;
            this.elementHost1.Location = new System.Drawing.Point(1, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Padding = new System.Windows.Forms.Padding(2);
            this.elementHost1.Size = new System.Drawing.Size(831, 500);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.wpfBook1;
            // 
            // frmBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 519);
            this.Controls.Add(this.elementHost1);
            this.MaximizeBox = true;
            this.Name = "frmBook";
            this.ShowInTaskbar = true;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmBook_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent subscribes this handler to Load, so deleting it also means removing
        /// that subscription.
        /// </summary>
        private void frmBook_Load(object sender, EventArgs e)
        {
        }
    }
}
