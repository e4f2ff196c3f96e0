namespace WinDia
{
    partial class FormWindiaInfo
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
            this.labelWinDia = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelIfmVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWinDia
            // 
            this.labelWinDia.AutoSize = true;
            this.labelWinDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.labelWinDia.Location = new System.Drawing.Point(12, 12);
            this.labelWinDia.Name = "labelWinDia";
            this.labelWinDia.Size = new System.Drawing.Size(78, 24);
            this.labelWinDia.TabIndex = 0;
            this.labelWinDia.Text = "WinDia";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(14, 50);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(92, 13);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Programmversion:";
            // 
            // labelIfmVersion
            // 
            this.labelIfmVersion.AutoSize = true;
            this.labelIfmVersion.Location = new System.Drawing.Point(14, 72);
            this.labelIfmVersion.Name = "labelIfmVersion";
            this.labelIfmVersion.Size = new System.Drawing.Size(127, 13);
            this.labelIfmVersion.TabIndex = 2;
            this.labelIfmVersion.Text = "Schnittstellen-Manager:";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(227, 100);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // FormWindiaInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(314, 135);
            this.Controls.Add(this.labelWinDia);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelIfmVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWindiaInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWinDia;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelIfmVersion;
        private System.Windows.Forms.Button buttonOK;
    }
}
