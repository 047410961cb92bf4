/*
 * Loads the product's settings from an appSettings-style collection and binds eleven licence and
 * proxy values, all under one HKEY_CURRENT_USER subkey, each to its own RegistryValue<T>. Each
 * RegistryValue reads the registry once, in its constructor. After that, callers read and assign
 * Value in memory. The constructor also gathers the eleven values into one array so that
 * ClearValues, WriteRegistrys and RemoveRegistrys can apply one operation to each through
 * IRegistryValue. Clearing sets every value to null, and Write deletes null values instead of
 * storing them. So the sequence ClearValues, assign some values, WriteRegistrys leaves only the
 * assigned values in the key.
 */
using System.Collections.Specialized;
using Microsoft.Win32;

namespace Belnedex.LicenseSetting
{
    /// <summary>
    /// プロダクトの設定値と、レジストリに保存されるライセンス情報を保持します。
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// Holds the same objects as the eleven *Reg properties. The bulk methods only visit what
        /// is in here, so a registry property that is added must also be added to the array or it
        /// will never be cleared, written or removed.
        /// </summary>
        private readonly IRegistryValue[] _registryValues;

        /// <summary>
        /// 設定値からプロダクト情報を読み込み、レジストリからライセンス情報を読み込みます。
        /// </summary>
        /// <param name="settings">設定値 (appSettings)。</param>
        public ProductInfo(NameValueCollection settings)
        {
            this.LabelName = settings["LabelName"];
            this.ProductKeyFirstComp = settings["ProductKeyFirstComp"];
            // int.Parse throws when the setting is absent or not a whole number, so a bad
            // configuration fails while the object is being built.
            this.ProductSerialNumLength = int.Parse(settings["ProductSerialNumLength"]);
            this.ProductSerialNumFirstComp = settings["ProductSerialNumFirstComp"];
            this.TrialApplicationUrl = settings["TrialApplicationUrl"];
            this.OnlineLicenseServerDir = settings["OnlineLicenseServerDir"];
            this.AppNumber = settings["AppNumber"];
            this.AppVersion = settings["AppVersion"];

            // The key path is relative to HKEY_CURRENT_USER. Each RegistryValue below opens it
            // separately to read its own value.
            string key = settings["RegistryKey"];
            this.LicenseTypeReg = new RegistryValue<string>(key, "LicenseType", "");
            this.UserNameReg = new RegistryValue<string>(key, "UserName", "");
            this.CompanyNameReg = new RegistryValue<string>(key, "CompanyName", "");
            this.ProductKeyReg = new RegistryValue<string>(key, "ProductKey", "");
            this.InstallCodeReg = new RegistryValue<string>(key, "InstallCode", "");
            this.EditionCodeReg = new RegistryValue<string>(key, "EditionCode", "");
            // The proxy flags are int? so that a DWORD read back as a boxed int passes the type
            // check in RegistryValue. They fall back to 0 when nothing usable is stored.
            this.ProxyUseReg = new RegistryValue<int?>(key, "ProxyUse", 0);
            this.ProxyFromSystemPropertyReg = new RegistryValue<int?>(key, "ProxyFromSystemProperty", 0);
            this.ProxyAddressReg = new RegistryValue<string>(key, "ProxyAddress", "");
            this.ProxyUserIDReg = new RegistryValue<string>(key, "ProxyUserID", "");
            this.ProxyUserPassWordReg = new RegistryValue<string>(key, "ProxyUserPassWord", "");
            // Built after every property is assigned, so no entry is null.
            this._registryValues = new IRegistryValue[] {
                this.LicenseTypeReg, this.UserNameReg, this.CompanyNameReg, this.ProductKeyReg, this.InstallCodeReg, this.EditionCodeReg,
                this.ProxyUseReg, this.ProxyFromSystemPropertyReg, this.ProxyAddressReg, this.ProxyUserIDReg, this.ProxyUserPassWordReg };
        }

        /// <summary>プロダクトキー入力欄のラベル名。</summary>
        public string LabelName { get; private set; }
        /// <summary>プロダクトキーの第1項 (USB型/ライセンスID型)。</summary>
        public string ProductKeyFirstComp { get; private set; }
        /// <summary>シリアル番号 (プロダクトキーの第2項) の桁数。</summary>
        public int ProductSerialNumLength { get; private set; }
        /// <summary>シリアル番号の先頭 2 文字。</summary>
        public string ProductSerialNumFirstComp { get; private set; }
        /// <summary>体験版ダウンロード申請フォームの URL。</summary>
        public string TrialApplicationUrl { get; private set; }
        /// <summary>ライセンス認証サーバーのアドレス。</summary>
        public string OnlineLicenseServerDir { get; private set; }
        /// <summary>アプリケーション番号。</summary>
        public string AppNumber { get; private set; }
        /// <summary>アプリケーションのバージョン。</summary>
        public string AppVersion { get; private set; }

        /// <summary>
        /// Changes made through these Value properties stay in memory until WriteRegistrys,
        /// RemoveRegistrys or a value's own Remove runs.
        /// </summary>
        public RegistryValue<string> LicenseTypeReg { get; private set; }
        public RegistryValue<string> UserNameReg { get; private set; }
        public RegistryValue<string> CompanyNameReg { get; private set; }
        public RegistryValue<string> ProductKeyReg { get; private set; }
        public RegistryValue<string> InstallCodeReg { get; private set; }
        public RegistryValue<string> EditionCodeReg { get; private set; }
        public RegistryValue<int?> ProxyUseReg { get; private set; }
        public RegistryValue<int?> ProxyFromSystemPropertyReg { get; private set; }
        public RegistryValue<string> ProxyAddressReg { get; private set; }
        public RegistryValue<string> ProxyUserIDReg { get; private set; }
        public RegistryValue<string> ProxyUserPassWordReg { get; private set; }

        /// <summary>
        /// ライセンス情報をすべて未設定 (null) にします。未設定の値はレジストリに保存されません。
        /// </summary>
        public void ClearValues()
        {
            // Touches no registry data; it only sets each Value to null, which marks it for
            // deletion at the next WriteRegistrys.
            foreach (IRegistryValue value in this._registryValues)
            {
                value.Clear();
            }
        }

        /// <summary>
        /// 設定されたライセンス情報をレジストリに書き込み、未設定の値をレジストリから削除します。
        /// </summary>
        public void WriteRegistrys()
        {
            foreach (IRegistryValue value in this._registryValues)
            {
                // The values are written one by one with no rollback, so an exception part way
                // through leaves the earlier values already written.
                value.Write();
            }
        }

        /// <summary>
        /// ライセンス情報をレジストリから削除します。
        /// </summary>
        public void RemoveRegistrys()
        {
            foreach (IRegistryValue value in this._registryValues)
            {
                // Deletes each value but not the key itself, and resets each Value to its empty
                // value ("" or 0).
                value.Remove();
            }
        }
    }

    /// <summary>
    /// Clear and Write are implemented explicitly, so outside callers can only reach them through
    /// this interface. Remove is also public on RegistryValue.
    /// </summary>
    internal interface IRegistryValue
    {
        void Clear();
        void Write();
        void Remove();
    }

    /// <summary>
    /// HKEY_CURRENT_USER の下のキーに保存される 1 つの値を表します。
    /// </summary>
    /// <typeparam name="T">値の型 (string、または DWORD 値の int?)。</typeparam>
    public class RegistryValue<T> : IRegistryValue
    {
        private readonly string _keyName;
        private readonly string _valueName;
        /// <summary>
        /// Reported when nothing is stored and after Remove. It differs from the null that Clear
        /// sets, and Write treats only null as "delete".
        /// </summary>
        private readonly T _emptyValue;

        internal RegistryValue(string keyName, string valueName, T emptyValue)
        {
            this._keyName = keyName;
            this._valueName = valueName;
            this._emptyValue = emptyValue;
            // Opened read-only; a missing key gives null, which the next line treats the same as a
            // missing value.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                object stored = (key == null ? null : key.GetValue(valueName));
                // A value of the wrong registry type also falls back. For example, ProxyUse stored
                // as DWORD 1 reads as 1, but stored as the string "1" it fails the int? check and
                // reads as 0.
                this.Value = (stored is T ? (T)stored : emptyValue);
            }
        }

        /// <summary>値 (レジストリに保存されていない場合は空)。</summary>
        public T Value { get; set; }

        void IRegistryValue.Clear()
        {
            // default(T) is null for both string and int?, which are the types used here.
            this.Value = default(T);
        }

        void IRegistryValue.Write()
        {
            if (this.Value == null)
            {
                this.Remove();
                return;
            }
            // CreateSubKey opens the key for writing, creating it if needed. SetValue stores a
            // boxed int as a DWORD and a string as a string value.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this._keyName))
            {
                key.SetValue(this._valueName, this.Value);
            }
        }

        /// <summary>
        /// 値をレジストリから削除します。
        /// </summary>
        public void Remove()
        {
            // Opened writable; a missing key needs no deletion. The false argument makes a missing
            // value no error either.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this._keyName, true))
            {
                if (key != null)
                {
                    key.DeleteValue(this._valueName, false);
                }
            }
            // Reset even when nothing was deleted, so Value always matches what a fresh read would
            // give.
            this.Value = this._emptyValue;
        }
    }
}
