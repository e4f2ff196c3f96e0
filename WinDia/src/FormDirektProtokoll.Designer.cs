namespace WinDia
{
    partial class FormDirektProtokoll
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
            this.labelAnfrage = new System.Windows.Forms.Label();
            this.textBoxAnfrage = new System.Windows.Forms.TextBox();
            this.buttonSenden = new System.Windows.Forms.Button();
            this.listBoxProtokoll = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // labelAnfrage
            // 
            this.labelAnfrage.Location = new System.Drawing.Point(12, 15);
            this.labelAnfrage.Name = "labelAnfrage";
            this.labelAnfrage.Size = new System.Drawing.Size(90, 20);
            this.labelAnfrage.TabIndex = 0;
            this.labelAnfrage.Text = "Anfrage (hex):";
            // 
            // textBoxAnfrage
            // 
            this.textBoxAnfrage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxAnfrage.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxAnfrage.Location = new System.Drawing.Point(110, 12);
            this.textBoxAnfrage.Name = "textBoxAnfrage";
            this.textBoxAnfrage.Size = new System.Drawing.Size(270, 20);
            this.textBoxAnfrage.TabIndex = 1;
            // 
            // buttonSenden
            // 
            this.buttonSenden.Location = new System.Drawing.Point(392, 10);
            this.buttonSenden.Name = "buttonSenden";
            this.buttonSenden.Size = new System.Drawing.Size(80, 25);
            this.buttonSenden.TabIndex = 2;
            this.buttonSenden.Text = "Senden";
            this.buttonSenden.UseVisualStyleBackColor = true;
            this.buttonSenden.Click += new System.EventHandler(this.SendenClick);
            // 
            // listBoxProtokoll
            // 
            this.listBoxProtokoll.Font = new System.Drawing.Font("Courier New", 9F);
            this.listBoxProtokoll.FormattingEnabled = true;
            this.listBoxProtokoll.HorizontalScrollbar = true;
            this.listBoxProtokoll.Location = new System.Drawing.Point(12, 45);
            this.listBoxProtokoll.Name = "listBoxProtokoll";
            this.listBoxProtokoll.Size = new System.Drawing.Size(460, 300);
            this.listBoxProtokoll.TabIndex = 3;
            // 
            // FormDirektProtokoll
            // 
            this.AcceptButton = this.buttonSenden;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.labelAnfrage);
            this.Controls.Add(this.textBoxAnfrage);
            this.Controls.Add(this.buttonSenden);
            this.Controls.Add(this.listBoxProtokoll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDirektProtokoll";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Direktes Protokoll";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelAnfrage;
        private System.Windows.Forms.TextBox textBoxAnfrage;
        private System.Windows.Forms.Button buttonSenden;
        private System.Windows.Forms.ListBox listBoxProtokoll;
    }
}
