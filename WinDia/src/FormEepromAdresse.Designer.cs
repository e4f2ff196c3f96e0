namespace WinDia
{
    partial class FormEepromAdresse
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
            this.labelAdresse = new System.Windows.Forms.Label();
            this.numericUpDownAdresse = new System.Windows.Forms.NumericUpDown();
            this.labelWert = new System.Windows.Forms.Label();
            this.numericUpDownWert = new System.Windows.Forms.NumericUpDown();
            this.buttonLesen = new System.Windows.Forms.Button();
            this.buttonSchreiben = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWert)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAdresse
            // 
            this.labelAdresse.Location = new System.Drawing.Point(12, 15);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(90, 20);
            this.labelAdresse.TabIndex = 0;
            this.labelAdresse.Text = "Adresse (hex):";
            // 
            // numericUpDownAdresse
            // 
            this.numericUpDownAdresse.Hexadecimal = true;
            this.numericUpDownAdresse.Location = new System.Drawing.Point(110, 12);
            this.numericUpDownAdresse.Name = "numericUpDownAdresse";
            this.numericUpDownAdresse.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownAdresse.TabIndex = 1;
            // 
            // labelWert
            // 
            this.labelWert.Location = new System.Drawing.Point(12, 45);
            this.labelWert.Name = "labelWert";
            this.labelWert.Size = new System.Drawing.Size(90, 20);
            this.labelWert.TabIndex = 2;
            this.labelWert.Text = "Wert (hex):";
            // 
            // numericUpDownWert
            // 
            this.numericUpDownWert.Hexadecimal = true;
            this.numericUpDownWert.Location = new System.Drawing.Point(110, 42);
            this.numericUpDownWert.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownWert.Name = "numericUpDownWert";
            this.numericUpDownWert.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownWert.TabIndex = 3;
            // 
            // buttonLesen
            // 
            this.buttonLesen.Location = new System.Drawing.Point(200, 10);
            this.buttonLesen.Name = "buttonLesen";
            this.buttonLesen.Size = new System.Drawing.Size(80, 25);
            this.buttonLesen.TabIndex = 4;
            this.buttonLesen.Text = "Lesen";
            this.buttonLesen.UseVisualStyleBackColor = true;
            this.buttonLesen.Click += new System.EventHandler(this.LesenClick);
            // 
            // buttonSchreiben
            // 
            this.buttonSchreiben.Location = new System.Drawing.Point(200, 40);
            this.buttonSchreiben.Name = "buttonSchreiben";
            this.buttonSchreiben.Size = new System.Drawing.Size(80, 25);
            this.buttonSchreiben.TabIndex = 5;
            this.buttonSchreiben.Text = "Schreiben";
            this.buttonSchreiben.UseVisualStyleBackColor = true;
            this.buttonSchreiben.Click += new System.EventHandler(this.SchreibenClick);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 75);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(268, 20);
            this.labelStatus.TabIndex = 6;
            // 
            // FormEepromAdresse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 104);
            this.Controls.Add(this.labelAdresse);
            this.Controls.Add(this.numericUpDownAdresse);
            this.Controls.Add(this.labelWert);
            this.Controls.Add(this.numericUpDownWert);
            this.Controls.Add(this.buttonLesen);
            this.Controls.Add(this.buttonSchreiben);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEepromAdresse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EEPROM Adresse";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWert)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.NumericUpDown numericUpDownAdresse;
        private System.Windows.Forms.Label labelWert;
        private System.Windows.Forms.NumericUpDown numericUpDownWert;
        private System.Windows.Forms.Button buttonLesen;
        private System.Windows.Forms.Button buttonSchreiben;
        private System.Windows.Forms.Label labelStatus;
    }
}
