namespace ReimbursementTracker
{
    partial class AboutBox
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
            this.uxProductName = new System.Windows.Forms.Label();
            this.uxVersion = new System.Windows.Forms.Label();
            this.uxOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxProductName
            // 
            this.uxProductName.AutoSize = true;
            this.uxProductName.Location = new System.Drawing.Point(12, 9);
            this.uxProductName.Name = "uxProductName";
            this.uxProductName.Size = new System.Drawing.Size(35, 13);
            this.uxProductName.TabIndex = 0;
            this.uxProductName.Text = "Product Name";
            // 
            // uxVersion
            // 
            this.uxVersion.AutoSize = true;
            this.uxVersion.Location = new System.Drawing.Point(12, 31);
            this.uxVersion.Name = "uxVersion";
            this.uxVersion.Size = new System.Drawing.Size(42, 13);
            this.uxVersion.TabIndex = 1;
            this.uxVersion.Text = "Version";
            // 
            // uxOK
            // 
            this.uxOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxOK.Location = new System.Drawing.Point(123, 56);
            this.uxOK.Name = "uxOK";
            this.uxOK.Size = new System.Drawing.Size(75, 23);
            this.uxOK.TabIndex = 2;
            this.uxOK.Text = "OK";
            this.uxOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox
            // 
            this.AcceptButton = this.uxOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxOK;
            this.ClientSize = new System.Drawing.Size(210, 91);
            this.Controls.Add(this.uxOK);
            this.Controls.Add(this.uxVersion);
            this.Controls.Add(this.uxProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label uxProductName;
        private System.Windows.Forms.Label uxVersion;
        private System.Windows.Forms.Button uxOK;
    }
}
