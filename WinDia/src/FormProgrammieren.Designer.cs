namespace WinDia
{
    partial class FormProgrammieren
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
            this.listBoxDateien = new System.Windows.Forms.ListBox();
            this.buttonProgrammieren = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBoxDateien
            // 
            this.listBoxDateien.FormattingEnabled = true;
            this.listBoxDateien.Location = new System.Drawing.Point(12, 12);
            this.listBoxDateien.Name = "listBoxDateien";
            this.listBoxDateien.Size = new System.Drawing.Size(360, 160);
            this.listBoxDateien.TabIndex = 0;
            // 
            // buttonProgrammieren
            // 
            this.buttonProgrammieren.Location = new System.Drawing.Point(12, 180);
            this.buttonProgrammieren.Name = "buttonProgrammieren";
            this.buttonProgrammieren.Size = new System.Drawing.Size(120, 25);
            this.buttonProgrammieren.TabIndex = 1;
            this.buttonProgrammieren.Text = "Programmieren";
            this.buttonProgrammieren.UseVisualStyleBackColor = true;
            this.buttonProgrammieren.Click += new System.EventHandler(this.ProgrammierenClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 215);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.TabIndex = 2;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 245);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(360, 20);
            this.labelStatus.TabIndex = 3;
            // 
            // FormProgrammieren
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 275);
            this.Controls.Add(this.listBoxDateien);
            this.Controls.Add(this.buttonProgrammieren);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgrammieren";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Software programmieren";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxDateien;
        private System.Windows.Forms.Button buttonProgrammieren;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label labelStatus;
    }
}
