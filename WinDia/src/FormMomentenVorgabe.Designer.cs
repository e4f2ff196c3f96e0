namespace WinDia
{
    partial class FormMomentenVorgabe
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
            this.labelWert = new System.Windows.Forms.Label();
            this.textBoxWert = new System.Windows.Forms.TextBox();
            this.buttonSenden = new System.Windows.Forms.Button();
            this.labelAntwort = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWert
            // 
            this.labelWert.AutoSize = true;
            this.labelWert.Location = new System.Drawing.Point(12, 15);
            this.labelWert.Name = "labelWert";
            this.labelWert.Size = new System.Drawing.Size(88, 13);
            this.labelWert.TabIndex = 0;
            this.labelWert.Text = "Momentvorgabe:";
            // 
            // textBoxWert
            // 
            this.textBoxWert.Location = new System.Drawing.Point(110, 12);
            this.textBoxWert.Name = "textBoxWert";
            this.textBoxWert.Size = new System.Drawing.Size(80, 20);
            this.textBoxWert.TabIndex = 1;
            this.textBoxWert.Text = "0";
            // 
            // buttonSenden
            // 
            this.buttonSenden.Location = new System.Drawing.Point(200, 10);
            this.buttonSenden.Name = "buttonSenden";
            this.buttonSenden.Size = new System.Drawing.Size(75, 23);
            this.buttonSenden.TabIndex = 2;
            this.buttonSenden.Text = "Senden";
            this.buttonSenden.UseVisualStyleBackColor = true;
            this.buttonSenden.Click += new System.EventHandler(this.SendenClick);
            // 
            // labelAntwort
            // 
            this.labelAntwort.AutoSize = true;
            this.labelAntwort.Location = new System.Drawing.Point(12, 44);
            this.labelAntwort.Name = "labelAntwort";
            this.labelAntwort.Size = new System.Drawing.Size(0, 13);
            this.labelAntwort.TabIndex = 3;
            // 
            // FormMomentenVorgabe
            // 
            this.AcceptButton = this.buttonSenden;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(289, 70);
            this.Controls.Add(this.labelWert);
            this.Controls.Add(this.textBoxWert);
            this.Controls.Add(this.buttonSenden);
            this.Controls.Add(this.labelAntwort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMomentenVorgabe";
            this.Text = "Momentvorgabe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWert;
        private System.Windows.Forms.TextBox textBoxWert;
        private System.Windows.Forms.Button buttonSenden;
        private System.Windows.Forms.Label labelAntwort;
    }
}
