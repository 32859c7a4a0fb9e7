namespace TalleVia {
    partial class Update_Form {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.buttonZatvori = new System.Windows.Forms.Button();
            this.labelDownloadedKB = new System.Windows.Forms.Label();
            this.progressBarDownload = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonZatvori
            // 
            this.buttonZatvori.Location = new System.Drawing.Point(164, 297);
            this.buttonZatvori.Name = "buttonZatvori";
            this.buttonZatvori.Size = new System.Drawing.Size(72, 20);
            this.buttonZatvori.TabIndex = 3;
            this.buttonZatvori.Text = "Zatvori";
            this.buttonZatvori.Click += new System.EventHandler(this.buttonZatvori_Click);
            // 
            // labelDownloadedKB
            // 
            this.labelDownloadedKB.BackColor = System.Drawing.Color.Blue;
            this.labelDownloadedKB.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.labelDownloadedKB.ForeColor = System.Drawing.Color.White;
            this.labelDownloadedKB.Location = new System.Drawing.Point(3, 75);
            this.labelDownloadedKB.Name = "labelDownloadedKB";
            this.labelDownloadedKB.Size = new System.Drawing.Size(233, 20);
            this.labelDownloadedKB.Text = "Startovanje. . .";
            this.labelDownloadedKB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelDownloadedKB.Visible = false;
            // 
            // progressBarDownload
            // 
            this.progressBarDownload.Location = new System.Drawing.Point(3, 49);
            this.progressBarDownload.Name = "progressBarDownload";
            this.progressBarDownload.Size = new System.Drawing.Size(233, 23);
            this.progressBarDownload.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 20);
            this.label1.Text = "Nadogradnja sistema";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Update_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelDownloadedKB);
            this.Controls.Add(this.progressBarDownload);
            this.Controls.Add(this.buttonZatvori);
            this.Location = new System.Drawing.Point(0, 0);
            this.MinimizeBox = false;
            this.Name = "Update_Form";
            this.Text = "Ažuriranje programa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Update_Form_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button buttonZatvori;
        private System.Windows.Forms.Label labelDownloadedKB;
        private System.Windows.Forms.ProgressBar progressBarDownload;
        private System.Windows.Forms.Label label1;
    }
}
