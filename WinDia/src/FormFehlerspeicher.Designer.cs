namespace WinDia
{
    partial class FormFehlerspeicher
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
            this.listBoxFehler = new System.Windows.Forms.ListBox();
            this.buttonLoeschen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxFehler
            // 
            this.listBoxFehler.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxFehler.FormattingEnabled = true;
            this.listBoxFehler.IntegralHeight = false;
            this.listBoxFehler.Location = new System.Drawing.Point(12, 12);
            this.listBoxFehler.Name = "listBoxFehler";
            this.listBoxFehler.Size = new System.Drawing.Size(560, 260);
            this.listBoxFehler.TabIndex = 0;
            this.listBoxFehler.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
            // 
            // buttonLoeschen
            // 
            this.buttonLoeschen.Location = new System.Drawing.Point(422, 282);
            this.buttonLoeschen.Name = "buttonLoeschen";
            this.buttonLoeschen.Size = new System.Drawing.Size(150, 23);
            this.buttonLoeschen.TabIndex = 1;
            this.buttonLoeschen.Text = "Fehlerspeicher löschen";
            this.buttonLoeschen.UseVisualStyleBackColor = true;
            this.buttonLoeschen.Click += new System.EventHandler(this.LoeschenClick);
            // 
            // FormFehlerspeicher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 317);
            this.Controls.Add(this.listBoxFehler);
            this.Controls.Add(this.buttonLoeschen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFehlerspeicher";
            this.Text = "Fehlerspeicher";
            this.Shown += new System.EventHandler(this.OnShown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxFehler;
        private System.Windows.Forms.Button buttonLoeschen;
    }
}
