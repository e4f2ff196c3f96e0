namespace WinDia
{
    partial class FormDatenRetarder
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
            this.listViewWerte = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWert = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEinheit = new System.Windows.Forms.ColumnHeader();
            this.groupBoxMerker = new System.Windows.Forms.GroupBox();
            this.checkBoxABS = new System.Windows.Forms.CheckBox();
            this.checkBoxGas = new System.Windows.Forms.CheckBox();
            this.checkBoxVk = new System.Windows.Forms.CheckBox();
            this.checkBoxMotorbremse = new System.Windows.Forms.CheckBox();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.checkBoxCAN = new System.Windows.Forms.CheckBox();
            this.checkBoxEBS = new System.Windows.Forms.CheckBox();
            this.checkBoxFehler = new System.Windows.Forms.CheckBox();
            this.checkBoxTachoNull = new System.Windows.Forms.CheckBox();
            this.checkBoxUnterspannung = new System.Windows.Forms.CheckBox();
            this.checkBoxUeberspannung = new System.Windows.Forms.CheckBox();
            this.checkBoxBremsmomentLimit = new System.Windows.Forms.CheckBox();
            this.checkBoxService = new System.Windows.Forms.CheckBox();
            this.labelFehlerTitel = new System.Windows.Forms.Label();
            this.labelFehler = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonAufzeichnung = new System.Windows.Forms.Button();
            this.timerAbfrage = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMerker.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewWerte
            // 
            this.listViewWerte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderWert,
            this.columnHeaderEinheit});
            this.listViewWerte.FullRowSelect = true;
            this.listViewWerte.GridLines = true;
            this.listViewWerte.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWerte.Location = new System.Drawing.Point(12, 12);
            this.listViewWerte.MultiSelect = false;
            this.listViewWerte.Name = "listViewWerte";
            this.listViewWerte.Size = new System.Drawing.Size(380, 530);
            this.listViewWerte.TabIndex = 0;
            this.listViewWerte.UseCompatibleStateImageBehavior = false;
            this.listViewWerte.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Wert";
            this.columnHeaderName.Width = 200;
            // 
            // columnHeaderWert
            // 
            this.columnHeaderWert.Text = "Inhalt";
            this.columnHeaderWert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderWert.Width = 95;
            // 
            // columnHeaderEinheit
            // 
            this.columnHeaderEinheit.Text = "Einheit";
            this.columnHeaderEinheit.Width = 60;
            // 
            // groupBoxMerker
            // 
            this.groupBoxMerker.Controls.Add(this.checkBoxABS);
            this.groupBoxMerker.Controls.Add(this.checkBoxGas);
            this.groupBoxMerker.Controls.Add(this.checkBoxVk);
            this.groupBoxMerker.Controls.Add(this.checkBoxMotorbremse);
            this.groupBoxMerker.Controls.Add(this.checkBoxAuto);
            this.groupBoxMerker.Controls.Add(this.checkBoxCAN);
            this.groupBoxMerker.Controls.Add(this.checkBoxEBS);
            this.groupBoxMerker.Controls.Add(this.checkBoxFehler);
            this.groupBoxMerker.Controls.Add(this.checkBoxTachoNull);
            this.groupBoxMerker.Controls.Add(this.checkBoxUnterspannung);
            this.groupBoxMerker.Controls.Add(this.checkBoxUeberspannung);
            this.groupBoxMerker.Controls.Add(this.checkBoxBremsmomentLimit);
            this.groupBoxMerker.Controls.Add(this.checkBoxService);
            this.groupBoxMerker.Location = new System.Drawing.Point(402, 12);
            this.groupBoxMerker.Name = "groupBoxMerker";
            this.groupBoxMerker.Size = new System.Drawing.Size(270, 314);
            this.groupBoxMerker.TabIndex = 1;
            this.groupBoxMerker.TabStop = false;
            this.groupBoxMerker.Text = "Status";
            // 
            // checkBoxABS
            // 
            this.checkBoxABS.AutoCheck = false;
            this.checkBoxABS.Location = new System.Drawing.Point(10, 20);
            this.checkBoxABS.Name = "checkBoxABS";
            this.checkBoxABS.Size = new System.Drawing.Size(250, 20);
            this.checkBoxABS.TabIndex = 0;
            this.checkBoxABS.TabStop = false;
            this.checkBoxABS.Text = "ABS aktiv";
            this.checkBoxABS.UseVisualStyleBackColor = true;
            // 
            // checkBoxGas
            // 
            this.checkBoxGas.AutoCheck = false;
            this.checkBoxGas.Location = new System.Drawing.Point(10, 42);
            this.checkBoxGas.Name = "checkBoxGas";
            this.checkBoxGas.Size = new System.Drawing.Size(250, 20);
            this.checkBoxGas.TabIndex = 1;
            this.checkBoxGas.TabStop = false;
            this.checkBoxGas.Text = "Gasventil schaltet";
            this.checkBoxGas.UseVisualStyleBackColor = true;
            // 
            // checkBoxVk
            // 
            this.checkBoxVk.AutoCheck = false;
            this.checkBoxVk.Location = new System.Drawing.Point(10, 64);
            this.checkBoxVk.Name = "checkBoxVk";
            this.checkBoxVk.Size = new System.Drawing.Size(250, 20);
            this.checkBoxVk.TabIndex = 2;
            this.checkBoxVk.TabStop = false;
            this.checkBoxVk.Text = "VK-Verzögerung aktiv";
            this.checkBoxVk.UseVisualStyleBackColor = true;
            // 
            // checkBoxMotorbremse
            // 
            this.checkBoxMotorbremse.AutoCheck = false;
            this.checkBoxMotorbremse.Location = new System.Drawing.Point(10, 86);
            this.checkBoxMotorbremse.Name = "checkBoxMotorbremse";
            this.checkBoxMotorbremse.Size = new System.Drawing.Size(250, 20);
            this.checkBoxMotorbremse.TabIndex = 3;
            this.checkBoxMotorbremse.TabStop = false;
            this.checkBoxMotorbremse.Text = "Drehzahlschwelle Motorbremse";
            this.checkBoxMotorbremse.UseVisualStyleBackColor = true;
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoCheck = false;
            this.checkBoxAuto.Location = new System.Drawing.Point(10, 108);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.Size = new System.Drawing.Size(250, 20);
            this.checkBoxAuto.TabIndex = 4;
            this.checkBoxAuto.TabStop = false;
            this.checkBoxAuto.Text = "Autokalibrierung aktiv";
            this.checkBoxAuto.UseVisualStyleBackColor = true;
            // 
            // checkBoxCAN
            // 
            this.checkBoxCAN.AutoCheck = false;
            this.checkBoxCAN.Location = new System.Drawing.Point(10, 130);
            this.checkBoxCAN.Name = "checkBoxCAN";
            this.checkBoxCAN.Size = new System.Drawing.Size(250, 20);
            this.checkBoxCAN.TabIndex = 5;
            this.checkBoxCAN.TabStop = false;
            this.checkBoxCAN.Text = "CAN-Bus-Fehler";
            this.checkBoxCAN.UseVisualStyleBackColor = true;
            // 
            // checkBoxEBS
            // 
            this.checkBoxEBS.AutoCheck = false;
            this.checkBoxEBS.Location = new System.Drawing.Point(10, 152);
            this.checkBoxEBS.Name = "checkBoxEBS";
            this.checkBoxEBS.Size = new System.Drawing.Size(250, 20);
            this.checkBoxEBS.TabIndex = 6;
            this.checkBoxEBS.TabStop = false;
            this.checkBoxEBS.Text = "EBS-Nachlauf aktiv";
            this.checkBoxEBS.UseVisualStyleBackColor = true;
            // 
            // checkBoxFehler
            // 
            this.checkBoxFehler.AutoCheck = false;
            this.checkBoxFehler.Location = new System.Drawing.Point(10, 174);
            this.checkBoxFehler.Name = "checkBoxFehler";
            this.checkBoxFehler.Size = new System.Drawing.Size(250, 20);
            this.checkBoxFehler.TabIndex = 7;
            this.checkBoxFehler.TabStop = false;
            this.checkBoxFehler.Text = "Fehler vorhanden";
            this.checkBoxFehler.UseVisualStyleBackColor = true;
            // 
            // checkBoxTachoNull
            // 
            this.checkBoxTachoNull.AutoCheck = false;
            this.checkBoxTachoNull.Location = new System.Drawing.Point(10, 196);
            this.checkBoxTachoNull.Name = "checkBoxTachoNull";
            this.checkBoxTachoNull.Size = new System.Drawing.Size(250, 20);
            this.checkBoxTachoNull.TabIndex = 8;
            this.checkBoxTachoNull.TabStop = false;
            this.checkBoxTachoNull.Text = "Tachosignal fehlt / Getriebe unbesetzt";
            this.checkBoxTachoNull.UseVisualStyleBackColor = true;
            // 
            // checkBoxUnterspannung
            // 
            this.checkBoxUnterspannung.AutoCheck = false;
            this.checkBoxUnterspannung.Location = new System.Drawing.Point(10, 218);
            this.checkBoxUnterspannung.Name = "checkBoxUnterspannung";
            this.checkBoxUnterspannung.Size = new System.Drawing.Size(250, 20);
            this.checkBoxUnterspannung.TabIndex = 9;
            this.checkBoxUnterspannung.TabStop = false;
            this.checkBoxUnterspannung.Text = "Unterspannung";
            this.checkBoxUnterspannung.UseVisualStyleBackColor = true;
            // 
            // checkBoxUeberspannung
            // 
            this.checkBoxUeberspannung.AutoCheck = false;
            this.checkBoxUeberspannung.Location = new System.Drawing.Point(10, 240);
            this.checkBoxUeberspannung.Name = "checkBoxUeberspannung";
            this.checkBoxUeberspannung.Size = new System.Drawing.Size(250, 20);
            this.checkBoxUeberspannung.TabIndex = 10;
            this.checkBoxUeberspannung.TabStop = false;
            this.checkBoxUeberspannung.Text = "Überspannung";
            this.checkBoxUeberspannung.UseVisualStyleBackColor = true;
            // 
            // checkBoxBremsmomentLimit
            // 
            this.checkBoxBremsmomentLimit.AutoCheck = false;
            this.checkBoxBremsmomentLimit.Location = new System.Drawing.Point(10, 262);
            this.checkBoxBremsmomentLimit.Name = "checkBoxBremsmomentLimit";
            this.checkBoxBremsmomentLimit.Size = new System.Drawing.Size(250, 20);
            this.checkBoxBremsmomentLimit.TabIndex = 11;
            this.checkBoxBremsmomentLimit.TabStop = false;
            this.checkBoxBremsmomentLimit.Text = "Bremsmomenten-Limit aktiv";
            this.checkBoxBremsmomentLimit.UseVisualStyleBackColor = true;
            // 
            // checkBoxService
            // 
            this.checkBoxService.AutoCheck = false;
            this.checkBoxService.Location = new System.Drawing.Point(10, 284);
            this.checkBoxService.Name = "checkBoxService";
            this.checkBoxService.Size = new System.Drawing.Size(250, 20);
            this.checkBoxService.TabIndex = 12;
            this.checkBoxService.TabStop = false;
            this.checkBoxService.Text = "Service-Funktion aktiv";
            this.checkBoxService.UseVisualStyleBackColor = true;
            // 
            // labelFehlerTitel
            // 
            this.labelFehlerTitel.AutoSize = true;
            this.labelFehlerTitel.Location = new System.Drawing.Point(12, 552);
            this.labelFehlerTitel.Name = "labelFehlerTitel";
            this.labelFehlerTitel.Size = new System.Drawing.Size(40, 13);
            this.labelFehlerTitel.TabIndex = 2;
            this.labelFehlerTitel.Text = "Fehler:";
            // 
            // labelFehler
            // 
            this.labelFehler.Location = new System.Drawing.Point(60, 552);
            this.labelFehler.Name = "labelFehler";
            this.labelFehler.Size = new System.Drawing.Size(612, 30);
            this.labelFehler.TabIndex = 3;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.ForeColor = System.Drawing.Color.Red;
            this.labelStatus.Location = new System.Drawing.Point(12, 594);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 4;
            // 
            // buttonAufzeichnung
            // 
            this.buttonAufzeichnung.Location = new System.Drawing.Point(482, 588);
            this.buttonAufzeichnung.Name = "buttonAufzeichnung";
            this.buttonAufzeichnung.Size = new System.Drawing.Size(190, 25);
            this.buttonAufzeichnung.TabIndex = 5;
            this.buttonAufzeichnung.UseVisualStyleBackColor = true;
            this.buttonAufzeichnung.Click += new System.EventHandler(this.AufzeichnungClick);
            // 
            // timerAbfrage
            // 
            this.timerAbfrage.Interval = 500;
            this.timerAbfrage.Tick += new System.EventHandler(this.TimerTick);
            // 
            // FormDatenRetarder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 625);
            this.Controls.Add(this.listViewWerte);
            this.Controls.Add(this.groupBoxMerker);
            this.Controls.Add(this.labelFehlerTitel);
            this.Controls.Add(this.labelFehler);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonAufzeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormDatenRetarder";
            this.Text = "Retarderwerte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.Shown += new System.EventHandler(this.OnShown);
            this.groupBoxMerker.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewWerte;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderWert;
        private System.Windows.Forms.ColumnHeader columnHeaderEinheit;
        private System.Windows.Forms.GroupBox groupBoxMerker;
        private System.Windows.Forms.CheckBox checkBoxABS;
        private System.Windows.Forms.CheckBox checkBoxGas;
        private System.Windows.Forms.CheckBox checkBoxVk;
        private System.Windows.Forms.CheckBox checkBoxMotorbremse;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private System.Windows.Forms.CheckBox checkBoxCAN;
        private System.Windows.Forms.CheckBox checkBoxEBS;
        private System.Windows.Forms.CheckBox checkBoxFehler;
        private System.Windows.Forms.CheckBox checkBoxTachoNull;
        private System.Windows.Forms.CheckBox checkBoxUnterspannung;
        private System.Windows.Forms.CheckBox checkBoxUeberspannung;
        private System.Windows.Forms.CheckBox checkBoxBremsmomentLimit;
        private System.Windows.Forms.CheckBox checkBoxService;
        private System.Windows.Forms.Label labelFehlerTitel;
        private System.Windows.Forms.Label labelFehler;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonAufzeichnung;
        private System.Windows.Forms.Timer timerAbfrage;
    }
}
