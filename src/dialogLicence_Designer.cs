namespace FVC08_1chSample
{
    partial class dialogLicence
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBoxLicence = new System.Windows.Forms.TextBox();
            this.ButtonAccept = new System.Windows.Forms.Button();
            this.ButtonDecline = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBoxLicence
            // 
            this.TextBoxLicence.Location = new System.Drawing.Point(12, 12);
            this.TextBoxLicence.Multiline = true;
            this.TextBoxLicence.Name = "TextBoxLicence";
            this.TextBoxLicence.ReadOnly = true;
            this.TextBoxLicence.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBoxLicence.Size = new System.Drawing.Size(400, 150);
            this.TextBoxLicence.TabIndex = 2;
            this.TextBoxLicence.TabStop = false;
            this.TextBoxLicence.Text = "This sample program shows how to drive a one-channel frame grabber board.\r\n\r\n" +
                "You may use, copy and change it to learn the library and to build your own programs. " +
                "It comes as it is, with no warranty of any kind: the authors are not liable for any damage " +
                "to data, cameras or machines that comes from its use.\r\n\r\n" +
                "Press Accept to agree and start the program, or Decline to close it.";
            // 
            // ButtonAccept
            // 
            this.ButtonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonAccept.Location = new System.Drawing.Point(256, 172);
            this.ButtonAccept.Name = "ButtonAccept";
            this.ButtonAccept.Size = new System.Drawing.Size(75, 25);
            this.ButtonAccept.TabIndex = 0;
            this.ButtonAccept.Text = "Accept";
            this.ButtonAccept.UseVisualStyleBackColor = true;
            // 
            // ButtonDecline
            // 
            this.ButtonDecline.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonDecline.Location = new System.Drawing.Point(337, 172);
            this.ButtonDecline.Name = "ButtonDecline";
            this.ButtonDecline.Size = new System.Drawing.Size(75, 25);
            this.ButtonDecline.TabIndex = 1;
            this.ButtonDecline.Text = "Decline";
            this.ButtonDecline.UseVisualStyleBackColor = true;
            // 
            // dialogLicence
            // 
            this.AcceptButton = this.ButtonAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonDecline;
            this.ClientSize = new System.Drawing.Size(424, 209);
            this.Controls.Add(this.TextBoxLicence);
            this.Controls.Add(this.ButtonAccept);
            this.Controls.Add(this.ButtonDecline);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dialogLicence";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licence";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox TextBoxLicence;
        internal System.Windows.Forms.Button ButtonAccept;
        internal System.Windows.Forms.Button ButtonDecline;
    }
}
