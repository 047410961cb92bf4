/*
 * Drives a multi-page wizard that registers, changes or removes the product license kept in the
 * registry and, for online licenses, on an authentication server. The constructor picks the start
 * page from the mode and builds one ProductUI that binds the first ProductInfo either to the three
 * classic key boxes or to the single cloud key box. The Next and Back handlers move _activePage
 * through the TabPages states, and ShowPage moves the matching panel out of the hidden tab control
 * into pagePanel. On the last page the key text is copied into ProductUI.Keys and passed to the
 * server and registry routines, and the form closes with DialogResult.OK only when those succeed.
 * One ProductManageArgs.ProxyOptionAgrs instance is shared by every server request and by the
 * proxy dialog.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.Mail;

using Belnedex.NetworkLicense;
using Belnedex.LicenseSetting.Properties;

namespace Belnedex.LicenseSetting
{
    /// <summary>
    /// ライセンス情報を登録するためのウィザード フォームを実装します。
    /// </summary>
    public partial class MainForm : Form
    {

        /// <summary>
        /// Result code exposed to the caller. It starts at int's default 0, which equals
        /// ExitCode_Uninstall, and TryServerUnregist is the only method here that assigns it.
        /// </summary>
        public int ReturnExitCode { get; private set; }
        /// <summary>
        /// These three values are written to ReturnExitCode only from TryServerUnregist.
        /// Registration paths leave the code at its default.
        /// </summary>
        private const int ExitCode_Uninstall = 0;   //アンインストール実行
        private const int ExitCode_NotDeleteLisence_Uninstall = 1;  //ライセンスを削除せず、アンインストール実行
        private const int ExitCode_CancelUninstall = 2;         //アンインストールをキャンセル

        #region 内部クラス

        /// <summary>
        /// ウィザード フォームの各ページを定義します。
        /// </summary>
        private enum TabPages
        {
            /// <summary>ライセンスの操作ページ。</summary>
            LicenseSettingPage,
            /// <summary>ユーザー名/所属名 入力ページ。</summary>
            UserInfoInputPage,
            /// <summary>プロダクト選択</summary>
            ProductChoosePage,
            /// <summary>プロダクトキー入力ページ。</summary>
            ProductKeyInputPage,
            /// <summary>最終確認ページ。</summary>
            ConfirmationPage,
            /// <summary>体験版情報入力ページ。</summary>
            TrialInfoInputPage,
            /// <summary>体験版情報入力の確認ページ。</summary>
            TrialConfirmationPage
        }

        /// <summary>
        /// プロダクト固有の入力情報を管理するためのクラスを実装します。
        /// </summary>
        private class ProductUI
        {
            /// <summary>
            /// The registry-backed settings for the product being edited. InitializePages always
            /// passes ProductInfos[0], so only the first product in the configuration is handled.
            /// </summary>
            private ProductInfo _productInfo;
            private Label _nameLabel;
            private ProductManageArgs _onlineLicenseRegistArgs;     //オンラインライセンスのプロダクトキーを登録した場合のみ値あり
            /// <summary>
            /// Key boxes in their on-screen order. TryProductKeyCheck, InitializePages and
            /// TryLocalRegist address them by index (0, 1, 2), so the order given to the
            /// constructor matters.
            /// </summary>
            private List<TextBox> _keyTextBoxs = new List<TextBox>();
            /// <summary>
            /// Snapshot of the key text that the server and registry routines read instead of the
            /// live text boxes. It is refreshed by KeyTextBoxsToKeys, or replaced with a single
            /// issued key by TrialGetProductKey.
            /// </summary>
            private List<string> _keys = new List<string>();

            /// <summary>
            /// <see cref="Belnedex.LicenseSetting.MainForm.ProductUI"/> クラスのインスタンスを初期化します。
            /// </summary>
            /// <param name="productInfo">プロダクト情報。</param>
            /// <param name="nameLabel">プロダクト名のラベル。</param>
            /// <param name="keyTextBoxs">プロダクトキーのテキスト ボックスのコレクション。</param>
            public ProductUI(ProductInfo productInfo, Label nameLabel, TextBox[] keyTextBoxs)
            {
                // The array is copied into the existing list, so adding or removing items in the
                // caller's array later has no effect here.
                _productInfo = productInfo;
                _nameLabel = nameLabel;
                _keyTextBoxs.AddRange(keyTextBoxs);
            }

            /// <summary>
            /// ProductInfo を取得します。
            /// </summary>
            public ProductInfo ProductInfo
            {
                get { return _productInfo; }
            }

            /// <summary>
            /// プロダクト名のラベルを取得します。
            /// </summary>
            public Label NameLabel
            {
                get { return _nameLabel; }
            }

            /// <summary>
            /// プロダクトキーのテキスト ボックスのコレクションを取得します。
            /// </summary>
            public List<TextBox> KeyTextBoxs
            {
                get { return _keyTextBoxs; }
            }

            /// <summary>
            /// プロダクトキーのリストを取得します。
            /// </summary>
            public List<string> Keys
            {
                get { return _keys; }
            }

            /// <summary>
            /// プロダクトキーのテキスト ボックスの値をプロダクトキーのリストにコピーします。
            /// </summary>
            public void KeyTextBoxsToKeys()
            {
                // Clearing first means Keys always holds exactly one entry per box, in box order.
                // Empty boxes give empty strings rather than being skipped, so Keys[0] exists
                // whenever at least one box was registered.
                _keys.Clear();
                foreach (TextBox tx in _keyTextBoxs)
                {
                    _keys.Add(tx.Text);
                }
            }

            /// <summary>
            /// オンラインライセンスのプロダクトキーを登録した場合のみ値あり
            /// </summary>
            public ProductManageArgs OnlineLicenseRegistArgs
            {
                // Set to the arguments of a successful TryRegistration, or set to null before each
                // registration or trial attempt. TryLocalRegist reads its InstallCode and
                // ProxyOption when writing the registry.
                set { _onlineLicenseRegistArgs = value; }
                get { return _onlineLicenseRegistArgs; }
            }

            /// <summary>
            /// オンラインライセンスのプロダクトキーを登録した場合のみ値あり
            /// </summary>
            public int OnlineLicenseEdition
            {
                // Set together with OnlineLicenseRegistArgs after a successful online
                // registration. It only matters while that property is non-null, because
                // TryLocalRegist uses it to build the edition code only in that case.
                get;
                set;
            }
        }
        #endregion

        #region プロパティ
        #endregion

        /// <summary>
        /// Configuration passed in by the caller. The license type, product name and ProductInfos
        /// list read from it decide which key panel, checks and server calls are used.
        /// </summary>
        private ConfigEntry _configEntry;
        /// <summary>
        /// The single ProductUI built by InitializePages. Every page, check and server routine
        /// works on this one instance.
        /// </summary>
        private ProductUI _productUI;
        /// <summary>
        /// Created in InitializeProxyOption and never replaced. The same reference is assigned to
        /// each request's ProxyOption and handed to ProxyOptionDialog.
        /// </summary>
        private ProductManageArgs.ProxyOptionAgrs _proxyOptionAgrs;               // プロキシサーバー経由のアクセス制御情報

        /// <summary>
        /// 動作モード
        /// </summary>
        private Program.ModeTypes mode;

        /// <summary>
        /// アクティブなページ
        /// </summary>
        private TabPages _activePage;

        #region 初期化/終了処理

        /// <summary>
        /// MainForm クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="configEntry">コンフィギュレーション情報。</param>
        internal MainForm(ConfigEntry configEntry, Program.ModeTypes mode)
        {
            // Must run first, because every step below uses the designer-created controls.
            this.InitializeComponent();

            this._configEntry = configEntry;
            this.mode = mode;     //操作モード

            // Register mode starts on the user-name page. Any other mode starts on the
            // license-operation page, where the user chooses between registering again and
            // removing the license.
            if (this.mode == Program.ModeTypes.Regist)
            {
                this._activePage = TabPages.UserInfoInputPage;  //登録ウィザードの場合
            }
            else
            {
                this._activePage = TabPages.LicenseSettingPage; //アンインストール時の場合
            }

            // The window title built here is also reused as the caption and subject of this form's
            // message boxes, through this.Text.
            this.Text = this._configEntry.ProductName + " " + Application.ProductName;
            this.InitializeBannerBitmap();
            // InitializePages assigns _productUI, and InitializeProxyOption dereferences it on the
            // next line, so this order must be kept.
            this.InitializePages();
            this.InitializeProxyOption(this._productUI);
        }

        /// <summary>
        /// バナー ビットマップを初期化します (バナー ビットマップ バイナリ リソースの読み込み)。
        /// </summary>
        private void InitializeBannerBitmap()
        {
            // Only the title panel background is set here. Its ImageLayout is Stretch in the
            // designer, so the bitmap is scaled to the 497×69 panel.
            this._pageTitlePanel.BackgroundImage = Resources.BannerBitmap;
        }

        /// <summary>
        /// ページ情報を初期化 (ユーザー名/所属名の設定、プロダクトキーの設定) を行います。
        /// </summary>
        private void InitializePages()
        {
            //----------------------------------------
            // すでに、登録情報があれば、最初から表示しておく 
            //----------------------------------------
            // ユーザ名の読み込み、設定
            if (this._configEntry.ProductInfos[0].UserNameReg.Value.Length != 0)
            {
                // The Length test assumes Value is non-null. An empty stored name leaves the box
                // with its designer text.
                this._userNameTextBox.Text = this._configEntry.ProductInfos[0].UserNameReg.Value;
            }

            // 会社名の読み込み、設定
            if (this._configEntry.ProductInfos[0].CompanyNameReg.Value.Length != 0)
            {
                this._companyNameTextBox.Text = this._configEntry.ProductInfos[0].CompanyNameReg.Value;
            }

            //体験版ダウンロードフォームURLの設定
            this._trialAppUriToolTip.SetToolTip(this._trialAppUrlLinkLabel, this._configEntry.ProductInfos[0].TrialApplicationUrl);

            //----------------------------------------
            //プロダクトキー登録UIクラスのインスタンス生成
            //----------------------------------------
            ProductUI pui = null;
            // USB and LicenseID share the three classic boxes and hide the proxy button. Every
            // other license type falls to the default branch, which uses the single cloud box and
            // shows the proxy button.
            switch (this._configEntry.LicenseType)
            {
                case ConfigEntry.LicenseTypes.USB:
                    pui = new ProductUI(this._configEntry.ProductInfos[0],
                        this._classicProductKeyTitleLabel,
                        new TextBox[] { this._classicProductKey1TextBox, this._classicProductKey2TextBox, this._classicProductKey3TextBox });
                    this._proxyAccessSettingbutton.Visible = false;
                    break;
                case ConfigEntry.LicenseTypes.LicenseID:
                    pui = new ProductUI(this._configEntry.ProductInfos[0],
                        this._classicProductKeyTitleLabel,
                        new TextBox[] { this._classicProductKey1TextBox, this._classicProductKey2TextBox, this._classicProductKey3TextBox });
                    this._proxyAccessSettingbutton.Visible = false;
                    break;
                default:
                    pui = new ProductUI(this._configEntry.ProductInfos[0],
                        this._cloudProductKeyTitleLabel,
                        new TextBox[] { this._cloudProductKeyTextBox });
                    this._proxyAccessSettingbutton.Visible = true; //アクセス制御 設定可にする
                    break;
            }
            // The same first ProductInfo that was given to ProductUI. It is read here directly for
            // the label, the Tag and the stored key.
            ProductInfo pi = this._configEntry.ProductInfos[0];
            // The product's label text plus a colon replaces the designer caption of whichever key
            // title label was chosen above.
            pui.NameLabel.Text = pi.LabelName + ":";
            foreach (TextBox tx in pui.KeyTextBoxs)
            {
                // Each key box carries its ProductInfo in Tag. The handlers in this class do not
                // read it back.
                tx.Tag = pi;

                // Online boxes get the reformatting handlers and the stored key as it is. Classic
                // boxes instead get the stored key split into parts and the auto-advance handler.
                if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
                {
                    tx.Enter += new EventHandler(this._cloudProductKeyTextBox_Enter);
                    tx.Validated += new EventHandler(this._cloudProductKeyTextBox_Validated);
                    if (pi.ProductKeyReg.Value.Length != 0)
                    {
                        tx.Text = pi.ProductKeyReg.Value;
                    }
                }
                else
                {
                    // A stored key of the form "AB12-XY3456-0123" splits into three parts and
                    // fills the three boxes. A stored value with any other number of hyphen parts,
                    // including an empty one, leaves all boxes unchanged.
                    string[] tmp = pi.ProductKeyReg.Value.Split('-');
                    if (tx == pui.KeyTextBoxs[0])
                    {
                        // This overrides the designer MaxLength with the length of the expected
                        // first part. That keeps each box's length limit in step with the
                        // auto-advance in _classicProductKeyTextBox_TextChanged, which compares
                        // Text.Length against MaxLength.
                        tx.MaxLength = pui.ProductInfo.ProductKeyFirstComp.Length;
                        if (tmp.Length == 3)
                        {
                            tx.Text = tmp[0];
                        }
                    }
                    else if (tx == pui.KeyTextBoxs[1])
                    {
                        // The second and third boxes both take ProductSerialNumLength as their
                        // limit.
                        tx.MaxLength = pui.ProductInfo.ProductSerialNumLength;
                        if (tmp.Length == 3)
                        {
                            tx.Text = tmp[1];
                        }
                    }
                    else if (tx == pui.KeyTextBoxs[2])
                    {
                        tx.MaxLength = pui.ProductInfo.ProductSerialNumLength;
                        if (tmp.Length == 3)
                        {
                            tx.Text = tmp[2];
                        }
                    }
                    // The handlers are attached only after the stored text has been filled in. As
                    // a result, pre-filling a full-length part does not fire TextChanged and
                    // trigger the focus jump.
                    tx.Enter += new EventHandler(this._classicProductKeyTextBox_Enter);
                    tx.Validated += new EventHandler(this._classicProductKeyTextBox_Validated);
                    tx.TextChanged += new EventHandler(this._classicProductKeyTextBox_TextChanged);
                }
            }
            // The check below runs with messages off. A missing, partial or malformed stored key
            // makes it return false, which disables the remove-license option so it cannot be
            // chosen on the first page.
            this._productUI = pui;

            // プロダクトキーが正しく登録されていない場合
            if (this.TryProductKeyCheck(this._productUI, false) == false)
            {
                // ライセンスの解除をロック
                this._licenseDeleteRadioButton.Enabled = false;
            }
        }

        /// <summary>
        /// クラウド プロダクト キーのプロキシサーバー情報を初期化します。
        /// </summary>
        private void InitializeProxyOption(ProductUI pui)
        {
            // プロキシサーバー経由のアクセス制御情報
            this._proxyOptionAgrs = new ProductManageArgs.ProxyOptionAgrs();
            // This compares the registry string with the enum name case-sensitively.
            // TryServerRegist and DeleteServerInstallInfo compare lowercased values instead. When
            // the stored type is not Online, the proxy object keeps its default values.
            if (pui.ProductInfo.LicenseTypeReg.Value == ConfigEntry.LicenseTypes.Online.ToString())
            {
                // The registry stores the two flags as integers. Any non-zero value counts as
                // true.
                this._proxyOptionAgrs.ProxyUse = (pui.ProductInfo.ProxyUseReg.Value != 0);
                this._proxyOptionAgrs.ProxyFromSystemProperty = (pui.ProductInfo.ProxyFromSystemPropertyReg.Value != 0);
                this._proxyOptionAgrs.ProxyAddress = pui.ProductInfo.ProxyAddressReg.Value;
                this._proxyOptionAgrs.ProxyUserID = pui.ProductInfo.ProxyUserIDReg.Value;
                this._proxyOptionAgrs.ProxyUserPassWord = pui.ProductInfo.ProxyUserPassWordReg.Value;
            }
        }

        #endregion

        #region ページ遷移
        /// <summary>
        /// アクティブなページを切り替えます。
        /// </summary>
        private void ShowPage()
        {
            // This is the only place that maps _activePage to a display routine. A TabPages value
            // with no case here would leave the previous page on screen.
            switch (this._activePage)
            {
                case TabPages.LicenseSettingPage:
                    this.ShowLicenseSettingPage();
                    break;
                case TabPages.UserInfoInputPage:
                    this.ShowUserInfoInputPage();
                    break;
                case TabPages.ProductChoosePage:
                    this.ShowProductChoosePage();
                    break;
                case TabPages.ProductKeyInputPage:
                    this.ShowProductKeyInputPage(this._productUI);
                    break;
                case TabPages.ConfirmationPage:
                    this.ShowConfirmationPage(this._productUI);
                    break;
                case TabPages.TrialInfoInputPage:
                    this.ShowTrialInfoInputPage();
                    break;
                case TabPages.TrialConfirmationPage:
                    this.ShowTrialConfirmationPage();
                    break;
            }
        }

        /// <summary>
        /// ユーザー名/所属名の入力ページを表示します。
        /// </summary>
        private void ShowUserInfoInputPage()
        {
            // Each Show* routine rewrites the shared title, picture and explanation controls. No
            // page relies on what the previous page left in them.
            this._pageTitleLabel.Text = "ユーザー名および所属名の入力";
            this._pageExplanationPictureBox.Visible = false;
            this._pageExplanationLabel.Text = "ユーザー名および所属名を入力してください。";
            // With the picture hidden, the explanation starts at the picture's left edge (21 px in
            // the designer) instead of beside it.
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;

            // On first display the panel is moved out of the invisible tab control into pagePanel
            // and docked to fill it. Later calls only change visibility.
            if (this._userInfoPagePanel.Parent != this.pagePanel)
            {
                this._userInfoPagePanel.Parent = this.pagePanel;
                this._userInfoPagePanel.Dock = DockStyle.Fill;
            }
            this._userInfoPagePanel.Visible = true;
            // The cast in this foreach assumes every child of pagePanel is a Panel. Adding any
            // other control type to pagePanel would throw InvalidCastException in every Show*
            // routine.
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._userInfoPagePanel)
                {
                    pn.Visible = false;
                }
            }
            // 無入力時にカーソルを格納
            if (this._userNameTextBox.Text.Length == 0)
            {
                // Focus goes to the first empty field, user name before company name. When both
                // are filled, focus goes to Next so that Enter moves on.
                this._userNameTextBox.Select();
                return;
            }
            else if (this._companyNameTextBox.Text.Length == 0)
            {
                this._companyNameTextBox.Select();
                return;
            }
            this._nextButton.Select();
        }

        /// <summary>
        /// ユーザー名と所属名のチェックを行います。 (未入力のチェックのみ)
        /// </summary>
        /// <returns>問題がない場合は true、問題がある場合は false。</returns>
        private bool TryUserInfoCheck()
        {
            bool result = true;

            // Only online licenses require a user name. For the other types, and for the company
            // name in every case, an empty value passes. A name made only of spaces is trimmed to
            // empty by the Validated handler when focus leaves the box.
            if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                // ユーザー名は必ず入力して貰うように調整
                if (this._userNameTextBox.Text.Length == 0)
                {
                    MessageBox.Show(this, "ユーザー名は必ず入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this._userNameTextBox.Select();
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// プロダクトの選択ページを表示します。
        /// </summary>
        private void ShowProductChoosePage()
        {
            this._pageTitleLabel.Text = "プロダクトの選択";
            this._pageExplanationPictureBox.Visible = false;
            this._pageExplanationLabel.Text = "インストールするプロダクトを選択してください。";
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;

            // Same one-time move into pagePanel as on the other pages. This panel comes from the
            // product-choice tab.
            if (this._productChoosePanel.Parent != this.pagePanel)
            {
                this._productChoosePanel.Parent = this.pagePanel;
                this._productChoosePanel.Dock = DockStyle.Fill;
            }
            this._productChoosePanel.Visible = true;
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._productChoosePanel)
                {
                    pn.Visible = false;
                }
            }

            // ラジオボタンは他の入力テキストボックスと異なり無入力という状態は存在しない
            // 入力状態に移行するとき規定値のないラジオボタンへカーソルを格納しておけば良い
            if (this._retailProductRadioButton.Checked)
            {
                // The radio button that is checked receives focus. The designer checks the retail
                // option, so on a first visit that one is selected.
                this._retailProductRadioButton.Select();
                return;
            }
            if (this._trialProductRadioButton.Checked)
            {
                this._trialProductRadioButton.Select();
                return;
            }
            this._nextButton.Select();
        }

        /// <summary>
        /// プロダクトキーの入力ページを表示します。
        /// </summary>
        /// <param name="pui">プロダクトキー入力保持情報。</param>
        private void ShowProductKeyInputPage(ProductUI pui)
        {
            this._pageTitleLabel.Text = "プロダクトキーの入力";
            this._pageExplanationPictureBox.Image = Resources.Keys_32x32;
            this._pageExplanationPictureBox.Visible = true;
            this._pageExplanationLabel.Text = this._configEntry.ProductName + " のプロダクトキーを入力してください。";
            // Here the picture is shown, so the explanation starts beside it. With the designer
            // values, 21 (left) + 32 (width) + 15 = 68, which matches the label's designer X
            // position.
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left + this._pageExplanationPictureBox.Width + 15;

            Panel pn = null;
            // Online licenses use the single cloud key panel. USB and LicenseID use the three-box
            // classic panel, the same split that InitializePages used when it built the ProductUI.
            if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                pn = this._cloudProductKeyPagePanel;
            }
            else
            {
                pn = this._classicProductKeyPagePanel;
            }
            if (pn.Parent != this.pagePanel)
            {
                pn.Parent = this.pagePanel;
                pn.Dock = DockStyle.Fill;
            }
            pn.Visible = true;

            foreach (Panel pn2 in this.pagePanel.Controls)
            {
                if (pn2 != pn)
                {
                    pn2.Visible = false;
                }
            }

            //----------------------------------------
            //今回は1つのページに 1種類のプロダクトしか入力できないので、プロダクト数ループはしない
            //TabOrder の設定はコントローラを配置した順に指定されるので、配置順に気をつける
            //----------------------------------------
            this._nextButton.Select();

            // Next is selected first, so focus stays on Next only when no key box is empty.
            // Otherwise the first empty box, in box order, takes focus.
            foreach (TextBox tx in pui.KeyTextBoxs)
            {
                if (tx.Text.Length == 0)
                {
                    tx.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// プロダクトキーの形式が正しいか調べます。
        /// </summary>
        /// <param name="pui">プロダクトキー登録UIクラス</param>
        /// <param name="isShowMessage">trueの場合は、形式エラーがあるときメッセージを表示する</param>
        /// <returns>問題がない場合は true、問題がある場合は false。</returns>
        private bool TryProductKeyCheck(ProductUI pui, bool isShowMessage)
        {
            // Returns false, and selects the box to correct, in three cases. A key with no box
            // filled fails on the first box. A partly filled key fails on its first empty box. A
            // fully filled key fails on the first box when its format or check is wrong. With
            // isShowMessage false, nothing is shown, but focus still moves.
            bool result = true;
            TextBox focusTextBox;

            //----------------------------------------
            // 形式の確認
            //----------------------------------------
            int validCount = 0;
            focusTextBox = null;
            bool formatError = false;

            //入力された数を数える
            foreach (TextBox tx in pui.KeyTextBoxs)
            {
                // Counts the filled boxes and remembers the first empty one. For three boxes
                // filled as "AB12", "", "0123", validCount is 2 and the second box is remembered.
                if (tx.Text.Length != 0)
                {
                    validCount++;
                }
                else if (focusTextBox == null)
                {
                    focusTextBox = tx;
                }
            }
            // 項目数分入力されている場合、型が正しいか確認
            if (validCount == pui.KeyTextBoxs.Count)
            {
                // Despite its name, this flag means all boxes are filled, so the format checks
                // below should run.
                formatError = true;
            }

            // 項目数のうち1つでも入力されていない場合、型の確認は行わない
            else if (validCount != 0)
            {
                // A partly filled key skips the format checks. The remembered empty box then
                // causes the failure below.
                formatError = false;
            }

            //----------------------------------------
            // 入力されているかまたは正しい型で入力されているか確認
            //----------------------------------------
            if (formatError)
            {
                // focusTextBox is cleared here, so from this point it only records a format
                // failure.
                focusTextBox = null;
                if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
                {
                    //クラウド型
                    TextBox tx = pui.KeyTextBoxs[0];
                    if (tx.Text.Length != 0)
                    {
                        bool isValid = false;
                        try
                        {
                            // Any exception from the validity check is swallowed and treated the
                            // same as an invalid key.
                            isValid = ProductManage.IsProductKeyValid(tx.Text);//プロダクトキーの正当性の確認
                        }
                        catch
                        {
                        }
                        if (isValid == false)
                        {
                            focusTextBox = tx;
                        }
                    }
                }
                else
                {
                    //USB型 or ライセンスID型
                    if (pui.KeyTextBoxs.Count == 3)
                    {
                        // The first box is assumed to be wrong until all four conditions below
                        // hold, so any mismatch leaves focus on the first box.
                        if (pui.KeyTextBoxs[0].Text.Length != 0)
                        {
                            //アプリのコンポーネント設定で、あらかじめチェックデータを設定しておく方法
                            focusTextBox = pui.KeyTextBoxs[0];
                            // The first part must equal ProductKeyFirstComp exactly, case
                            // included. The Validated handler uppercases the text when focus
                            // leaves the box.
                            if (pui.KeyTextBoxs[0].Text == pui.ProductInfo.ProductKeyFirstComp)
                            {
                                // The check value covers the first two parts joined without a
                                // hyphen. For example, parts "AB12" and "XY3456" give
                                // "AB12XY3456".
                                string key = pui.KeyTextBoxs[0].Text + pui.KeyTextBoxs[1].Text;
                                // All of these must hold. The second part has length
                                // ProductSerialNumLength. Its first two characters equal
                                // ProductSerialNumFirstComp. The third part is exactly 4
                                // characters and equals the last four digits of GetCRC over the
                                // joined text.
                                if (pui.KeyTextBoxs[1].Text.Length == pui.ProductInfo.ProductSerialNumLength &&
                                    pui.KeyTextBoxs[1].Text.Substring(0, 2) == pui.ProductInfo.ProductSerialNumFirstComp &&
                                    pui.KeyTextBoxs[2].Text.Length == 4 && pui.KeyTextBoxs[2].Text == GetCRC(key, 4))
                                {
                                    focusTextBox = null;
                                }
                            }
                        }
                    }
                }
            }

            //----------------------------------------
            // テキストボックスチェック不正にて、入力エラー
            //----------------------------------------
            if (focusTextBox != null)
            {
                //---------------
                //エラー表示
                //---------------
                if (isShowMessage)
                {
                    string error = "プロダクトキーを正しく入力してください。";
                    // The message is owned by this form and carries the wizard's title, so it
                    // appears over the wizard.
                    MessageBox.Show(this, error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                //フォーカス移動
                focusTextBox.Select();
                // result only becomes false when a failing box was found. A fully filled key that
                // passed every check returns true with no focus change.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// ライセンスID用のCRCを取得する
        /// </summary>
        /// <param name="source">CRCの対象</param>
        /// <param name="numCount">CRCの桁数</param>
        /// <returns></returns>
        private string GetCRC(string source, int numCount)
        {
            // Formats the checksum as a zero-padded decimal and keeps the last numCount digits.
            // With numCount 4, 123 becomes "0123", and 54321 first becomes "54321" and then
            // "4321". With numCount 6, 54321 becomes "054321".
            string targetCRC = GetCRC(source).ToString("D" + numCount.ToString());
            return (targetCRC.Substring(targetCRC.Length - numCount));
        }

        /// <summary>
        /// ライセンスID用のCRCを取得するメソッド
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private int GetCRC(string source)
        {
            // The register starts with all 16 bits set. Because chars are 16-bit and 33800 is
            // below 65536, the value always stays within 0 to 65535.
            int CRC = 65535;
            for (int i = 0; i < source.Length; i++)
            {
                // Each UTF-16 code unit is XORed into the register, so characters above 255 also
                // change the high byte. For 'A' (65), 65535 ^ 65 = 65470.
                CRC = CRC ^ (int)source.Substring(i, 1).ToCharArray()[0];
                for (int j = 0; j < 8; j++)
                {
                    // Eight shift steps per character. The value is never negative, so halving is
                    // an exact right shift. Continuing the 'A' example: 65470 is even, so it
                    // halves to 32735. That is odd, so it halves to 16367 and is XORed with 33800,
                    // giving 48103.
                    if ((CRC & 1) != 0)
                    {
                        CRC = (int)(CRC / 2) ^ 33800;
                    }
                    else
                    {
                        CRC = (int)(CRC / 2);
                    }
                }
            }
            // Inverts all 16 bits at the end. An empty source therefore yields 65535 ^ 65535 = 0,
            // which GetCRC(source, 4) formats as "0000".
            CRC = CRC ^ 65535;
            return (CRC);
        }

        /// <summary>
        /// 最終確認ページを表示します。
        /// </summary>
        /// <param name="pui">プロダクトキー入力保持情報。</param>
        private void ShowConfirmationPage(ProductUI pui)
        {
            // The removal wording is used only in the uninstall-time mode with the remove option
            // chosen. Every other case, including Register mode, shows the registration wording.
            if (this.mode == Program.ModeTypes.Unregist && this._licenseDeleteRadioButton.Checked)
            {
                //ライセンス解除時の表示
                this._pageTitleLabel.Text = "ライセンス情報の解除";
                this._pageExplanationPictureBox.Visible = false;
                this._pageExplanationLabel.Text = "次の情報を解除します。よろしければ[次へ]を押してください。";
                this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;
            }
            else
            {
                //ライセンス登録時の表示
                this._pageTitleLabel.Text = "ライセンス情報の登録";
                this._pageExplanationPictureBox.Visible = false;
                this._pageExplanationLabel.Text = "次の情報を登録します。よろしければ[次へ]を押してください。";
                this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;
            }

            if (this._confirmationPagePanel.Parent != this.pagePanel)
            {
                this._confirmationPagePanel.Parent = this.pagePanel;
                this._confirmationPagePanel.Dock = DockStyle.Fill;
            }

            //----------------------------------------
            //表示テキスト作成
            //----------------------------------------
            string conf = "";
            // Empty name or company fields are shown as a placeholder instead of being left blank.
            conf += "【ユーザー名】 " + (this._userNameTextBox.Text.Length == 0 ? "(なし)" : this._userNameTextBox.Text);
            conf += "\n";
            conf += "【所属名】 " + (this._companyNameTextBox.Text.Length == 0 ? "(なし)" : this._companyNameTextBox.Text);

            string key = "";
            // Non-empty boxes are joined with hyphens and empty ones are skipped. Classic boxes
            // "AB12", "XY3456" and "0123" show as "AB12-XY3456-0123". A single cloud box is shown
            // as typed.
            foreach (TextBox tx in pui.KeyTextBoxs)
            {
                if (tx.Text.Length != 0)
                {
                    if (key.Length != 0)
                    {
                        key += "-";
                    }
                    key += tx.Text;
                }
            }

            conf += "\n\n";
            conf += "【プロダクトキー】 " + "\n" + key;

            // The label is AutoSize, so longer names or keys make it grow. Nothing here limits the
            // length beyond the boxes' MaxLength.
            this._confirmationLabel.Text = conf;

            this._confirmationPagePanel.Visible = true;
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._confirmationPagePanel)
                {
                    pn.Visible = false;
                }
            }

            //フォーカスは次へボタン
            this._nextButton.Select();
        }

        /// <summary>
        /// 体験版情報入力ページを表示します。
        /// </summary>
        private void ShowTrialInfoInputPage()
        {
            // This page only collects the address. TryTrialInputCheck validates it when Next is
            // pressed.
            this._pageTitleLabel.Text = "体験版申請情報の入力";
            this._pageExplanationPictureBox.Visible = false;
            this._pageExplanationLabel.Text = "体験版申請時のメールアドレスを入力してください。";
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;

            if (this._trialInstallPanel.Parent != this.pagePanel)
            {
                this._trialInstallPanel.Parent = this.pagePanel;
                this._trialInstallPanel.Dock = DockStyle.Fill;
            }
            this._trialInstallPanel.Visible = true;
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._trialInstallPanel)
                {
                    pn.Visible = false;
                }
            }
            // 無入力時にカーソルを格納
            if (this._trialMailAddressTextBox.Text.Length == 0)
            {
                // An empty address takes focus. A filled one leaves focus on Next, so Enter moves
                // straight to the confirmation step.
                this._trialMailAddressTextBox.Select();
                return;
            }
            this._nextButton.Select();
        }

        /// <summary>
        /// 体験版テキストボックスのチェックを行います
        /// </summary>
        /// <returns>問題がない場合は true、問題がある場合は false。</returns>
        private bool TryTrialInputCheck()
        {
            bool result = true;
            // The address is checked only by IsValidMailAddress. Nothing here contacts a server.
            if (!(IsValidMailAddress(this._trialMailAddressTextBox.Text)))
            {
                string error = "メールアドレスを正しく入力してください。";
                MessageBox.Show(this, error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this._trialMailAddressTextBox.Select();

                result = false;
            }
            return result;
        }

        /// <summary>
        /// 体験版の最終確認ページを表示します。
        /// </summary>
        private void ShowTrialConfirmationPage()
        {
            //体験版登録時の表示
            this._pageTitleLabel.Text = "体験版のプロダクトキー発行と登録";
            // This page reuses the confirmation panel and label of the normal confirmation page,
            // replacing their text with the address.
            this._pageExplanationPictureBox.Visible = false;
            this._pageExplanationLabel.Text = "体験版のプロダクトキー発行と登録を行います。" + "\n" +
                "よろしければ[次へ]を押してください。";
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;

            if (this._confirmationPagePanel.Parent != this.pagePanel)
            {
                this._confirmationPagePanel.Parent = this.pagePanel;
                this._confirmationPagePanel.Dock = DockStyle.Fill;
            }

            //表示テキスト作成
            string conf = "";
            // The address is shown exactly as stored in the box, with no trimming.
            conf += "【メールアドレス】 " + this._trialMailAddressTextBox.Text;

            this._confirmationLabel.Text = conf;

            this._confirmationPagePanel.Visible = true;
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._confirmationPagePanel)
                {
                    pn.Visible = false;
                }
            }

            //フォーカスは次へボタン
            this._nextButton.Select();
        }

        /// <summary>
        /// ライセンス操作ページを表示します。
        /// </summary>
        private void ShowLicenseSettingPage()
        {
            // Entry page for the uninstall-time mode. It offers registration and removal, and
            // removal may have been disabled by InitializePages.
            this._pageTitleLabel.Text = "ライセンスの操作";
            this._pageExplanationPictureBox.Visible = false;
            this._pageExplanationLabel.Text = "ライセンスの操作を選択してください。";
            this._pageExplanationLabel.Left = this._pageExplanationPictureBox.Left;

            if (this._lisenceSettingPanel.Parent != this.pagePanel)
            {
                this._lisenceSettingPanel.Parent = this.pagePanel;
                this._lisenceSettingPanel.Dock = DockStyle.Fill;
            }
            this._lisenceSettingPanel.Visible = true;
            foreach (Panel pn in this.pagePanel.Controls)
            {
                if (pn != this._lisenceSettingPanel)
                {
                    pn.Visible = false;
                }
            }

            // ラジオボタンは他の入力テキストボックスと異なり無入力という状態は存在しない
            // 入力状態に移行するとき規定値のないラジオボタンへカーソルを格納しておけば良い
            if (this._licenseSettingRadioButton.Checked)
            {
                this._licenseSettingRadioButton.Select();
                return;
            }
            if (this._licenseDeleteRadioButton.Checked)
            {
                this._licenseDeleteRadioButton.Select();
                return;
            }
            this._nextButton.Select();
        }

        #endregion

        #region ライセンス情報登録/解除処理



        /// <summary>
        /// サーバー上に情報を登録し、レジストリに登録情報を書き込みます。 (ライセンス情報登録時の処理)
        /// </summary>
        /// <param name="pui">プロダクトキー入力保持情報。</param>
        /// <returns>登録に成功した場合は true、失敗した場合は false。</returns>
        private bool TryServerRegist(ProductUI pui)
        {
            // For the online type, result becomes false only when registration is attempted with a
            // non-empty key and fails. For other license types it stays true, the registry is
            // written, and no message is shown.
            bool result = true;
            // The previous cursor is restored before any message box appears, so the wait cursor
            // is not left showing while the user reads an error.
            Cursor savedCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            ProductManage.JustCauseTypes justCauseType = ProductManage.JustCauseTypes.None;
            string justCause = null;

            //どのライセンスに変更しても、いままでのライセンスは認証サーバーから削除しておく
            if (pui.ProductInfo.LicenseTypeReg.Value.ToLower() == ConfigEntry.LicenseTypes.Online.ToString().ToLower()
                && pui.ProductInfo.ProductKeyReg.Value.Length != 0
                && pui.ProductInfo.InstallCodeReg.Value.Length != 0)
            {
                // Built from what the registry holds, not from what the user typed, so the install
                // that was registered before is the one released.
                ProductManageArgs pma = new ProductManageArgs(
                    pui.ProductInfo.OnlineLicenseServerDir, pui.ProductInfo.ProductKeyReg.Value,
                                      pui.ProductInfo.AppNumber, pui.ProductInfo.AppVersion, "", "",
                                      pui.ProductInfo.InstallCodeReg.Value, "");
                pma.ProxyOption = this._proxyOptionAgrs;
                ProductManage pm = new ProductManage();
                pm.Unregister(pma);
                // The install code is cleared only when the release succeeded. After a failed
                // release the stored code stays, and registration continues anyway.
                if (pm.JustCauseType == ProductManage.JustCauseTypes.None)
                {
                    //成功した場合はキャッシュのライセンス情報を削除しておく
                    pui.ProductInfo.InstallCodeReg.Value = "";
                    pui.ProductInfo.InstallCodeReg.Remove();
                    // The thread pauses for two seconds after a successful release and before any
                    // new registration. The UI thread is blocked for that time.
                    Thread.Sleep(2000);
                }
            }

            // Only the online type registers on the server. The other types go straight to writing
            // the registry.
            if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                // Cleared first so a stale value from an earlier attempt cannot be written to the
                // registry after this one.
                pui.OnlineLicenseRegistArgs = null;
                if (pui.Keys[0].Length != 0)
                {
                    ProductManageArgs pma = new ProductManageArgs(
                        pui.ProductInfo.OnlineLicenseServerDir, pui.Keys[0], pui.ProductInfo.AppNumber, pui.ProductInfo.AppVersion,
                        this._companyNameTextBox.Text, this._userNameTextBox.Text, "", "");

                    pma.ProxyOption = this._proxyOptionAgrs;

                    ProductManage pm = new ProductManage();
                    // Success is read from IsRegistory. The arguments object and the reported
                    // edition are kept so that TryLocalRegist can store the install code and
                    // edition code.
                    pm.TryRegistration(pma, 0, 1);
                    if (pm.IsRegistory)
                    {
                        pui.OnlineLicenseRegistArgs = pma;
                        pui.OnlineLicenseEdition = pm.Edition;
                    }
                    else
                    {
                        // The failure cause is kept so that the messages below can choose between
                        // the cache hint, the proxy offer and the plain error.
                        justCauseType = pm.JustCauseType; //失敗理由を取っておく  (プロキシサーバー関連の場合は特別な処理を行う)
                        justCause = pm.JustCause;
                        result = false;
                    }
                }

                // When result is false while registration arguments are still recorded, that
                // registration is released on the server and the record is cleared.
                if (!result && pui.OnlineLicenseRegistArgs != null)
                {
                    //失敗した場合は温存しておいたインストールコードを削除しておく
                    new ProductManage().Unregister(pui.OnlineLicenseRegistArgs);
                    pui.OnlineLicenseRegistArgs = null;
                }
            }

            // The registry is written only after server registration succeeded, or when no server
            // step was needed.
            if (result)
            {
                // レジストリにライセンス情報を書き込み
                this.TryLocalRegist(pui);
            }

            // Restored before the message boxes below.
            this.Cursor = savedCursor;

            if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                if (result)
                {
                    MessageBox.Show(this, "ライセンス情報の登録が完了しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string msg = "";
                    bool isProxyHelp = false;
                    // Response errors get a fixed explanation about caching. Unlike the network
                    // errors below, they offer no proxy settings.
                    if (justCauseType == ProductManage.JustCauseTypes.ResponseError)
                    {
                        msg = "ライセンス認証サーバーへの接続でキャッシュによる問題が発生しました。プロキシサーバーをご利用の場合は、次のアドレスのキャッシュをOFFにしてください。" + "\n" +
                              "詳しくはサーバー管理者にお問い合わせください。" + "\n" +
                              "\n" +
                              "www.license-auth.example" + "\n" +
                              "\n" +
                              "なお、キャッシュをOFFにできない場合は、本ソフトウェアをご利用できません。";
                    }
                    else
                    {
                        // For access, unreachable-server and timeout errors, the user is offered
                        // the proxy settings dialog after the error text.
                        if (justCauseType == ProductManage.JustCauseTypes.AccessError ||
                            justCauseType == ProductManage.JustCauseTypes.UnconnectableServer ||
                            justCauseType == ProductManage.JustCauseTypes.TimeOutError)
                        {
                            isProxyHelp = true;
                        }

                        msg = "ライセンス情報の登録ができませんでした。";
                        if (justCause != null && justCause.Length != 0)
                        {
                            msg += "\n" + "\n" + "◆エラー内容" + "\n" + justCause;
                        }
                    }
                    if (isProxyHelp)
                    {
                        msg += "\n" + "\n" +
                            "プロキシサーバー経由のアクセス設定を行いますか?";
                        if (MessageBox.Show(this, msg, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // PerformClick runs the same handler as a user click, which opens
                            // ProxyOptionDialog on the shared proxy options. Registration is not
                            // retried, and the method still returns false.
                            this._proxyAccessSettingbutton.PerformClick();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// レジストリにライセンス情報を書き込みます。 (ライセンス情報登録時の処理)
        /// </summary>
        /// <param name="pui">プロダクトキー入力保持情報</param>
        private void TryLocalRegist(ProductUI pui)
        {
            // Every stored field is cleared before any value is set. An empty first key therefore
            // writes a cleared record instead of keeping old values. Keys must already hold at
            // least one entry.
            ProductInfo pi = pui.ProductInfo;

            //値がない場合は、nullが登録される（レジストリ保存なし）、その値を使い回さないように初期化
            pi.ClearValues();

            //クラウド型が無入力の場合、オプションライセンスは動作しない
            //USB型とライセンスID型では、無入力では例外が発生する
            if (pui.Keys[0].Length != 0)
            {
                // License type, user and company are written only together with a non-empty first
                // key.
                pi.LicenseTypeReg.Value = this._configEntry.LicenseType.ToString();
                pi.UserNameReg.Value = this._userNameTextBox.Text;
                pi.CompanyNameReg.Value = this._companyNameTextBox.Text;

                if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
                {
                    // The online key is stored as one string. The install code, edition code and
                    // proxy settings are stored only when a server registration was recorded.
                    pi.ProductKeyReg.Value = pui.Keys[0];
                    if (pui.OnlineLicenseRegistArgs != null)
                    {
                        // The edition code stored next to it is GetEditionCode of the stored key
                        // and the edition the server reported.
                        pi.InstallCodeReg.Value = pui.OnlineLicenseRegistArgs.InstallCode;
                        //ライセンスの有効性をレジストリでも確認できるように、ライセンス確認コードをレジストリに保存しておく
                        //プロダクトキーとエディション番号をセットにしたハッシュ値を入れる
                        pi.EditionCodeReg.Value = GetEditionCode(pi.ProductKeyReg.Value, pui.OnlineLicenseEdition);

                        // The proxy values stored are the ones attached to the registration
                        // request, which is the shared _proxyOptionAgrs object. Booleans are
                        // stored as 1 or 0.
                        if (pui.OnlineLicenseRegistArgs.ProxyOption != null)
                        {
                            pi.ProxyUseReg.Value = (pui.OnlineLicenseRegistArgs.ProxyOption.ProxyUse == true ? 1 : 0);
                            pi.ProxyFromSystemPropertyReg.Value = (pui.OnlineLicenseRegistArgs.ProxyOption.ProxyFromSystemProperty == true ? 1 : 0);
                            pi.ProxyAddressReg.Value = pui.OnlineLicenseRegistArgs.ProxyOption.ProxyAddress;
                            pi.ProxyUserIDReg.Value = pui.OnlineLicenseRegistArgs.ProxyOption.ProxyUserID;
                            pi.ProxyUserPassWordReg.Value = pui.OnlineLicenseRegistArgs.ProxyOption.ProxyUserPassWord;
                        }
                    }
                }
                else //クラウド以外はプロダクトキーをハイフン付きで登録する
                {
                    // Classic keys are joined with hyphens, for example "AB12-XY3456-0123".
                    // InitializePages splits this same form back into three boxes.
                    if (pui.Keys.Count >= 3)
                    {
                        pi.ProductKeyReg.Value = pui.Keys[0] + "-" + pui.Keys[1] + "-" + pui.Keys[2];
                    }
                }
            }
            // else メソッドの最初で値を初期化しているので、上記以外はアルターしない

            pi.WriteRegistrys();
        }

        /// <summary>
        /// サーバー上の情報を削除し、レジストリから登録情報を削除します。 (ライセンス情報削除時の処理)
        /// </summary>
        /// <param name="pi"></param>
        /// <returns>解除に成功した場合は true、失敗した場合は false。</returns>
        public bool TryServerUnregist(ProductInfo pi)
        {
            // Returns true only when registry removal was reached. The outcome of the server step
            // is reported through ReturnExitCode rather than through the return value.
            bool result = false;

            DialogResult ret = DialogResult.None;
            // Only the online type contacts the server. For the other types ret stays None and the
            // registry entries are removed directly.
            if (ret == DialogResult.None && this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                ret = this.DeleteServerInstallInfo(this._productUI);
            }
            // Cancel leaves both the registry and the server untouched.
            if (ret != DialogResult.Cancel)   //キャンセルでない場合
            {
                try
                {
                    // No means the server release was abandoned, so the registry is also kept.
                    // Reaching the removal means ret is None, because DeleteServerInstallInfo
                    // returns only None, No or Cancel.
                    if (ret != DialogResult.No)      //「はい」または「再試行」の処理
                    {
                        // レジストリから登録情報を削除
                        this.TryLocalUnregist(pi);
                        result = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // For the online type, success maps to ExitCode_Uninstall, Cancel to
            // ExitCode_CancelUninstall, and No to ExitCode_NotDeleteLisence_Uninstall. For other
            // types the code is always ExitCode_Uninstall.
            if (this._configEntry.LicenseType == ConfigEntry.LicenseTypes.Online)
            {
                if (result)
                {
                    //アンインストール時のライセンス解除のみメッセージを表示する
                    if (this.mode == Program.ModeTypes.Unregist)
                    {
                        MessageBox.Show(this, "ライセンス情報の解除が完了しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    this.ReturnExitCode = ExitCode_Uninstall;
                }
                else
                {
                    // サーバー上のライセンス情報を削除が行われなかった理由によって応答コードを返す
                    if (ret == DialogResult.Cancel)
                    {
                        this.ReturnExitCode = ExitCode_CancelUninstall;
                    }
                    else if (ret == DialogResult.No)
                    {
                        this.ReturnExitCode = ExitCode_NotDeleteLisence_Uninstall;
                    }
                }
            }
            else
            {
                this.ReturnExitCode = ExitCode_Uninstall;
            }
            return result;
        }

        /// <summary>
        /// オンラインライセンスのサーバーからインストール情報を削除します
        /// </summary>
        /// <param name="pui"></param>
        private DialogResult DeleteServerInstallInfo(ProductUI pui)
        {
            // Returns None when the release succeeded, when the server did not know the install
            // code, or when the registry holds no online registration. It returns No or Cancel
            // when the user gives up.
            DialogResult ret = DialogResult.None;

            Cursor savedCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            ProductManage.JustCauseTypes justCauseType = ProductManage.JustCauseTypes.None;
            string justCause = null;
            // Without a stored online type, key and install code there is nothing to release, and
            // the method returns None at once.
            if (pui.ProductInfo.LicenseTypeReg.Value.ToLower() == ConfigEntry.LicenseTypes.Online.ToString().ToLower()
                && pui.ProductInfo.ProductKeyReg.Value.Length != 0
                && pui.ProductInfo.InstallCodeReg.Value.Length != 0)
            {
                // Loops until the release succeeds or the user answers No or Cancel. Answering Yes
                // or Retry starts the next pass with a fresh request object.
                while (true)
                {
                    ProductManageArgs pma = new ProductManageArgs(pui.ProductInfo.OnlineLicenseServerDir, pui.ProductInfo.ProductKeyReg.Value,
                                       pui.ProductInfo.AppNumber, pui.ProductInfo.AppVersion, "", "",
                                       pui.ProductInfo.InstallCodeReg.Value, "");
                    // Every attempt uses the current shared proxy options.
                    pma.ProxyOption = this._proxyOptionAgrs;
                    ProductManage pm = new ProductManage();
                    try
                    {
                        pm.Unregister(pma);
                        justCauseType = pm.JustCauseType;
                        justCause = pm.JustCause;
                    }
                    catch
                    {

                    }

                    //解除に成功した場合、またはライセンス確認コード(インストールコード)がサーバーに存在しなかった場合
                    if (justCauseType == ProductManage.JustCauseTypes.None ||
                        justCauseType == ProductManage.JustCauseTypes.InstallCodeNotFound)
                    {
                        // A missing install code on the server counts as already released, so
                        // removal of the local record can go on.
                        break;
                    }
                    else
                    {
                        // At uninstall time the user chooses among retrying, continuing without
                        // the server release, and stopping. In other modes only Retry and Cancel
                        // are offered.
                        if (this.mode == Program.ModeTypes.Unregist)
                        {
                            string msg = "認証サーバーからライセンス情報を解除できません。再試行しますか？";
                            msg += "\n";
                            msg += "\n[はい] … 解除を再試行します。";
                            msg += "\n[いいえ] … 解除せずにアンインストールを続行します。";
                            msg += "\n[キャンセル] … アンインストールを中止します。";
                            if (this._configEntry.ProductName != null && this._configEntry.ProductName.Length != 0)
                            {
                                msg += "\n";
                                msg += "\n◆プロダクト名";
                                msg += "\n" + this._configEntry.ProductName;
                            }
                            if (justCause != null && justCause.Length != 0)
                            {
                                msg += "\n";
                                msg += "\n◆原因";
                                msg += "\n" + justCause;
                            }
                            // DefaultDesktopOnly shows the box without an owner window, so it is
                            // not tied to this form.
                            DialogResult answer = MessageBox.Show(msg, this._configEntry.ProductName, MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                            // Only No and Cancel end the loop. Yes falls through to the next
                            // attempt.
                            if (answer == DialogResult.Cancel || answer == DialogResult.No)
                            {
                                ret = answer;
                                break;
                            }
                        }
                        else
                        {
                            string msg = "認証サーバーからライセンス情報を解除できません。";
                            if (this._configEntry.ProductName != null && this._configEntry.ProductName.Length != 0)
                            {
                                msg += "\n";
                                msg += "\n◆プロダクト名";
                                msg += "\n" + this._configEntry.ProductName;
                            }
                            if (justCause != null && justCause.Length != 0)
                            {
                                msg += "\n";
                                msg += "\n◆原因";
                                msg += "\n" + justCause;
                            }
                            // Retry repeats the release. Cancel is the only exit other than
                            // success.
                            DialogResult answer = MessageBox.Show(msg, this._configEntry.ProductName, MessageBoxButtons.RetryCancel,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            if (answer == DialogResult.Cancel)
                            {
                                ret = answer;
                                break;
                            }
                        }
                    }
                }
            }
            // Restored after the loop, so the wait cursor stays for the whole series of retries
            // and prompts.
            this.Cursor = savedCursor;
            return ret;
        }

        /// <summary>
        /// フォルダを削除します。
        /// </summary>
        private bool TryFolderDelete(string folderPath, bool recursive)
        {
            // Any exception from Directory.Delete is swallowed, and false is returned. The caller
            // learns nothing about why the delete failed.
            bool result = false;
            try
            {
                Directory.Delete(folderPath, recursive);
                result = true;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// レジストリ情報を削除します。 (ライセンス情報削除時の処理)
        /// </summary>
        private bool TryLocalUnregist(ProductInfo pi)
        {
            // Removal errors are reported in an unowned message box with the full exception text,
            // and the method then returns false.
            bool result = false;
            try
            {
                pi.RemoveRegistrys();
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }

        //エディション番号とプロダクトキーをセットにしたハッシュ値を求める
        private string GetEditionCode(string productKey, int editionNumber)
        {
            // Appends the edition to the key and keeps six checksum digits. Key "ABCD-1234" with
            // edition 2 becomes the input "ABCD-1234-2", and the result is GetCRC of that string
            // formatted as six zero-padded digits.
            return GetCRC(productKey + "-" + editionNumber.ToString(), 6);
        }

        /// <summary>
        /// 体験版のプロダクトキー発行と登録
        /// </summary>
        private bool TrialGetProductKey(ProductUI pui)
        {
            // On success, Keys is replaced with the issued key so that the following
            // TryServerRegist registers it like a typed online key. The key text boxes are not
            // changed.
            bool result = false;
            Cursor savedCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            ProductManage.JustCauseTypes justCauseType = ProductManage.JustCauseTypes.None;
            string justCause = null;

            pui.OnlineLicenseRegistArgs = null;
            // The request carries an empty key, because the server is expected to issue one. The
            // user and company come from the first page.
            ProductManageArgs pma = new ProductManageArgs(
                pui.ProductInfo.OnlineLicenseServerDir, "", pui.ProductInfo.AppNumber, pui.ProductInfo.AppVersion,
                this._companyNameTextBox.Text, this._userNameTextBox.Text, "", "");
            pma.ProxyOption = this._proxyOptionAgrs;

            ProductManage pm = new ProductManage();
            // The MAC address and the e-mail address are set on the ProductManage object itself,
            // not on the arguments.
            pm.MacAddress = ProductManage.GetMacAddress();                  //登録するPCのMACアドレスを記録
            pm.MailAddress = this._trialMailAddressTextBox.Text;            //メールアドレスを登録
            pm.GetTrialProdctkey(pma, 0, 1);
            // A non-empty issued key is the only success signal checked here.
            if (pm.TrialProductkey.Length != 0)
            {
                //体験版のプロダクトキーを取得できた場合
                pui.Keys.Clear();
                pui.Keys.Add(pm.TrialProductkey);
                result = true;
            }
            else
            {
                // Kept so the message below can choose the cache hint, the proxy offer or the
                // plain error, just as in TryServerRegist.
                justCauseType = pm.JustCauseType;      //失敗理由を取っておく  (プロキシサーバー関連の場合は特別な処理を行う)
                justCause = pm.JustCause;
                result = false;
            }

            this.Cursor = savedCursor;

            //プロダクトキー発行に失敗した場合
            if (!result)
            {
                // Only failures show a message. Success stays silent, because TryServerRegist
                // reports the final outcome.
                string msg = "";
                bool isProxyHelp = false;
                if (justCauseType == ProductManage.JustCauseTypes.ResponseError)
                {
                    msg = "ライセンス認証サーバーへの接続でキャッシュによる問題が発生しました。プロキシサーバーをご利用の場合は、次のアドレスのキャッシュをOFFにしてください。" + "\n" +
                          "詳しくはサーバー管理者にお問い合わせください。" + "\n" +
                          "\n" +
                          "www.license-auth.example" + "\n" +
                          "\n" +
                          "なお、キャッシュをOFFにできない場合は、本ソフトウェアをご利用できません。";
                }
                else
                {
                    if (justCauseType == ProductManage.JustCauseTypes.AccessError ||
                        justCauseType == ProductManage.JustCauseTypes.UnconnectableServer ||
                        justCauseType == ProductManage.JustCauseTypes.TimeOutError)
                    {
                        isProxyHelp = true;
                    }

                    msg = "体験版のプロダクトキー発行ができませんでした。";
                    if (justCause != null && justCause.Length != 0)
                    {
                        msg += "\n\n◆エラー内容\n" + justCause;
                    }
                }
                if (isProxyHelp)
                {
                    msg += "\n\nプロキシサーバー経由のアクセス設定を行いますか?";
                    if (MessageBox.Show(this, msg, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        this._proxyAccessSettingbutton.PerformClick();
                    }
                }
                else
                {
                    MessageBox.Show(this, msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return result;
        }

        #endregion

        #region 汎用メソッド
        /// <summary>
        /// 閉じますか? メッセージの表示処理を行います。
        /// </summary>
        private bool ShowCloseMessage()
        {
            // Returns true only for Yes. Closing the box any other way counts as No and keeps the
            // wizard open.
            bool result = false;

            string msg = this.Text + "は完了していません。" + "\n" + "終了してもよろしいですか?";

            if (MessageBox.Show(this, msg, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                result = true;
            }

            return result;
        }


        /// <summary>
        /// Trims, removes all hyphens and uppercases the key, then reinserts a hyphen after every
        /// four characters. A last group shorter than four characters is kept as it is. Full-width
        /// characters are not converted.
        /// </summary>
        private string ReformatCloudProductKey(string productKey)
        {
            string result = productKey;
            //----------------------------------------
            //ハイフンを除去
            //小文字を大文字に変換、
            //全角英数を半角にする → 未サポート
            //----------------------------------------
            result = result.Trim();
            // Hyphens typed anywhere are removed first, so grouping does not depend on where the
            // user put them.
            result = result.Replace("-", "");
            result = result.ToUpper();

            //----------------------------------------
            //ハイフンを補完
            //プロダクトキーの形式は          xxxx-xxxx-xxxx-xxxx-xxxx (4文字ごと)
            //----------------------------------------
            string newProductKey = "";
            // For " ab-cd1234efgh5 " the cleaned text is "ABCD1234EFGH5" (13 characters). (13-1)/4
            // = 3, so i runs from 0 to 3 and gives "ABCD-1234-EFGH-5". An empty string gives
            // (0-1)/4 = 0, one pass with length 0, and the result is "".
            for (int i = 0; i <= (result.Length - 1) / 4; i++)
            {
                // Caps each group at four characters, so only the last group can be shorter.
                int length = result.Length - i * 4;
                if (length > 4)
                {
                    length = 4;
                }
                if (i != 0)
                {
                    newProductKey += "-";
                }
                newProductKey += result.Substring(i * 4, length);
            }
            result = newProductKey;
            return result;
        }

        /// <summary>
        /// メールアドレスの形式が正しいか調べます。
        /// </summary>
        /// <param name="address">チェック対象のアドレス。</param>
        /// <returns>正常なアドレスの場合のみ、true を返します。</returns>
        private static bool IsValidMailAddress(string address)
        {
            // Null or empty returns false without trying to parse.
            bool result = false;

            if (String.IsNullOrEmpty(address) == false)
            {
                try
                {
                    // Validity is whatever the MailAddress constructor accepts. Any exception it
                    // throws is caught and turned into false.
                    new System.Net.Mail.MailAddress(address);
                    result = true;
                }
                catch
                {
                }
            }
            return result;
        }
        #endregion

        #region イベント ハンドラ (MainForm)

        /// <summary>
        /// フォームが最前面に移動したときに発生するイベントのハンドラ。
        /// アクティブなページの切り替えを行います。
        /// </summary>
        private void this_Shown(object sender, System.EventArgs e)
        {
            // Shown fires once, after the constructor has set _activePage, so this draws the start
            // page and moves its panel into pagePanel.
            this.ShowPage();
        }

        /// <summary>
        /// フォームが閉じられる前に発生するイベントのハンドラ。
        /// INSTALL ボタンが押される前に閉じられようとした場合は、警告メッセージを表示し棄却の確認を行います。
        /// </summary>
        private void this_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation prompt appears for every user-initiated close. Closes after a
            // successful Next set DialogResult to OK first, so they skip it.
            if (e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK &&
                this.ShowCloseMessage() == false)
            {
                // Cancelling here keeps the current page and all entries as they were.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// cancelButton の Click イベントのハンドラ。
		/// フォームを閉じます。
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            // The Cancel button's designer DialogResult is Cancel, so this close goes through the
            // confirmation in this_FormClosing. Where setting that DialogResult has already closed
            // the modal form and asked (as under Mono), a No has set it back to None, and the
            // form stays open.
            if (this.DialogResult != DialogResult.None)
            {
                this.Close();
            }
        }

        /// <summary>
        /// backButton の Click イベントのハンドラ。
        /// アクティブなページを変更 (戻る) し、ページを切り替えます。
        /// </summary>
        private void backButton_Click(object sender, System.EventArgs e)
        {
            // In Register mode the user-name page is the first page, so Back does nothing there.
            if (this.mode == Program.ModeTypes.Regist)
            {
                //---------------
                //[戻る]ボタンの処理 (前のページに戻る)
                //---------------
                if (this._activePage != TabPages.UserInfoInputPage)
                {
                    switch (this._activePage)
                    {
                        case TabPages.ProductChoosePage:
                            this._activePage = TabPages.UserInfoInputPage;
                            break;
                        // Back from key entry goes to the user-name page, not to the
                        // product-choice page.
                        case TabPages.ProductKeyInputPage:
                            this._activePage = TabPages.UserInfoInputPage;
                            break;
                        case TabPages.ConfirmationPage:
                            this._activePage = TabPages.ProductKeyInputPage;
                            break;
                        case TabPages.TrialInfoInputPage:
                            this._activePage = TabPages.ProductChoosePage;
                            break;
                        case TabPages.TrialConfirmationPage:
                            this._activePage = TabPages.TrialInfoInputPage;
                            break;
                    }
                    this.ShowPage();
                    // The Back button is disabled again once the first page is reached, because
                    // Next is what enables it.
                    if (this._activePage == TabPages.UserInfoInputPage)
                    {
                        this._backButton.Enabled = false;
                    }
                }
            }
            //アンインストール時の戻るボタン -> 戻る
            else if (this.mode == Program.ModeTypes.Unregist)
            {
                // In the uninstall-time mode the first page is the license-operation page. Back
                // from the user-name page returns to it.
                if (this._activePage != TabPages.LicenseSettingPage)
                {
                    switch (this._activePage)
                    {
                        case TabPages.UserInfoInputPage:    //ユーザー名/所属名の入力ページ
                            this._activePage = TabPages.LicenseSettingPage;
                            break;
                        case TabPages.ProductChoosePage:
                            this._activePage = TabPages.UserInfoInputPage;
                            break;
                        case TabPages.ProductKeyInputPage:
                            this._activePage = TabPages.UserInfoInputPage;
                            break;
                        case TabPages.ConfirmationPage:
                            // Back from confirmation depends on the chosen operation. Registration
                            // returns to key entry. Removal returns to the first page, because
                            // removal skipped the input pages.
                            if (this._licenseSettingRadioButton.Checked)
                            {
                                this._activePage = TabPages.ProductKeyInputPage;    //プロダクトキー入力ページに戻る
                            }
                            else if (this._licenseDeleteRadioButton.Checked)
                            {
                                this._activePage = TabPages.LicenseSettingPage;    // ライセンス管理ページに戻す
                            }
                            break;
                        case TabPages.TrialInfoInputPage:
                            this._activePage = TabPages.ProductChoosePage;
                            break;
                        case TabPages.TrialConfirmationPage:
                            this._activePage = TabPages.TrialInfoInputPage;
                            break;
                    }
                    this.ShowPage();
                    // As in Register mode, reaching the first page disables Back.
                    if (this._activePage == TabPages.LicenseSettingPage)
                    {
                        this._backButton.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// nextButton の Click イベントのハンドラ。
        /// 入力値のチェックを行い、アクティブなページを変更 (進む) し、ページを切り替えます。
        /// </summary>
        private void nextButton_Click(object sender, System.EventArgs e)
        {
            // Input checks happen before the page changes. When a check fails, flag is false and
            // the current page stays as it is.
            if (this.mode == Program.ModeTypes.Regist)
            {
                // flag true means "show the new page". Branches that close the form or stay put
                // set it to false.
                var flag = true;
                switch (this._activePage)
                {
                    case TabPages.UserInfoInputPage:
                        flag = this.TryUserInfoCheck();
                        if (flag)
                        {
                            // Register mode goes from the user-name page straight to key entry.
                            this._activePage = TabPages.ProductKeyInputPage;
                        }
                        break;
                    case TabPages.ProductChoosePage:
                        if (this._trialProductRadioButton.Checked)
                        {
                            this._activePage = TabPages.TrialInfoInputPage;
                        }
                        else
                        {
                            this._activePage = TabPages.ProductKeyInputPage;
                        }
                        break;
                    case TabPages.ProductKeyInputPage:
                        flag = this.TryProductKeyCheck(this._productUI, true);
                        if (flag)
                        {
                            this._activePage = TabPages.ConfirmationPage;
                        }
                        break;
                    case TabPages.ConfirmationPage:
                        // Keys is refreshed from the boxes right before the server call, so edits
                        // made after visiting the confirmation page are still used.
                        this._productUI.KeyTextBoxsToKeys();
                        if (this.TryServerRegist(this._productUI))
                        {
                            // On a modal form, assigning DialogResult ends the dialog, and
                            // this_FormClosing sees OK and skips the confirmation prompt.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        // ShowPage is skipped. After a failed registration the confirmation page
                        // stays up, so the user can retry or go back.
                        flag = false;
                        break;
                    case TabPages.TrialInfoInputPage:
                        flag = this.TryTrialInputCheck();
                        if (flag)
                        {
                            this._activePage = TabPages.TrialConfirmationPage;
                        }
                        break;
                    case TabPages.TrialConfirmationPage:
                        if (this.TrialGetProductKey(this._productUI) && this.TryServerRegist(this._productUI))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        flag = false;
                        break;
                }
                // Back is enabled for every page after the first.
                if (flag)
                {
                    this.ShowPage();
                    // Any page other than the first enables Back, including pages reached from the
                    // trial path.
                    if (this._activePage != TabPages.UserInfoInputPage)
                    {
                        this._backButton.Enabled = true;
                    }
                }
            }
            else if (this.mode == Program.ModeTypes.Unregist)
            {
                var flag = true;
                switch (this._activePage)
                {
                    // Removal goes straight to confirmation. Registration goes through the input
                    // pages in the same order as in Register mode.
                    case TabPages.LicenseSettingPage:  // ライセンス設定ページ
                        if (this._licenseSettingRadioButton.Checked)
                        {
                            this._activePage = TabPages.UserInfoInputPage;
                        }
                        else if (this._licenseDeleteRadioButton.Checked)
                        {
                            // Removal can only be chosen when InitializePages found a well-formed
                            // stored key. Otherwise the remove option is disabled.
                            this._activePage = TabPages.ConfirmationPage; // 最終確認へ
                            // 戻る -> ライセンス管理ページ
                        }
                        flag = true;
                        break;
                    case TabPages.UserInfoInputPage:
                        flag = this.TryUserInfoCheck();
                        if (flag)
                        {
                            this._activePage = TabPages.ProductKeyInputPage;
                        }
                        break;
                    case TabPages.ProductChoosePage:
                        if (this._trialProductRadioButton.Checked)
                        {
                            this._activePage = TabPages.TrialInfoInputPage;
                        }
                        else
                        {
                            this._activePage = TabPages.ProductKeyInputPage;
                        }
                        break;
                    case TabPages.ProductKeyInputPage:
                        flag = this.TryProductKeyCheck(this._productUI, true);
                        if (flag)
                        {
                            this._activePage = TabPages.ConfirmationPage;
                        }
                        break;
                    // The checked radio button on the first page decides whether confirmation
                    // registers or removes the license.
                    case TabPages.ConfirmationPage:
                        if (this._licenseSettingRadioButton.Checked)
                        {
                            this._productUI.KeyTextBoxsToKeys();
                            if (this.TryServerRegist(this._productUI))
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        else if (this._licenseDeleteRadioButton.Checked)
                        {
                            // Removal releases the license recorded in the registry through
                            // ProductInfo. The key boxes are only shown on the confirmation page.
                            this._productUI.KeyTextBoxsToKeys();
                            // A false result here still leaves ReturnExitCode set by
                            // TryServerUnregist, for example to the cancel code after Cancel.
                            if (this.TryServerUnregist(this._productUI.ProductInfo))
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            // アンインストール処理の場合、アンインストール実行のためにインストールウィザードに渡す応答コードを設定しておく
                        }
                        // As in Register mode, ShowPage is skipped, so a failed removal stays on
                        // the confirmation page.
                        flag = false;
                        break;
                    case TabPages.TrialInfoInputPage:
                        flag = this.TryTrialInputCheck();
                        if (flag)
                        {
                            this._activePage = TabPages.TrialConfirmationPage;
                        }
                        break;
                    case TabPages.TrialConfirmationPage:
                        if (this.TrialGetProductKey(this._productUI) && this.TryServerRegist(this._productUI))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        flag = false;
                        break;
                }
                // Same page-change step as in Register mode, with the license-operation page
                // treated as the first page.
                if (flag)
                {
                    this.ShowPage();
                    if (this._activePage != TabPages.LicenseSettingPage)
                    {
                        this._backButton.Enabled = true;
                    }
                }

            }
        }
        #endregion

        #region イベント ハンドラ (UserInfoPanel)

        /// <summary>
        /// userNameTextBox の Enter イベントのハンドラ。
        /// 選択範囲を文字列全体に設定 (文字列の選択された部分 (もしくはすべて) が置き換えられます)
        /// </summary>
        private void _userNameTextBox_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// userNameTextBox の Validated イベントのハンドラ。
        /// 前後の不可視文字を切り落とす
        /// </summary>
        private void _userNameTextBox_Validated(object sender, System.EventArgs e)
        {
            // When the user clicks Next, focus leaves the box first, so this trim runs before the
            // click. A name made only of spaces then reaches TryUserInfoCheck as empty.
            TextBox tx = (TextBox)sender;
            tx.Text = tx.Text.Trim();
        }

        /// <summary>
        /// companyNameTextBox の Enter イベントのハンドラ。
        /// 選択範囲を文字列全体に設定 (文字列の選択された部分 (もしくはすべて) が置き換えられます)
        /// </summary>
        private void _companyNameTextBox_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// companyNameTextBox の Validated イベントのハンドラ。
        /// 前後の不可視文字を切り落とす
        /// </summary>
        private void _companyNameTextBox_Validated(object sender, System.EventArgs e)
        {
            // Same trim as the user name. The company name is never required, so an all-space
            // value simply becomes empty.
            TextBox tx = (TextBox)sender;
            tx.Text = tx.Text.Trim();
        }
        #endregion

        #region イベント ハンドラ (CloudProductKeyPanel)

        /// <summary>
        /// cloudProductKeyTextBox の Enter イベントのハンドラ。
        /// 選択範囲を文字列全体に設定 (文字列の選択された部分 (もしくはすべて) が置き換えられます)
        /// </summary>
        private void _cloudProductKeyTextBox_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// cloudProductKeyTextBox の Validated イベントのハンドラ。
        /// 余分な文字列を除去する
        /// </summary>
        private void _cloudProductKeyTextBox_Validated(object sender, System.EventArgs e)
        {
            // Normalizes the key as soon as focus leaves the box, so the confirmation page and
            // Keys see the grouped, uppercase form.
            TextBox productKeyComp1TextBox = (TextBox)sender;
            productKeyComp1TextBox.Text = ReformatCloudProductKey(productKeyComp1TextBox.Text);
        }
        #endregion

        #region イベント ハンドラ (ClassicThanProductKeyPanel)

        /// <summary>
        /// classicProductKeyTextBox の Enter イベントのハンドラ。
        /// 選択範囲を文字列全体に設定 (文字列の選択された部分 (もしくはすべて) が置き換えられます)
        /// </summary>
        private void _classicProductKeyTextBox_Enter(object sender, System.EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// classicProductKeyTextBox の Validated イベントのハンドラ。
        /// 大文字に変換する
        /// </summary>
        private void _classicProductKeyTextBox_Validated(object sender, System.EventArgs e)
        {
            // Uppercasing on leave lets the first part match the uppercase comparison in
            // TryProductKeyCheck, even when it was typed in lowercase.
            TextBox productKey1TextBox = (TextBox)sender;
            productKey1TextBox.Text = productKey1TextBox.Text.ToUpper();
        }

        /// <summary>
        /// プロダクトキー入力時、規定文字数入力時に、次のテキストボックスへフォーカスを移動
        /// </summary>
        private void _classicProductKeyTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Fires on every edit, but acts only when the length reaches MaxLength. For example,
            // with a first box limited to 4, typing the fourth character moves on.
            TextBox tx = (TextBox)sender;
            if (tx.Text.Length == tx.MaxLength)
            {
                // The next control in tab order is looked up first. A Label or TextBox there means
                // another key field follows.
                Control nextCon = this.GetNextControl(tx, true);
                if (nextCon is Label || nextCon is TextBox)
                {
                    // With tabStopOnly true, labels are skipped, so focus lands on the next key
                    // box. Wrapping is on, so the search continues from the start of the tab
                    // order.
                    this.SelectNextControl(tx, true, true, true, true);
                }
                else
                {
                    this._nextButton.Select();
                }
            }
        }
        #endregion

        /// <summary>
        /// プロキシサーバー経由のアクセス設定を持つ ProxyOptionDialog を表示します。
        /// </summary>
        private void _proxyAccessSettingbutton_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. It receives the same options
            // object that all later server requests read.
            using (ProxyOptionDialog pod = new ProxyOptionDialog(this._proxyOptionAgrs))
            {
                pod.ShowDialog();
            }
        }

        private void _trialAppUrlLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the trial application URL from the first ProductInfo with the system's
                // default handler. Any exception, including a missing URL, is ignored, so the
                // click then does nothing.
                Process.Start(this._configEntry.ProductInfos[0].TrialApplicationUrl);
            }
            catch
            {
            }
        }
    }
}
