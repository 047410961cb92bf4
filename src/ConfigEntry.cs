using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Belnedex.LicenseSetting
{
    /// <summary>
    /// コンフィギュレーション情報 (App.config の appSettings) を保持します。
    /// </summary>
    public class ConfigEntry
    {
        /// <summary>
        /// ライセンスの種類を定義します。
        /// </summary>
        public enum LicenseTypes
        {
            /// <summary>ハードウェアキー (USBキー) 方式。</summary>
            USB,
            /// <summary>ライセンスID方式。</summary>
            LicenseID,
            /// <summary>オンライン認証方式。</summary>
            Online
        }

        /// <summary>
        /// 設定値からコンフィギュレーション情報を読み込みます。
        /// </summary>
        /// <param name="settings">設定値 (appSettings)。</param>
        public ConfigEntry(NameValueCollection settings)
        {
            this.ProductName = settings["ProductName"];
            this.LicenseType = (LicenseTypes)Enum.Parse(typeof(LicenseTypes), settings["LicenseType"], true);
            this.ProductInfos = new List<ProductInfo> { new ProductInfo(settings) };
        }

        /// <summary>プロダクト名。</summary>
        public string ProductName { get; private set; }

        /// <summary>ライセンスの種類。</summary>
        public LicenseTypes LicenseType { get; private set; }

        /// <summary>プロダクト情報 (このウィザードが扱うプロダクトは 1 つ)。</summary>
        public List<ProductInfo> ProductInfos { get; private set; }
    }
}
