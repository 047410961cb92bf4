/*
 * Edits a caller-supplied ProductManageArgs.ProxyOptionAgrs in place. The constructor copies its
 * five fields into the controls, and only the OK click handler copies them back. Because the
 * object is never replaced, a cancelled dialog leaves it exactly as it was, and an accepted one
 * changes it for whoever holds the same reference.
 */
using System;
using System.Windows.Forms;

using Belnedex.NetworkLicense;

namespace Belnedex.LicenseSetting
{
    /// <summary>
    /// プロキシサーバー経由のアクセス設定を行うダイアログを実装します。
    /// </summary>
    public partial class ProxyOptionDialog : Form
    {
        /// <summary>
        /// The caller's object itself, not a copy.
        /// </summary>
        private ProductManageArgs.ProxyOptionAgrs _proxyOption;

        /// <summary>
        /// ProxyOptionDialog クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="proxyOption">プロキシサーバー経由のアクセス設定。[OK] でこのオブジェクトに書き戻します。</param>
        public ProxyOptionDialog(ProductManageArgs.ProxyOptionAgrs proxyOption)
        {
            this.InitializeComponent();

            this._proxyOption = proxyOption;
            // Null strings among the text values show as empty boxes.
            this._proxyUseCheckBox.Checked = proxyOption.ProxyUse;
            this._proxyFromSystemPropertyCheckBox.Checked = proxyOption.ProxyFromSystemProperty;
            this._proxyAddressTextBox.Text = proxyOption.ProxyAddress;
            this._proxyUserIDTextBox.Text = proxyOption.ProxyUserID;
            this._proxyUserPassWordTextBox.Text = proxyOption.ProxyUserPassWord;
        }

        /// <summary>
        /// okButton の Click イベントのハンドラ。
        /// 入力値をアクセス設定に書き戻します。
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            // Runs before the OK button's DialogResult closes the dialog, so the caller sees the
            // new values once ShowDialog returns.
            this._proxyOption.ProxyUse = this._proxyUseCheckBox.Checked;
            this._proxyOption.ProxyFromSystemProperty = this._proxyFromSystemPropertyCheckBox.Checked;
            this._proxyOption.ProxyAddress = this._proxyAddressTextBox.Text;
            this._proxyOption.ProxyUserID = this._proxyUserIDTextBox.Text;
            this._proxyOption.ProxyUserPassWord = this._proxyUserPassWordTextBox.Text;
        }
    }
}
