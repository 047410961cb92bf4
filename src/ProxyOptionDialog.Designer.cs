namespace Belnedex.LicenseSetting
{
    partial class ProxyOptionDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this._proxyUseCheckBox = new System.Windows.Forms.CheckBox();
            this._proxyFromSystemPropertyCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this._proxyAddressTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._proxyUserIDTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._proxyUserPassWordTextBox = new System.Windows.Forms.TextBox();
            this._okButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _proxyUseCheckBox
            // 
            this._proxyUseCheckBox.AutoSize = true;
            this._proxyUseCheckBox.Location = new System.Drawing.Point(16, 16);
            this._proxyUseCheckBox.Name = "_proxyUseCheckBox";
            this._proxyUseCheckBox.TabIndex = 0;
            this._proxyUseCheckBox.Text = "プロキシサーバーを使用する(&U)";
            this._proxyUseCheckBox.UseVisualStyleBackColor = true;
            // 
            // _proxyFromSystemPropertyCheckBox
            // 
            this._proxyFromSystemPropertyCheckBox.AutoSize = true;
            this._proxyFromSystemPropertyCheckBox.Location = new System.Drawing.Point(36, 42);
            this._proxyFromSystemPropertyCheckBox.Name = "_proxyFromSystemPropertyCheckBox";
            this._proxyFromSystemPropertyCheckBox.TabIndex = 1;
            this._proxyFromSystemPropertyCheckBox.Text = "システムのプロキシ設定を使用する(&S)";
            this._proxyFromSystemPropertyCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 75);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "アドレス:";
            // 
            // _proxyAddressTextBox
            // 
            this._proxyAddressTextBox.Location = new System.Drawing.Point(124, 72);
            this._proxyAddressTextBox.MaxLength = 256;
            this._proxyAddressTextBox.Name = "_proxyAddressTextBox";
            this._proxyAddressTextBox.Size = new System.Drawing.Size(220, 19);
            this._proxyAddressTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 103);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "ユーザーID:";
            // 
            // _proxyUserIDTextBox
            // 
            this._proxyUserIDTextBox.Location = new System.Drawing.Point(124, 100);
            this._proxyUserIDTextBox.MaxLength = 64;
            this._proxyUserIDTextBox.Name = "_proxyUserIDTextBox";
            this._proxyUserIDTextBox.Size = new System.Drawing.Size(220, 19);
            this._proxyUserIDTextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 131);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "パスワード:";
            // 
            // _proxyUserPassWordTextBox
            // 
            this._proxyUserPassWordTextBox.Location = new System.Drawing.Point(124, 128);
            this._proxyUserPassWordTextBox.MaxLength = 64;
            this._proxyUserPassWordTextBox.Name = "_proxyUserPassWordTextBox";
            this._proxyUserPassWordTextBox.PasswordChar = '*';
            this._proxyUserPassWordTextBox.Size = new System.Drawing.Size(220, 19);
            this._proxyUserPassWordTextBox.TabIndex = 7;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._okButton.Location = new System.Drawing.Point(168, 168);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(88, 24);
            this._okButton.TabIndex = 8;
            this._okButton.Text = "OK";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(264, 168);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(88, 24);
            this._cancelButton.TabIndex = 9;
            this._cancelButton.Text = "キャンセル";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // ProxyOptionDialog
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(368, 206);
            this.Controls.Add(this._proxyUseCheckBox);
            this.Controls.Add(this._proxyFromSystemPropertyCheckBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._proxyAddressTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._proxyUserIDTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._proxyUserPassWordTextBox);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._cancelButton);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProxyOptionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "プロキシサーバー経由のアクセス設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox _proxyUseCheckBox;
        private System.Windows.Forms.CheckBox _proxyFromSystemPropertyCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _proxyAddressTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _proxyUserIDTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _proxyUserPassWordTextBox;
        private System.Windows.Forms.Button _okButton;
        private System.Windows.Forms.Button _cancelButton;
    }
}
