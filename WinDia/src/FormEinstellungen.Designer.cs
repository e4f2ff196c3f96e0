namespace WinDia
{
    partial class FormEinstellungen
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
            this.groupBoxOrdner = new System.Windows.Forms.GroupBox();
            this.labelPfadUploads = new System.Windows.Forms.Label();
            this.textBoxPfadUploads = new System.Windows.Forms.TextBox();
            this.labelPfadSW = new System.Windows.Forms.Label();
            this.textBoxPfadSW = new System.Windows.Forms.TextBox();
            this.labelPfadMessungen = new System.Windows.Forms.Label();
            this.textBoxPfadMessungen = new System.Windows.Forms.TextBox();
            this.groupBoxSchnittstelle = new System.Windows.Forms.GroupBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.numericUpDownComPort = new System.Windows.Forms.NumericUpDown();
            this.labelVeraBaudrate = new System.Windows.Forms.Label();
            this.comboBoxVeraBaudrate = new System.Windows.Forms.ComboBox();
            this.labelRcmBaudrate = new System.Windows.Forms.Label();
            this.comboBoxRcmBaudrate = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.groupBoxOrdner.SuspendLayout();
            this.groupBoxSchnittstelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComPort)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxOrdner
            // 
            this.groupBoxOrdner.Controls.Add(this.labelPfadUploads);
            this.groupBoxOrdner.Controls.Add(this.textBoxPfadUploads);
            this.groupBoxOrdner.Controls.Add(this.labelPfadSW);
            this.groupBoxOrdner.Controls.Add(this.textBoxPfadSW);
            this.groupBoxOrdner.Controls.Add(this.labelPfadMessungen);
            this.groupBoxOrdner.Controls.Add(this.textBoxPfadMessungen);
            this.groupBoxOrdner.Location = new System.Drawing.Point(12, 12);
            this.groupBoxOrdner.Name = "groupBoxOrdner";
            this.groupBoxOrdner.Size = new System.Drawing.Size(480, 110);
            this.groupBoxOrdner.TabIndex = 0;
            this.groupBoxOrdner.TabStop = false;
            this.groupBoxOrdner.Text = "Ordner";
            // 
            // labelPfadUploads
            // 
            this.labelPfadUploads.AutoSize = true;
            this.labelPfadUploads.Location = new System.Drawing.Point(10, 25);
            this.labelPfadUploads.Name = "labelPfadUploads";
            this.labelPfadUploads.Size = new System.Drawing.Size(49, 13);
            this.labelPfadUploads.TabIndex = 0;
            this.labelPfadUploads.Text = "Uploads:";
            // 
            // textBoxPfadUploads
            // 
            this.textBoxPfadUploads.Location = new System.Drawing.Point(110, 22);
            this.textBoxPfadUploads.Name = "textBoxPfadUploads";
            this.textBoxPfadUploads.Size = new System.Drawing.Size(360, 20);
            this.textBoxPfadUploads.TabIndex = 1;
            // 
            // labelPfadSW
            // 
            this.labelPfadSW.AutoSize = true;
            this.labelPfadSW.Location = new System.Drawing.Point(10, 52);
            this.labelPfadSW.Name = "labelPfadSW";
            this.labelPfadSW.Size = new System.Drawing.Size(52, 13);
            this.labelPfadSW.TabIndex = 2;
            this.labelPfadSW.Text = "Software:";
            // 
            // textBoxPfadSW
            // 
            this.textBoxPfadSW.Location = new System.Drawing.Point(110, 49);
            this.textBoxPfadSW.Name = "textBoxPfadSW";
            this.textBoxPfadSW.Size = new System.Drawing.Size(360, 20);
            this.textBoxPfadSW.TabIndex = 3;
            // 
            // labelPfadMessungen
            // 
            this.labelPfadMessungen.AutoSize = true;
            this.labelPfadMessungen.Location = new System.Drawing.Point(10, 79);
            this.labelPfadMessungen.Name = "labelPfadMessungen";
            this.labelPfadMessungen.Size = new System.Drawing.Size(65, 13);
            this.labelPfadMessungen.TabIndex = 4;
            this.labelPfadMessungen.Text = "Messungen:";
            // 
            // textBoxPfadMessungen
            // 
            this.textBoxPfadMessungen.Location = new System.Drawing.Point(110, 76);
            this.textBoxPfadMessungen.Name = "textBoxPfadMessungen";
            this.textBoxPfadMessungen.Size = new System.Drawing.Size(360, 20);
            this.textBoxPfadMessungen.TabIndex = 5;
            // 
            // groupBoxSchnittstelle
            // 
            this.groupBoxSchnittstelle.Controls.Add(this.labelComPort);
            this.groupBoxSchnittstelle.Controls.Add(this.numericUpDownComPort);
            this.groupBoxSchnittstelle.Controls.Add(this.labelVeraBaudrate);
            this.groupBoxSchnittstelle.Controls.Add(this.comboBoxVeraBaudrate);
            this.groupBoxSchnittstelle.Controls.Add(this.labelRcmBaudrate);
            this.groupBoxSchnittstelle.Controls.Add(this.comboBoxRcmBaudrate);
            this.groupBoxSchnittstelle.Location = new System.Drawing.Point(12, 130);
            this.groupBoxSchnittstelle.Name = "groupBoxSchnittstelle";
            this.groupBoxSchnittstelle.Size = new System.Drawing.Size(480, 110);
            this.groupBoxSchnittstelle.TabIndex = 1;
            this.groupBoxSchnittstelle.TabStop = false;
            this.groupBoxSchnittstelle.Text = "Schnittstelle";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(10, 25);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(56, 13);
            this.labelComPort.TabIndex = 0;
            this.labelComPort.Text = "COM-Port:";
            // 
            // numericUpDownComPort
            // 
            this.numericUpDownComPort.Location = new System.Drawing.Point(160, 22);
            this.numericUpDownComPort.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownComPort.Name = "numericUpDownComPort";
            this.numericUpDownComPort.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownComPort.TabIndex = 1;
            this.numericUpDownComPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelVeraBaudrate
            // 
            this.labelVeraBaudrate.AutoSize = true;
            this.labelVeraBaudrate.Location = new System.Drawing.Point(10, 52);
            this.labelVeraBaudrate.Name = "labelVeraBaudrate";
            this.labelVeraBaudrate.Size = new System.Drawing.Size(125, 13);
            this.labelVeraBaudrate.TabIndex = 2;
            this.labelVeraBaudrate.Text = "Baudrate Vera (K-Line):";
            // 
            // comboBoxVeraBaudrate
            // 
            this.comboBoxVeraBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVeraBaudrate.FormattingEnabled = true;
            this.comboBoxVeraBaudrate.Items.AddRange(new object[] {
            "9600",
            "10400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxVeraBaudrate.Location = new System.Drawing.Point(160, 49);
            this.comboBoxVeraBaudrate.Name = "comboBoxVeraBaudrate";
            this.comboBoxVeraBaudrate.Size = new System.Drawing.Size(120, 21);
            this.comboBoxVeraBaudrate.TabIndex = 3;
            // 
            // labelRcmBaudrate
            // 
            this.labelRcmBaudrate.AutoSize = true;
            this.labelRcmBaudrate.Location = new System.Drawing.Point(10, 79);
            this.labelRcmBaudrate.Name = "labelRcmBaudrate";
            this.labelRcmBaudrate.Size = new System.Drawing.Size(117, 13);
            this.labelRcmBaudrate.TabIndex = 4;
            this.labelRcmBaudrate.Text = "Baudrate RCM (CAN):";
            // 
            // comboBoxRcmBaudrate
            // 
            this.comboBoxRcmBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRcmBaudrate.FormattingEnabled = true;
            this.comboBoxRcmBaudrate.Items.AddRange(new object[] {
            "125000",
            "250000",
            "500000",
            "1000000"});
            this.comboBoxRcmBaudrate.Location = new System.Drawing.Point(160, 76);
            this.comboBoxRcmBaudrate.Name = "comboBoxRcmBaudrate";
            this.comboBoxRcmBaudrate.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRcmBaudrate.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(336, 252);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OkClick);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(417, 252);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // FormEinstellungen
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(504, 287);
            this.Controls.Add(this.groupBoxOrdner);
            this.Controls.Add(this.groupBoxSchnittstelle);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEinstellungen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.groupBoxOrdner.ResumeLayout(false);
            this.groupBoxOrdner.PerformLayout();
            this.groupBoxSchnittstelle.ResumeLayout(false);
            this.groupBoxSchnittstelle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownComPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxOrdner;
        private System.Windows.Forms.Label labelPfadUploads;
        private System.Windows.Forms.TextBox textBoxPfadUploads;
        private System.Windows.Forms.Label labelPfadSW;
        private System.Windows.Forms.TextBox textBoxPfadSW;
        private System.Windows.Forms.Label labelPfadMessungen;
        private System.Windows.Forms.TextBox textBoxPfadMessungen;
        private System.Windows.Forms.GroupBox groupBoxSchnittstelle;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.NumericUpDown numericUpDownComPort;
        private System.Windows.Forms.Label labelVeraBaudrate;
        private System.Windows.Forms.ComboBox comboBoxVeraBaudrate;
        private System.Windows.Forms.Label labelRcmBaudrate;
        private System.Windows.Forms.ComboBox comboBoxRcmBaudrate;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
