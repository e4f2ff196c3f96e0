namespace WinDia
{
    partial class FormVentiltest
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
			  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVentiltest));
			  this.groupBoxProp = new System.Windows.Forms.GroupBox();
			  this.button1 = new System.Windows.Forms.Button();
			  this.label2 = new System.Windows.Forms.Label();
			  this.textBox1 = new System.Windows.Forms.TextBox();
			  this.label1 = new System.Windows.Forms.Label();
			  this.groupBoxSW = new System.Windows.Forms.GroupBox();
			  this.radioButtonSW_Aus = new System.Windows.Forms.RadioButton();
			  this.radioButtonSW_Ein = new System.Windows.Forms.RadioButton();
			  this.groupBoxDvk = new System.Windows.Forms.GroupBox();
			  this.radioButtonDVK_Aus = new System.Windows.Forms.RadioButton();
			  this.radioButtonDVK_Ein = new System.Windows.Forms.RadioButton();
			  this.labelStatusText = new System.Windows.Forms.Label();
			  this.groupBoxVR119 = new System.Windows.Forms.GroupBox();
			  this.radioButton3 = new System.Windows.Forms.RadioButton();
			  this.radioButton2 = new System.Windows.Forms.RadioButton();
			  this.radioButton1 = new System.Windows.Forms.RadioButton();
			  this.groupBoxProp.SuspendLayout();
			  this.groupBoxSW.SuspendLayout();
			  this.groupBoxDvk.SuspendLayout();
			  this.groupBoxVR119.SuspendLayout();
			  this.SuspendLayout();
			  // 
			  // groupBoxProp
			  // 
			  resources.ApplyResources(this.groupBoxProp, "groupBoxProp");
			  this.groupBoxProp.Controls.Add(this.button1);
			  this.groupBoxProp.Controls.Add(this.label2);
			  this.groupBoxProp.Controls.Add(this.textBox1);
			  this.groupBoxProp.Controls.Add(this.label1);
			  this.groupBoxProp.Name = "groupBoxProp";
			  this.groupBoxProp.TabStop = false;
			  // 
			  // button1
			  // 
			  resources.ApplyResources(this.button1, "button1");
			  this.button1.Name = "button1";
			  this.button1.UseVisualStyleBackColor = true;
			  this.button1.Click += new System.EventHandler(this.AktualisierenClick);
			  // 
			  // label2
			  // 
			  resources.ApplyResources(this.label2, "label2");
			  this.label2.Name = "label2";
			  // 
			  // textBox1
			  // 
			  resources.ApplyResources(this.textBox1, "textBox1");
			  this.textBox1.Name = "textBox1";
			  this.textBox1.TextChanged += new System.EventHandler(this.OnChanged);
			  // 
			  // label1
			  // 
			  resources.ApplyResources(this.label1, "label1");
			  this.label1.Name = "label1";
			  // 
			  // groupBoxSW
			  // 
			  resources.ApplyResources(this.groupBoxSW, "groupBoxSW");
			  this.groupBoxSW.Controls.Add(this.radioButtonSW_Aus);
			  this.groupBoxSW.Controls.Add(this.radioButtonSW_Ein);
			  this.groupBoxSW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			  this.groupBoxSW.Name = "groupBoxSW";
			  this.groupBoxSW.TabStop = false;
			  // 
			  // radioButtonSW_Aus
			  // 
			  resources.ApplyResources(this.radioButtonSW_Aus, "radioButtonSW_Aus");
			  this.radioButtonSW_Aus.Name = "radioButtonSW_Aus";
			  this.radioButtonSW_Aus.TabStop = true;
			  this.radioButtonSW_Aus.UseVisualStyleBackColor = true;
			  // 
			  // radioButtonSW_Ein
			  // 
			  resources.ApplyResources(this.radioButtonSW_Ein, "radioButtonSW_Ein");
			  this.radioButtonSW_Ein.Name = "radioButtonSW_Ein";
			  this.radioButtonSW_Ein.TabStop = true;
			  this.radioButtonSW_Ein.UseVisualStyleBackColor = true;
			  this.radioButtonSW_Ein.CheckedChanged += new System.EventHandler(this.SchaltventilChanged);
			  // 
			  // groupBoxDvk
			  // 
			  resources.ApplyResources(this.groupBoxDvk, "groupBoxDvk");
			  this.groupBoxDvk.Controls.Add(this.radioButtonDVK_Aus);
			  this.groupBoxDvk.Controls.Add(this.radioButtonDVK_Ein);
			  this.groupBoxDvk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			  this.groupBoxDvk.Name = "groupBoxDvk";
			  this.groupBoxDvk.TabStop = false;
			  // 
			  // radioButtonDVK_Aus
			  // 
			  resources.ApplyResources(this.radioButtonDVK_Aus, "radioButtonDVK_Aus");
			  this.radioButtonDVK_Aus.Name = "radioButtonDVK_Aus";
			  this.radioButtonDVK_Aus.TabStop = true;
			  this.radioButtonDVK_Aus.UseVisualStyleBackColor = true;
			  // 
			  // radioButtonDVK_Ein
			  // 
			  resources.ApplyResources(this.radioButtonDVK_Ein, "radioButtonDVK_Ein");
			  this.radioButtonDVK_Ein.Name = "radioButtonDVK_Ein";
			  this.radioButtonDVK_Ein.TabStop = true;
			  this.radioButtonDVK_Ein.UseVisualStyleBackColor = true;
			  this.radioButtonDVK_Ein.CheckedChanged += new System.EventHandler(this.DvkChanged);
			  // 
			  // labelStatusText
			  // 
			  resources.ApplyResources(this.labelStatusText, "labelStatusText");
			  this.labelStatusText.BackColor = System.Drawing.SystemColors.Control;
			  this.labelStatusText.ForeColor = System.Drawing.Color.Red;
			  this.labelStatusText.Name = "labelStatusText";
			  // 
			  // groupBoxVR119
			  // 
			  resources.ApplyResources(this.groupBoxVR119, "groupBoxVR119");
			  this.groupBoxVR119.Controls.Add(this.radioButton3);
			  this.groupBoxVR119.Controls.Add(this.radioButton2);
			  this.groupBoxVR119.Controls.Add(this.radioButton1);
			  this.groupBoxVR119.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			  this.groupBoxVR119.Name = "groupBoxVR119";
			  this.groupBoxVR119.TabStop = false;
			  // 
			  // radioButton3
			  // 
			  resources.ApplyResources(this.radioButton3, "radioButton3");
			  this.radioButton3.Name = "radioButton3";
			  this.radioButton3.TabStop = true;
			  this.radioButton3.UseVisualStyleBackColor = true;
			  this.radioButton3.CheckedChanged += new System.EventHandler(this.VR119Changed);
			  // 
			  // radioButton2
			  // 
			  resources.ApplyResources(this.radioButton2, "radioButton2");
			  this.radioButton2.Name = "radioButton2";
			  this.radioButton2.TabStop = true;
			  this.radioButton2.UseVisualStyleBackColor = true;
			  this.radioButton2.CheckedChanged += new System.EventHandler(this.VR119Changed);
			  // 
			  // radioButton1
			  // 
			  resources.ApplyResources(this.radioButton1, "radioButton1");
			  this.radioButton1.Name = "radioButton1";
			  this.radioButton1.TabStop = true;
			  this.radioButton1.UseVisualStyleBackColor = true;
			  this.radioButton1.CheckedChanged += new System.EventHandler(this.VR119Changed);
			  // 
			  // FormVentiltest
			  // 
			  this.AcceptButton = this.button1;
			  resources.ApplyResources(this, "$this");
			  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			  this.Controls.Add(this.groupBoxVR119);
			  this.Controls.Add(this.labelStatusText);
			  this.Controls.Add(this.groupBoxDvk);
			  this.Controls.Add(this.groupBoxSW);
			  this.Controls.Add(this.groupBoxProp);
			  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			  this.MaximizeBox = false;
			  this.MinimizeBox = false;
			  this.Name = "FormVentiltest";
			  this.ShowIcon = false;
			  this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Beenden);
			  this.groupBoxProp.ResumeLayout(false);
			  this.groupBoxProp.PerformLayout();
			  this.groupBoxSW.ResumeLayout(false);
			  this.groupBoxDvk.ResumeLayout(false);
			  this.groupBoxVR119.ResumeLayout(false);
			  this.ResumeLayout(false);
      }
      #endregion

        private System.Windows.Forms.GroupBox groupBoxProp;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxSW;
        private System.Windows.Forms.RadioButton radioButtonSW_Ein;
        private System.Windows.Forms.RadioButton radioButtonSW_Aus;
        private System.Windows.Forms.GroupBox groupBoxDvk;
        private System.Windows.Forms.RadioButton radioButtonDVK_Aus;
        private System.Windows.Forms.RadioButton radioButtonDVK_Ein;
        private System.Windows.Forms.Label labelStatusText;
        private System.Windows.Forms.GroupBox groupBoxVR119;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;

    }
}
