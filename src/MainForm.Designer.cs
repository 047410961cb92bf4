namespace Belnedex.LicenseSetting
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label2 = new System.Windows.Forms.Label();
            this._backButton = new System.Windows.Forms.Button();
            this._nextButton = new System.Windows.Forms.Button();
            this._cancelButton = new System.Windows.Forms.Button();
            this._pageTitleLabel = new System.Windows.Forms.Label();
            this._pageTitlePanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this._pageExplanationLabel = new System.Windows.Forms.Label();
            this.pagePanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this._userInfoTabPage = new System.Windows.Forms.TabPage();
            this._userInfoPagePanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._companyNameTextBox = new System.Windows.Forms.TextBox();
            this._userNameTextBox = new System.Windows.Forms.TextBox();
            this._cloudProductKeyPagePanel = new System.Windows.Forms.Panel();
            this._cloudProductKeyTitleLabel = new System.Windows.Forms.Label();
            this._cloudProductKeyTextBox = new System.Windows.Forms.TextBox();
            this._pageExplanationPictureBox = new System.Windows.Forms.PictureBox();
            this._pageTabControl = new System.Windows.Forms.TabControl();
            this._productChooseTabPage = new System.Windows.Forms.TabPage();
            this._productChoosePanel = new System.Windows.Forms.Panel();
            this._trialProductRadioButton = new System.Windows.Forms.RadioButton();
            this._retailProductRadioButton = new System.Windows.Forms.RadioButton();
            this._productKeyTabPage = new System.Windows.Forms.TabPage();
            this._classicProductKeyPagePanel = new System.Windows.Forms.Panel();
            this._classicProductKeyTitleLabel = new System.Windows.Forms.Label();
            this._classicProductKey3TextBox = new System.Windows.Forms.TextBox();
            this._classicProductKey2TextBox = new System.Windows.Forms.TextBox();
            this._classicProductKey1TextBox = new System.Windows.Forms.TextBox();
            this._trialInfoInputTabPage = new System.Windows.Forms.TabPage();
            this._trialInstallPanel = new System.Windows.Forms.Panel();
            this._trialAppUrlLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this._trialMailAddressTextBox = new System.Windows.Forms.TextBox();
            this._finalCheckTabPage = new System.Windows.Forms.TabPage();
            this._confirmationPagePanel = new System.Windows.Forms.Panel();
            this._proxyAccessSettingbutton = new System.Windows.Forms.Button();
            this._confirmationLabel = new System.Windows.Forms.Label();
            this._lisenceSettingTabPage = new System.Windows.Forms.TabPage();
            this._lisenceSettingPanel = new System.Windows.Forms.Panel();
            this._licenseDeleteRadioButton = new System.Windows.Forms.RadioButton();
            this._licenseSettingRadioButton = new System.Windows.Forms.RadioButton();
            this._trialAppUriToolTip = new System.Windows.Forms.ToolTip(this.components);
            this._pageTitlePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this._userInfoTabPage.SuspendLayout();
            this._userInfoPagePanel.SuspendLayout();
            this._cloudProductKeyPagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pageExplanationPictureBox)).BeginInit();
            this._pageTabControl.SuspendLayout();
            this._productChooseTabPage.SuspendLayout();
            this._productChoosePanel.SuspendLayout();
            this._productKeyTabPage.SuspendLayout();
            this._classicProductKeyPagePanel.SuspendLayout();
            this._trialInfoInputTabPage.SuspendLayout();
            this._trialInstallPanel.SuspendLayout();
            this._finalCheckTabPage.SuspendLayout();
            this._confirmationPagePanel.SuspendLayout();
            this._lisenceSettingTabPage.SuspendLayout();
            this._lisenceSettingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(0, 336);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(497, 2);
            this.label2.TabIndex = 2;
            // 
            // _backButton
            // 
            this._backButton.Enabled = false;
            this._backButton.Location = new System.Drawing.Point(304, 348);
            this._backButton.Margin = new System.Windows.Forms.Padding(8, 0, 0, 1);
            this._backButton.Name = "_backButton";
            this._backButton.Size = new System.Drawing.Size(88, 24);
            this._backButton.TabIndex = 4;
            this._backButton.Text = "< 戻る(&B)";
            this._backButton.UseVisualStyleBackColor = true;
            this._backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // _nextButton
            // 
            this._nextButton.Location = new System.Drawing.Point(400, 348);
            this._nextButton.Margin = new System.Windows.Forms.Padding(8, 0, 0, 1);
            this._nextButton.Name = "_nextButton";
            this._nextButton.Size = new System.Drawing.Size(88, 24);
            this._nextButton.TabIndex = 5;
            this._nextButton.Text = "次へ(&N) >";
            this._nextButton.UseVisualStyleBackColor = true;
            this._nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelButton.Location = new System.Drawing.Point(208, 348);
            this._cancelButton.Margin = new System.Windows.Forms.Padding(8, 0, 0, 1);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new System.Drawing.Size(88, 24);
            this._cancelButton.TabIndex = 3;
            this._cancelButton.Text = "キャンセル";
            this._cancelButton.UseVisualStyleBackColor = true;
            this._cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // _pageTitleLabel
            // 
            this._pageTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this._pageTitleLabel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._pageTitleLabel.Location = new System.Drawing.Point(9, 12);
            this._pageTitleLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this._pageTitleLabel.Name = "_pageTitleLabel";
            this._pageTitleLabel.Size = new System.Drawing.Size(414, 56);
            this._pageTitleLabel.TabIndex = 5;
            this._pageTitleLabel.Text = "*";
            this._pageTitleLabel.UseMnemonic = false;
            // 
            // _pageTitlePanel
            // 
            this._pageTitlePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._pageTitlePanel.Controls.Add(this._pageTitleLabel);
            this._pageTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._pageTitlePanel.Location = new System.Drawing.Point(0, 0);
            this._pageTitlePanel.Name = "_pageTitlePanel";
            this._pageTitlePanel.Size = new System.Drawing.Size(497, 69);
            this._pageTitlePanel.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(497, 2);
            this.label1.TabIndex = 6;
            // 
            // _pageExplanationLabel
            // 
            this._pageExplanationLabel.Location = new System.Drawing.Point(68, 90);
            this._pageExplanationLabel.Margin = new System.Windows.Forms.Padding(12, 0, 1, 0);
            this._pageExplanationLabel.Name = "_pageExplanationLabel";
            this._pageExplanationLabel.Size = new System.Drawing.Size(410, 42);
            this._pageExplanationLabel.TabIndex = 7;
            this._pageExplanationLabel.Text = "*";
            // 
            // pagePanel
            // 
            this.pagePanel.Location = new System.Drawing.Point(12, 135);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(476, 198);
            this.pagePanel.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8);
            this.panel1.Size = new System.Drawing.Size(475, 156);
            this.panel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(76, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(396, 36);
            this.label8.TabIndex = 2;
            this.label8.Text = "【ライセンスID方式】 にした場合は、こちらを選択してください。";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(76, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(396, 36);
            this.label9.TabIndex = 2;
            this.label9.Text = "【ハードウェアキー(USBキー)方式】 にした場合は、こちらを選択してください。";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Belnedex.LicenseSetting.Properties.Resources.USBKey_32x32;
            this.pictureBox3.Location = new System.Drawing.Point(11, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton1.Location = new System.Drawing.Point(58, 75);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(313, 16);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "ハードウェアキー(USBキー) ドライバをインストールしない";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton2.Location = new System.Drawing.Point(58, 11);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(304, 16);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "ハードウェアキー(USBキー) ドライバをインストールする";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // _userInfoTabPage
            // 
            this._userInfoTabPage.Controls.Add(this._userInfoPagePanel);
            this._userInfoTabPage.Location = new System.Drawing.Point(4, 22);
            this._userInfoTabPage.Name = "_userInfoTabPage";
            this._userInfoTabPage.Size = new System.Drawing.Size(489, 148);
            this._userInfoTabPage.TabIndex = 0;
            this._userInfoTabPage.Text = "ユーザー情報";
            this._userInfoTabPage.UseVisualStyleBackColor = true;
            // 
            // _userInfoPagePanel
            // 
            this._userInfoPagePanel.Controls.Add(this.label4);
            this._userInfoPagePanel.Controls.Add(this.label3);
            this._userInfoPagePanel.Controls.Add(this._companyNameTextBox);
            this._userInfoPagePanel.Controls.Add(this._userNameTextBox);
            this._userInfoPagePanel.Location = new System.Drawing.Point(7, 10);
            this._userInfoPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this._userInfoPagePanel.Name = "_userInfoPagePanel";
            this._userInfoPagePanel.Padding = new System.Windows.Forms.Padding(8);
            this._userInfoPagePanel.Size = new System.Drawing.Size(477, 131);
            this._userInfoPagePanel.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 63);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "所属名:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 17);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "ユーザー名:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _companyNameTextBox
            // 
            this._companyNameTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._companyNameTextBox.Location = new System.Drawing.Point(117, 57);
            this._companyNameTextBox.Margin = new System.Windows.Forms.Padding(3, 24, 3, 3);
            this._companyNameTextBox.MaxLength = 64;
            this._companyNameTextBox.Name = "_companyNameTextBox";
            this._companyNameTextBox.Size = new System.Drawing.Size(299, 22);
            this._companyNameTextBox.TabIndex = 3;
            this._companyNameTextBox.Enter += new System.EventHandler(this._companyNameTextBox_Enter);
            this._companyNameTextBox.Validated += new System.EventHandler(this._companyNameTextBox_Validated);
            // 
            // _userNameTextBox
            // 
            this._userNameTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._userNameTextBox.Location = new System.Drawing.Point(117, 11);
            this._userNameTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._userNameTextBox.MaxLength = 64;
            this._userNameTextBox.Name = "_userNameTextBox";
            this._userNameTextBox.Size = new System.Drawing.Size(299, 22);
            this._userNameTextBox.TabIndex = 1;
            this._userNameTextBox.Enter += new System.EventHandler(this._userNameTextBox_Enter);
            this._userNameTextBox.Validated += new System.EventHandler(this._userNameTextBox_Validated);
            // 
            // _cloudProductKeyPagePanel
            // 
            this._cloudProductKeyPagePanel.Controls.Add(this._cloudProductKeyTitleLabel);
            this._cloudProductKeyPagePanel.Controls.Add(this._cloudProductKeyTextBox);
            this._cloudProductKeyPagePanel.Location = new System.Drawing.Point(7, 10);
            this._cloudProductKeyPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this._cloudProductKeyPagePanel.Name = "_cloudProductKeyPagePanel";
            this._cloudProductKeyPagePanel.Padding = new System.Windows.Forms.Padding(8);
            this._cloudProductKeyPagePanel.Size = new System.Drawing.Size(477, 53);
            this._cloudProductKeyPagePanel.TabIndex = 0;
            // 
            // _cloudProductKeyTitleLabel
            // 
            this._cloudProductKeyTitleLabel.AutoSize = true;
            this._cloudProductKeyTitleLabel.Location = new System.Drawing.Point(35, 17);
            this._cloudProductKeyTitleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this._cloudProductKeyTitleLabel.Name = "_cloudProductKeyTitleLabel";
            this._cloudProductKeyTitleLabel.Size = new System.Drawing.Size(81, 12);
            this._cloudProductKeyTitleLabel.TabIndex = 0;
            this._cloudProductKeyTitleLabel.Text = "プロダクトキー:";
            this._cloudProductKeyTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _cloudProductKeyTextBox
            // 
            this._cloudProductKeyTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._cloudProductKeyTextBox.Location = new System.Drawing.Point(146, 11);
            this._cloudProductKeyTextBox.MaxLength = 64;
            this._cloudProductKeyTextBox.Name = "_cloudProductKeyTextBox";
            this._cloudProductKeyTextBox.Size = new System.Drawing.Size(295, 22);
            this._cloudProductKeyTextBox.TabIndex = 0;
            this._cloudProductKeyTextBox.Enter += new System.EventHandler(this._cloudProductKeyTextBox_Enter);
            this._cloudProductKeyTextBox.Validated += new System.EventHandler(this._cloudProductKeyTextBox_Validated);
            // 
            // _pageExplanationPictureBox
            // 
            this._pageExplanationPictureBox.Image = global::Belnedex.LicenseSetting.Properties.Resources.Keys_32x32;
            this._pageExplanationPictureBox.Location = new System.Drawing.Point(21, 84);
            this._pageExplanationPictureBox.Margin = new System.Windows.Forms.Padding(12, 12, 0, 3);
            this._pageExplanationPictureBox.Name = "_pageExplanationPictureBox";
            this._pageExplanationPictureBox.Size = new System.Drawing.Size(32, 32);
            this._pageExplanationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pageExplanationPictureBox.TabIndex = 10;
            this._pageExplanationPictureBox.TabStop = false;
            // 
            // _pageTabControl
            // 
            this._pageTabControl.Controls.Add(this._userInfoTabPage);
            this._pageTabControl.Controls.Add(this._productChooseTabPage);
            this._pageTabControl.Controls.Add(this._productKeyTabPage);
            this._pageTabControl.Controls.Add(this._trialInfoInputTabPage);
            this._pageTabControl.Controls.Add(this._finalCheckTabPage);
            this._pageTabControl.Controls.Add(this._lisenceSettingTabPage);
            this._pageTabControl.Location = new System.Drawing.Point(0, 159);
            this._pageTabControl.Name = "_pageTabControl";
            this._pageTabControl.SelectedIndex = 0;
            this._pageTabControl.Size = new System.Drawing.Size(497, 174);
            this._pageTabControl.TabIndex = 0;
            this._pageTabControl.Visible = false;
            // 
            // _productChooseTabPage
            // 
            this._productChooseTabPage.Controls.Add(this._productChoosePanel);
            this._productChooseTabPage.Location = new System.Drawing.Point(4, 22);
            this._productChooseTabPage.Name = "_productChooseTabPage";
            this._productChooseTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._productChooseTabPage.Size = new System.Drawing.Size(489, 148);
            this._productChooseTabPage.TabIndex = 3;
            this._productChooseTabPage.Text = "プロダクト選択";
            this._productChooseTabPage.UseVisualStyleBackColor = true;
            // 
            // _productChoosePanel
            // 
            this._productChoosePanel.Controls.Add(this._trialProductRadioButton);
            this._productChoosePanel.Controls.Add(this._retailProductRadioButton);
            this._productChoosePanel.Location = new System.Drawing.Point(7, 10);
            this._productChoosePanel.Margin = new System.Windows.Forms.Padding(0);
            this._productChoosePanel.Name = "_productChoosePanel";
            this._productChoosePanel.Padding = new System.Windows.Forms.Padding(8);
            this._productChoosePanel.Size = new System.Drawing.Size(477, 131);
            this._productChoosePanel.TabIndex = 1;
            // 
            // _trialProductRadioButton
            // 
            this._trialProductRadioButton.AutoSize = true;
            this._trialProductRadioButton.Location = new System.Drawing.Point(59, 61);
            this._trialProductRadioButton.Name = "_trialProductRadioButton";
            this._trialProductRadioButton.Size = new System.Drawing.Size(127, 16);
            this._trialProductRadioButton.TabIndex = 1;
            this._trialProductRadioButton.Text = "体験版申請した場合";
            this._trialProductRadioButton.UseVisualStyleBackColor = true;
            // 
            // _retailProductRadioButton
            // 
            this._retailProductRadioButton.AutoSize = true;
            this._retailProductRadioButton.Checked = true;
            this._retailProductRadioButton.Location = new System.Drawing.Point(59, 15);
            this._retailProductRadioButton.Name = "_retailProductRadioButton";
            this._retailProductRadioButton.Size = new System.Drawing.Size(236, 16);
            this._retailProductRadioButton.TabIndex = 1;
            this._retailProductRadioButton.TabStop = true;
            this._retailProductRadioButton.Text = "プロダクトキーをお持ちの場合 (正規版等)";
            this._retailProductRadioButton.UseVisualStyleBackColor = true;
            // 
            // _productKeyTabPage
            // 
            this._productKeyTabPage.Controls.Add(this._classicProductKeyPagePanel);
            this._productKeyTabPage.Controls.Add(this._cloudProductKeyPagePanel);
            this._productKeyTabPage.Location = new System.Drawing.Point(4, 22);
            this._productKeyTabPage.Name = "_productKeyTabPage";
            this._productKeyTabPage.Size = new System.Drawing.Size(489, 148);
            this._productKeyTabPage.TabIndex = 1;
            this._productKeyTabPage.Text = "プロダクトキー";
            this._productKeyTabPage.UseVisualStyleBackColor = true;
            // 
            // _classicProductKeyPagePanel
            // 
            this._classicProductKeyPagePanel.Controls.Add(this._classicProductKeyTitleLabel);
            this._classicProductKeyPagePanel.Controls.Add(this._classicProductKey3TextBox);
            this._classicProductKeyPagePanel.Controls.Add(this._classicProductKey2TextBox);
            this._classicProductKeyPagePanel.Controls.Add(this._classicProductKey1TextBox);
            this._classicProductKeyPagePanel.Location = new System.Drawing.Point(7, 72);
            this._classicProductKeyPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this._classicProductKeyPagePanel.Name = "_classicProductKeyPagePanel";
            this._classicProductKeyPagePanel.Padding = new System.Windows.Forms.Padding(8);
            this._classicProductKeyPagePanel.Size = new System.Drawing.Size(477, 55);
            this._classicProductKeyPagePanel.TabIndex = 1;
            // 
            // _classicProductKeyTitleLabel
            // 
            this._classicProductKeyTitleLabel.AutoSize = true;
            this._classicProductKeyTitleLabel.Location = new System.Drawing.Point(35, 17);
            this._classicProductKeyTitleLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this._classicProductKeyTitleLabel.Name = "_classicProductKeyTitleLabel";
            this._classicProductKeyTitleLabel.Size = new System.Drawing.Size(81, 12);
            this._classicProductKeyTitleLabel.TabIndex = 0;
            this._classicProductKeyTitleLabel.Text = "プロダクトキー:";
            this._classicProductKeyTitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _classicProductKey3TextBox
            // 
            this._classicProductKey3TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._classicProductKey3TextBox.Location = new System.Drawing.Point(334, 11);
            this._classicProductKey3TextBox.MaxLength = 4;
            this._classicProductKey3TextBox.Name = "_classicProductKey3TextBox";
            this._classicProductKey3TextBox.Size = new System.Drawing.Size(82, 22);
            this._classicProductKey3TextBox.TabIndex = 3;
            // 
            // _classicProductKey2TextBox
            // 
            this._classicProductKey2TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._classicProductKey2TextBox.Location = new System.Drawing.Point(242, 11);
            this._classicProductKey2TextBox.MaxLength = 6;
            this._classicProductKey2TextBox.Name = "_classicProductKey2TextBox";
            this._classicProductKey2TextBox.Size = new System.Drawing.Size(82, 22);
            this._classicProductKey2TextBox.TabIndex = 2;
            // 
            // _classicProductKey1TextBox
            // 
            this._classicProductKey1TextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._classicProductKey1TextBox.Location = new System.Drawing.Point(150, 11);
            this._classicProductKey1TextBox.MaxLength = 4;
            this._classicProductKey1TextBox.Name = "_classicProductKey1TextBox";
            this._classicProductKey1TextBox.Size = new System.Drawing.Size(82, 22);
            this._classicProductKey1TextBox.TabIndex = 1;
            // 
            // _trialInfoInputTabPage
            // 
            this._trialInfoInputTabPage.Controls.Add(this._trialInstallPanel);
            this._trialInfoInputTabPage.Location = new System.Drawing.Point(4, 22);
            this._trialInfoInputTabPage.Name = "_trialInfoInputTabPage";
            this._trialInfoInputTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._trialInfoInputTabPage.Size = new System.Drawing.Size(489, 148);
            this._trialInfoInputTabPage.TabIndex = 4;
            this._trialInfoInputTabPage.Text = "体験版情報入力";
            this._trialInfoInputTabPage.UseVisualStyleBackColor = true;
            // 
            // _trialInstallPanel
            // 
            this._trialInstallPanel.Controls.Add(this._trialAppUrlLinkLabel);
            this._trialInstallPanel.Controls.Add(this.label7);
            this._trialInstallPanel.Controls.Add(this.label6);
            this._trialInstallPanel.Controls.Add(this._trialMailAddressTextBox);
            this._trialInstallPanel.Location = new System.Drawing.Point(7, 10);
            this._trialInstallPanel.Margin = new System.Windows.Forms.Padding(0);
            this._trialInstallPanel.Name = "_trialInstallPanel";
            this._trialInstallPanel.Padding = new System.Windows.Forms.Padding(8);
            this._trialInstallPanel.Size = new System.Drawing.Size(477, 131);
            this._trialInstallPanel.TabIndex = 2;
            // 
            // _trialAppUrlLinkLabel
            // 
            this._trialAppUrlLinkLabel.AutoSize = true;
            this._trialAppUrlLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this._trialAppUrlLinkLabel.Location = new System.Drawing.Point(35, 104);
            this._trialAppUrlLinkLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this._trialAppUrlLinkLabel.Name = "_trialAppUrlLinkLabel";
            this._trialAppUrlLinkLabel.Size = new System.Drawing.Size(183, 12);
            this._trialAppUrlLinkLabel.TabIndex = 7;
            this._trialAppUrlLinkLabel.TabStop = true;
            this._trialAppUrlLinkLabel.Text = "→体験版ダウンロード申請フォーム";
            this._trialAppUrlLinkLabel.Visible = false;
            this._trialAppUrlLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._trialAppUrlLinkLabel_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 86);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(315, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "体験版申請を行っていない場合は、次のサイトから行えます。";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "メールアドレス:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _trialMailAddressTextBox
            // 
            this._trialMailAddressTextBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._trialMailAddressTextBox.Location = new System.Drawing.Point(124, 11);
            this._trialMailAddressTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._trialMailAddressTextBox.MaxLength = 64;
            this._trialMailAddressTextBox.Name = "_trialMailAddressTextBox";
            this._trialMailAddressTextBox.Size = new System.Drawing.Size(299, 22);
            this._trialMailAddressTextBox.TabIndex = 5;
            // 
            // _finalCheckTabPage
            // 
            this._finalCheckTabPage.Controls.Add(this._confirmationPagePanel);
            this._finalCheckTabPage.Location = new System.Drawing.Point(4, 22);
            this._finalCheckTabPage.Name = "_finalCheckTabPage";
            this._finalCheckTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._finalCheckTabPage.Size = new System.Drawing.Size(489, 148);
            this._finalCheckTabPage.TabIndex = 2;
            this._finalCheckTabPage.Text = "最終確認";
            this._finalCheckTabPage.UseVisualStyleBackColor = true;
            // 
            // _confirmationPagePanel
            // 
            this._confirmationPagePanel.Controls.Add(this._proxyAccessSettingbutton);
            this._confirmationPagePanel.Controls.Add(this._confirmationLabel);
            this._confirmationPagePanel.Location = new System.Drawing.Point(7, 10);
            this._confirmationPagePanel.Margin = new System.Windows.Forms.Padding(0);
            this._confirmationPagePanel.Name = "_confirmationPagePanel";
            this._confirmationPagePanel.Padding = new System.Windows.Forms.Padding(8);
            this._confirmationPagePanel.Size = new System.Drawing.Size(477, 131);
            this._confirmationPagePanel.TabIndex = 1;
            // 
            // _proxyAccessSettingbutton
            // 
            this._proxyAccessSettingbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._proxyAccessSettingbutton.Location = new System.Drawing.Point(11, 96);
            this._proxyAccessSettingbutton.Name = "_proxyAccessSettingbutton";
            this._proxyAccessSettingbutton.Size = new System.Drawing.Size(235, 24);
            this._proxyAccessSettingbutton.TabIndex = 1;
            this._proxyAccessSettingbutton.Text = "プロキシサーバー経由のアクセス設定...";
            this._proxyAccessSettingbutton.UseVisualStyleBackColor = true;
            this._proxyAccessSettingbutton.Click += new System.EventHandler(this._proxyAccessSettingbutton_Click);
            // 
            // _confirmationLabel
            // 
            this._confirmationLabel.AutoSize = true;
            this._confirmationLabel.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._confirmationLabel.Location = new System.Drawing.Point(37, 11);
            this._confirmationLabel.Margin = new System.Windows.Forms.Padding(3, 0, 6, 0);
            this._confirmationLabel.Name = "_confirmationLabel";
            this._confirmationLabel.Size = new System.Drawing.Size(67, 15);
            this._confirmationLabel.TabIndex = 0;
            this._confirmationLabel.Text = "最終確認";
            // 
            // _lisenceSettingTabPage
            // 
            this._lisenceSettingTabPage.Controls.Add(this._lisenceSettingPanel);
            this._lisenceSettingTabPage.Location = new System.Drawing.Point(4, 22);
            this._lisenceSettingTabPage.Name = "_lisenceSettingTabPage";
            this._lisenceSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._lisenceSettingTabPage.Size = new System.Drawing.Size(489, 148);
            this._lisenceSettingTabPage.TabIndex = 5;
            this._lisenceSettingTabPage.Text = "ライセンス管理";
            this._lisenceSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // _lisenceSettingPanel
            // 
            this._lisenceSettingPanel.Controls.Add(this._licenseDeleteRadioButton);
            this._lisenceSettingPanel.Controls.Add(this._licenseSettingRadioButton);
            this._lisenceSettingPanel.Location = new System.Drawing.Point(6, 9);
            this._lisenceSettingPanel.Margin = new System.Windows.Forms.Padding(0);
            this._lisenceSettingPanel.Name = "_lisenceSettingPanel";
            this._lisenceSettingPanel.Padding = new System.Windows.Forms.Padding(8);
            this._lisenceSettingPanel.Size = new System.Drawing.Size(477, 131);
            this._lisenceSettingPanel.TabIndex = 2;
            // 
            // _licenseDeleteRadioButton
            // 
            this._licenseDeleteRadioButton.AutoSize = true;
            this._licenseDeleteRadioButton.Location = new System.Drawing.Point(59, 61);
            this._licenseDeleteRadioButton.Name = "_licenseDeleteRadioButton";
            this._licenseDeleteRadioButton.Size = new System.Drawing.Size(111, 16);
            this._licenseDeleteRadioButton.TabIndex = 1;
            this._licenseDeleteRadioButton.Text = "ライセンスの解除";
            this._licenseDeleteRadioButton.UseVisualStyleBackColor = true;
            // 
            // _licenseSettingRadioButton
            // 
            this._licenseSettingRadioButton.AutoSize = true;
            this._licenseSettingRadioButton.Checked = true;
            this._licenseSettingRadioButton.Location = new System.Drawing.Point(59, 15);
            this._licenseSettingRadioButton.Name = "_licenseSettingRadioButton";
            this._licenseSettingRadioButton.Size = new System.Drawing.Size(141, 16);
            this._licenseSettingRadioButton.TabIndex = 1;
            this._licenseSettingRadioButton.TabStop = true;
            this._licenseSettingRadioButton.Text = "ライセンスの登録・変更";
            this._licenseSettingRadioButton.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AcceptButton = this._nextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new System.Drawing.Size(497, 382);
            this.Controls.Add(this._pageExplanationPictureBox);
            this.Controls.Add(this._pageTabControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._pageTitlePanel);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._nextButton);
            this.Controls.Add(this._backButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this._pageExplanationLabel);
            this.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "*";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.this_FormClosing);
            this.Shown += new System.EventHandler(this.this_Shown);
            this._pageTitlePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this._userInfoTabPage.ResumeLayout(false);
            this._userInfoPagePanel.ResumeLayout(false);
            this._userInfoPagePanel.PerformLayout();
            this._cloudProductKeyPagePanel.ResumeLayout(false);
            this._cloudProductKeyPagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pageExplanationPictureBox)).EndInit();
            this._pageTabControl.ResumeLayout(false);
            this._productChooseTabPage.ResumeLayout(false);
            this._productChoosePanel.ResumeLayout(false);
            this._productChoosePanel.PerformLayout();
            this._productKeyTabPage.ResumeLayout(false);
            this._classicProductKeyPagePanel.ResumeLayout(false);
            this._classicProductKeyPagePanel.PerformLayout();
            this._trialInfoInputTabPage.ResumeLayout(false);
            this._trialInstallPanel.ResumeLayout(false);
            this._trialInstallPanel.PerformLayout();
            this._finalCheckTabPage.ResumeLayout(false);
            this._confirmationPagePanel.ResumeLayout(false);
            this._confirmationPagePanel.PerformLayout();
            this._lisenceSettingTabPage.ResumeLayout(false);
            this._lisenceSettingPanel.ResumeLayout(false);
            this._lisenceSettingPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _backButton;
        private System.Windows.Forms.Button _nextButton;
        private System.Windows.Forms.Button _cancelButton;
        private System.Windows.Forms.Label _pageTitleLabel;
        private System.Windows.Forms.Panel _pageTitlePanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _pageExplanationLabel;
        private System.Windows.Forms.Panel pagePanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TabPage _userInfoTabPage;
        private System.Windows.Forms.Panel _cloudProductKeyPagePanel;
        private System.Windows.Forms.PictureBox _pageExplanationPictureBox;
        private System.Windows.Forms.Label _cloudProductKeyTitleLabel;
        private System.Windows.Forms.TextBox _cloudProductKeyTextBox;
        private System.Windows.Forms.TabControl _pageTabControl;
        private System.Windows.Forms.TabPage _productKeyTabPage;
        private System.Windows.Forms.Panel _userInfoPagePanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _companyNameTextBox;
        private System.Windows.Forms.TextBox _userNameTextBox;
        private System.Windows.Forms.TabPage _finalCheckTabPage;
        private System.Windows.Forms.Panel _confirmationPagePanel;
        private System.Windows.Forms.Label _confirmationLabel;
        private System.Windows.Forms.Panel _classicProductKeyPagePanel;
        private System.Windows.Forms.Label _classicProductKeyTitleLabel;
        private System.Windows.Forms.TextBox _classicProductKey3TextBox;
        private System.Windows.Forms.TextBox _classicProductKey2TextBox;
        private System.Windows.Forms.TextBox _classicProductKey1TextBox;
        private System.Windows.Forms.Button _proxyAccessSettingbutton;
        private System.Windows.Forms.TabPage _productChooseTabPage;
        private System.Windows.Forms.Panel _productChoosePanel;
        private System.Windows.Forms.RadioButton _trialProductRadioButton;
        private System.Windows.Forms.RadioButton _retailProductRadioButton;
        private System.Windows.Forms.TabPage _trialInfoInputTabPage;
        private System.Windows.Forms.Panel _trialInstallPanel;
        private System.Windows.Forms.LinkLabel _trialAppUrlLinkLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _trialMailAddressTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip _trialAppUriToolTip;
        private System.Windows.Forms.TabPage _lisenceSettingTabPage;
        private System.Windows.Forms.Panel _lisenceSettingPanel;
        private System.Windows.Forms.RadioButton _licenseDeleteRadioButton;
        private System.Windows.Forms.RadioButton _licenseSettingRadioButton;
    }
}
