// Stand-in for the licence-authentication client library (Belnedex.NetworkLicense), which cannot be had here.
// It holds only the members that LicenseSetting calls. It sends nothing to any address: as a stand-in for the
// licence server, every request is refused as if the server could not be reached.
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace Belnedex.NetworkLicense
{
    /// <summary>
    /// ライセンス認証サーバーへの登録、解除、体験版プロダクトキーの発行を行います。
    /// </summary>
    public class ProductManage
    {
        /// <summary>
        /// 失敗理由の種類。
        /// </summary>
        public enum JustCauseTypes
        {
            None,
            AccessError,
            UnconnectableServer,
            TimeOutError,
            ResponseError,
            InstallCodeNotFound
        }

        public JustCauseTypes JustCauseType { get; private set; }
        public string JustCause { get; private set; }
        public bool IsRegistory { get; private set; }
        public int Edition { get; private set; }
        public string MacAddress { get; set; }
        public string MailAddress { get; set; }
        public string TrialProductkey { get; private set; } = "";

        /// <summary>プロダクトキーを登録します。</summary>
        public void TryRegistration(ProductManageArgs args, int retryCount, int retryInterval)
        {
            this.Refuse(args);
        }

        /// <summary>インストール情報を解除します。</summary>
        public void Unregister(ProductManageArgs args)
        {
            this.Refuse(args);
        }

        /// <summary>体験版のプロダクトキーを発行します。</summary>
        public void GetTrialProdctkey(ProductManageArgs args, int retryCount, int retryInterval)
        {
            this.Refuse(args);
        }

        /// <summary>このコンピューターの MAC アドレスを取得します。</summary>
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length != 0);
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        /// <summary>プロダクトキーの形式 (XXXX-XXXX-XXXX-XXXX-XXXX) を調べます。</summary>
        public static bool IsProductKeyValid(string productKey)
        {
            return Regex.IsMatch(productKey, @"^[A-Z0-9]{4}(-[A-Z0-9]{4}){4}\z");
        }

        private void Refuse(ProductManageArgs args)
        {
            this.IsRegistory = false;
            this.JustCauseType = JustCauseTypes.UnconnectableServer;
            this.JustCause = "ライセンス認証サーバーに接続できません。(" + args.ServerDir + ")";
        }
    }
}
