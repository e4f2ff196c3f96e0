namespace WinDia
{
    partial class FormSprachAuswahl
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
            this.buttonFlaggeD = new System.Windows.Forms.Button();
            this.buttonFlaggeE = new System.Windows.Forms.Button();
            this.buttonFlaggeS = new System.Windows.Forms.Button();
            this.buttonFlaggeC = new System.Windows.Forms.Button();
            this.toolTipSprache = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // buttonFlaggeD
            // 
            this.buttonFlaggeD.BackgroundImage = Properties.Resources.Flagge_D;
            this.buttonFlaggeD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFlaggeD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFlaggeD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFlaggeD.Location = new System.Drawing.Point(12, 12);
            this.buttonFlaggeD.Name = "buttonFlaggeD";
            this.buttonFlaggeD.Size = new System.Drawing.Size(60, 40);
            this.buttonFlaggeD.TabIndex = 0;
            this.toolTipSprache.SetToolTip(this.buttonFlaggeD, "Deutsch");
            this.buttonFlaggeD.UseVisualStyleBackColor = true;
            this.buttonFlaggeD.Click += new System.EventHandler(this.DeutschClick);
            // 
            // buttonFlaggeE
            // 
            this.buttonFlaggeE.BackgroundImage = Properties.Resources.Flagge_E;
            this.buttonFlaggeE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFlaggeE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFlaggeE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFlaggeE.Location = new System.Drawing.Point(82, 12);
            this.buttonFlaggeE.Name = "buttonFlaggeE";
            this.buttonFlaggeE.Size = new System.Drawing.Size(60, 40);
            this.buttonFlaggeE.TabIndex = 1;
            this.toolTipSprache.SetToolTip(this.buttonFlaggeE, "Englisch");
            this.buttonFlaggeE.UseVisualStyleBackColor = true;
            this.buttonFlaggeE.Click += new System.EventHandler(this.EnglischClick);
            // 
            // buttonFlaggeS
            // 
            this.buttonFlaggeS.BackgroundImage = Properties.Resources.Flagge_S;
            this.buttonFlaggeS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFlaggeS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFlaggeS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFlaggeS.Location = new System.Drawing.Point(152, 12);
            this.buttonFlaggeS.Name = "buttonFlaggeS";
            this.buttonFlaggeS.Size = new System.Drawing.Size(60, 40);
            this.buttonFlaggeS.TabIndex = 2;
            this.toolTipSprache.SetToolTip(this.buttonFlaggeS, "Spanisch");
            this.buttonFlaggeS.UseVisualStyleBackColor = true;
            this.buttonFlaggeS.Click += new System.EventHandler(this.SpanischClick);
            // 
            // buttonFlaggeC
            // 
            this.buttonFlaggeC.BackgroundImage = Properties.Resources.Flagge_C;
            this.buttonFlaggeC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFlaggeC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFlaggeC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFlaggeC.Location = new System.Drawing.Point(222, 12);
            this.buttonFlaggeC.Name = "buttonFlaggeC";
            this.buttonFlaggeC.Size = new System.Drawing.Size(60, 40);
            this.buttonFlaggeC.TabIndex = 3;
            this.toolTipSprache.SetToolTip(this.buttonFlaggeC, "Chinesisch");
            this.buttonFlaggeC.UseVisualStyleBackColor = true;
            this.buttonFlaggeC.Click += new System.EventHandler(this.ChinesischClick);
            // 
            // FormSprachAuswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 64);
            this.Controls.Add(this.buttonFlaggeD);
            this.Controls.Add(this.buttonFlaggeE);
            this.Controls.Add(this.buttonFlaggeS);
            this.Controls.Add(this.buttonFlaggeC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSprachAuswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sprache";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonFlaggeD;
        private System.Windows.Forms.Button buttonFlaggeE;
        private System.Windows.Forms.Button buttonFlaggeS;
        private System.Windows.Forms.Button buttonFlaggeC;
        private System.Windows.Forms.ToolTip toolTipSprache;
    }
}
