namespace ReimbursementTracker
{
    partial class DialogReceiptSetup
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
            this.uxPort = new System.Windows.Forms.ComboBox();
            this.uxPortPrompt = new System.Windows.Forms.Label();
            this.uxOK = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uxPort
            // 
            this.uxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uxPort.FormattingEnabled = true;
            this.uxPort.Location = new System.Drawing.Point(76, 6);
            this.uxPort.Name = "uxPort";
            this.uxPort.Size = new System.Drawing.Size(121, 21);
            this.uxPort.TabIndex = 0;
            this.uxPort.SelectedIndexChanged += new System.EventHandler(this.uxPort_SelectedIndexChanged);
            // 
            // uxPortPrompt
            // 
            this.uxPortPrompt.AutoSize = true;
            this.uxPortPrompt.Location = new System.Drawing.Point(12, 9);
            this.uxPortPrompt.Name = "uxPortPrompt";
            this.uxPortPrompt.Size = new System.Drawing.Size(58, 13);
            this.uxPortPrompt.TabIndex = 1;
            this.uxPortPrompt.Text = "Serial Port:";
            // 
            // uxOK
            // 
            this.uxOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxOK.Location = new System.Drawing.Point(42, 40);
            this.uxOK.Name = "uxOK";
            this.uxOK.Size = new System.Drawing.Size(75, 23);
            this.uxOK.TabIndex = 2;
            this.uxOK.Text = "OK";
            this.uxOK.UseVisualStyleBackColor = true;
            // 
            // uxCancel
            // 
            this.uxCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uxCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uxCancel.Location = new System.Drawing.Point(123, 40);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(75, 23);
            this.uxCancel.TabIndex = 3;
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            // 
            // DialogReceiptSetup
            // 
            this.AcceptButton = this.uxOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uxCancel;
            this.ClientSize = new System.Drawing.Size(210, 75);
            this.Controls.Add(this.uxCancel);
            this.Controls.Add(this.uxOK);
            this.Controls.Add(this.uxPortPrompt);
            this.Controls.Add(this.uxPort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogReceiptSetup";
            this.Text = "Receipt Setup";
            this.Load += new System.EventHandler(this.DialogReceiptSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox uxPort;
        private System.Windows.Forms.Label uxPortPrompt;
        private System.Windows.Forms.Button uxOK;
        private System.Windows.Forms.Button uxCancel;
    }
}
