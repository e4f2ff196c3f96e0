namespace WinDia
{
    partial class FormTrace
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
            this.listBoxTrace = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxTrace
            // 
            this.listBoxTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxTrace.Font = new System.Drawing.Font("Courier New", 9F);
            this.listBoxTrace.FormattingEnabled = true;
            this.listBoxTrace.HorizontalScrollbar = true;
            this.listBoxTrace.Name = "listBoxTrace";
            this.listBoxTrace.TabIndex = 0;
            // 
            // FormTrace
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.listBoxTrace);
            this.Name = "FormTrace";
            this.Text = "Trace";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxTrace;
    }
}
