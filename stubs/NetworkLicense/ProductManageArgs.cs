// Stand-in for the licence-authentication client library (Belnedex.NetworkLicense), which cannot be had here.
// It holds only the members that LicenseSetting calls.
namespace Belnedex.NetworkLicense
{
    /// <summary>
    /// ライセンス認証サーバーへの要求の引数を保持します。
    /// </summary>
    public class ProductManageArgs
    {
        /// <summary>
        /// プロキシサーバー経由のアクセス設定を保持します。
        /// </summary>
        public class ProxyOptionAgrs
        {
            public bool ProxyUse { get; set; }
            public bool ProxyFromSystemProperty { get; set; }
            public string ProxyAddress { get; set; }
            public string ProxyUserID { get; set; }
            public string ProxyUserPassWord { get; set; }
        }

        public ProductManageArgs(string serverDir, string productKey, string appNumber, string appVersion,
            string companyName, string userName, string installCode, string reserved)
        {
            this.ServerDir = serverDir;
            this.InstallCode = installCode;
        }

        /// <summary>ライセンス認証サーバーのアドレス。</summary>
        internal string ServerDir { get; private set; }

        /// <summary>インストール コード。</summary>
        public string InstallCode { get; private set; }

        /// <summary>プロキシサーバー経由のアクセス設定。</summary>
        public ProxyOptionAgrs ProxyOption { get; set; }
    }
}
