namespace WinDia
{
    partial class FormEepromKomplett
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
            this.buttonLesen = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.listBoxInhalt = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // buttonLesen
            // 
            this.buttonLesen.Location = new System.Drawing.Point(12, 12);
            this.buttonLesen.Name = "buttonLesen";
            this.buttonLesen.Size = new System.Drawing.Size(120, 25);
            this.buttonLesen.TabIndex = 0;
            this.buttonLesen.Text = "EEPROM lesen";
            this.buttonLesen.UseVisualStyleBackColor = true;
            this.buttonLesen.Click += new System.EventHandler(this.LesenClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(140, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(332, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // listBoxInhalt
            // 
            this.listBoxInhalt.Font = new System.Drawing.Font("Courier New", 9F);
            this.listBoxInhalt.FormattingEnabled = true;
            this.listBoxInhalt.HorizontalScrollbar = true;
            this.listBoxInhalt.Location = new System.Drawing.Point(12, 45);
            this.listBoxInhalt.Name = "listBoxInhalt";
            this.listBoxInhalt.Size = new System.Drawing.Size(460, 400);
            this.listBoxInhalt.TabIndex = 2;
            // 
            // FormEepromKomplett
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 457);
            this.Controls.Add(this.buttonLesen);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.listBoxInhalt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEepromKomplett";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EEPROM komplett";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonLesen;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ListBox listBoxInhalt;
    }
}
