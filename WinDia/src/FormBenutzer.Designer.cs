namespace WinDia
{
    partial class FormBenutzer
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
            this.labelBenutzer = new System.Windows.Forms.Label();
            this.textBoxBenutzer = new System.Windows.Forms.TextBox();
            this.labelKeycode = new System.Windows.Forms.Label();
            this.textBoxKeycode = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelBenutzer
            // 
            this.labelBenutzer.AutoSize = true;
            this.labelBenutzer.Location = new System.Drawing.Point(12, 15);
            this.labelBenutzer.Name = "labelBenutzer";
            this.labelBenutzer.Size = new System.Drawing.Size(55, 13);
            this.labelBenutzer.TabIndex = 0;
            this.labelBenutzer.Text = "Benutzer:";
            // 
            // textBoxBenutzer
            // 
            this.textBoxBenutzer.Location = new System.Drawing.Point(110, 12);
            this.textBoxBenutzer.Name = "textBoxBenutzer";
            this.textBoxBenutzer.Size = new System.Drawing.Size(250, 20);
            this.textBoxBenutzer.TabIndex = 1;
            // 
            // labelKeycode
            // 
            this.labelKeycode.AutoSize = true;
            this.labelKeycode.Location = new System.Drawing.Point(12, 44);
            this.labelKeycode.Name = "labelKeycode";
            this.labelKeycode.Size = new System.Drawing.Size(85, 13);
            this.labelKeycode.TabIndex = 2;
            this.labelKeycode.Text = "Schlüssel-Code:";
            // 
            // textBoxKeycode
            // 
            this.textBoxKeycode.Location = new System.Drawing.Point(110, 41);
            this.textBoxKeycode.Name = "textBoxKeycode";
            this.textBoxKeycode.Size = new System.Drawing.Size(250, 20);
            this.textBoxKeycode.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(204, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OkClick);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(285, 76);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 5;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormBenutzer
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(374, 111);
            this.Controls.Add(this.labelBenutzer);
            this.Controls.Add(this.textBoxBenutzer);
            this.Controls.Add(this.labelKeycode);
            this.Controls.Add(this.textBoxKeycode);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBenutzer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benutzer anmelden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelBenutzer;
        private System.Windows.Forms.TextBox textBoxBenutzer;
        private System.Windows.Forms.Label labelKeycode;
        private System.Windows.Forms.TextBox textBoxKeycode;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
