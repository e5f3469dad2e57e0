namespace ElectronicArchive.PL.InsertDocuments
{
    partial class frmIndMyFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblSource = new Telerik.WinControls.UI.RadLabel();
            this.txtSource = new Telerik.WinControls.UI.RadTextBox();
            this.btnSource = new Telerik.WinControls.UI.RadButton();
            this.lblDestination = new Telerik.WinControls.UI.RadLabel();
            this.txtDestination = new Telerik.WinControls.UI.RadTextBox();
            this.rdbCopy = new System.Windows.Forms.RadioButton();
            this.rdbMove = new System.Windows.Forms.RadioButton();
            this.lblFileName = new Telerik.WinControls.UI.RadLabel();
            this.lblFullPath = new Telerik.WinControls.UI.RadLabel();
            this.prgCopy = new System.Windows.Forms.ProgressBar();
            this.lblPersent = new Telerik.WinControls.UI.RadLabel();
            this.btnStart = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.tmrProgress = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lblSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPersent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.Location = new System.Drawing.Point(350, 16);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(98, 18);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "پوشه مبدا :";
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(46, 14);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(298, 20);
            this.txtSource.TabIndex = 1;
            // 
            // btnSource
            // 
            this.btnSource.Location = new System.Drawing.Point(12, 13);
            this.btnSource.Name = "btnSource";
            this.btnSource.Size = new System.Drawing.Size(28, 22);
            this.btnSource.TabIndex = 2;
            this.btnSource.Text = "...";
            this.btnSource.Click += new System.EventHandler(this.btnSource_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(350, 46);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(98, 18);
            this.lblDestination.TabIndex = 3;
            this.lblDestination.Text = "مقصد :";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(12, 44);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(332, 20);
            this.txtDestination.TabIndex = 4;
            this.txtDestination.ReadOnly = true;
            // 
            // rdbCopy
            // 
            this.rdbCopy.Location = new System.Drawing.Point(290, 74);
            this.rdbCopy.Name = "rdbCopy";
            this.rdbCopy.Size = new System.Drawing.Size(154, 20);
            this.rdbCopy.TabIndex = 5;
            this.rdbCopy.Text = "کپی فایل ها";
            this.rdbCopy.Checked = true;
            // 
            // rdbMove
            // 
            this.rdbMove.Location = new System.Drawing.Point(130, 74);
            this.rdbMove.Name = "rdbMove";
            this.rdbMove.Size = new System.Drawing.Size(154, 20);
            this.rdbMove.TabIndex = 6;
            this.rdbMove.Text = "انتقال فایل ها";
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(12, 104);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(436, 18);
            this.lblFileName.TabIndex = 7;
            // 
            // lblFullPath
            // 
            this.lblFullPath.Location = new System.Drawing.Point(12, 124);
            this.lblFullPath.Name = "lblFullPath";
            this.lblFullPath.Size = new System.Drawing.Size(436, 18);
            this.lblFullPath.TabIndex = 8;
            // 
            // prgCopy
            // 
            this.prgCopy.Location = new System.Drawing.Point(62, 148);
            this.prgCopy.Name = "prgCopy";
            this.prgCopy.Size = new System.Drawing.Size(386, 20);
            this.prgCopy.TabIndex = 9;
            // 
            // lblPersent
            // 
            this.lblPersent.Location = new System.Drawing.Point(12, 148);
            this.lblPersent.Name = "lblPersent";
            this.lblPersent.Size = new System.Drawing.Size(46, 18);
            this.lblPersent.TabIndex = 10;
            this.lblPersent.Text = "0 %";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(348, 176);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 26);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "شروع";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tmrProgress
            // 
            this.tmrProgress.Interval = 200;
            this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
            // 
            // frmIndMyFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 214);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblPersent);
            this.Controls.Add(this.prgCopy);
            this.Controls.Add(this.lblFullPath);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.rdbMove);
            this.Controls.Add(this.rdbCopy);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.btnSource);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblSource);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndMyFile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIndMyFile_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lblSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPersent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblSource;
        private Telerik.WinControls.UI.RadTextBox txtSource;
        private Telerik.WinControls.UI.RadButton btnSource;
        private Telerik.WinControls.UI.RadLabel lblDestination;
        private Telerik.WinControls.UI.RadTextBox txtDestination;
        private System.Windows.Forms.RadioButton rdbCopy;
        private System.Windows.Forms.RadioButton rdbMove;
        private Telerik.WinControls.UI.RadLabel lblFileName;
        private Telerik.WinControls.UI.RadLabel lblFullPath;
        private System.Windows.Forms.ProgressBar prgCopy;
        private Telerik.WinControls.UI.RadLabel lblPersent;
        private Telerik.WinControls.UI.RadButton btnStart;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private System.Windows.Forms.Timer tmrProgress;
    }
}
