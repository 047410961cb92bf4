/*
 * Picks the mode from the first argument (Regist by default), builds the configuration from the
 * application's appSettings, shows MainForm modally, and returns the form's ReturnExitCode as the
 * process exit code.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Belnedex.LicenseSetting
{
    /// <summary>
    /// アプリケーションのエントリ ポイントを実装します。
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// 動作モードを定義します。
        /// </summary>
        internal enum ModeTypes
        {
            /// <summary>ライセンスの登録 (インストール時)。</summary>
            Regist,
            /// <summary>ライセンスの変更/解除 (アンインストール時)。</summary>
            Unregist
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        /// <param name="args">動作モード (省略時は Regist)。</param>
        /// <returns>インストーラーに渡す応答コード。</returns>
        [STAThread]
        private static int Main(string[] args)
        {
            ModeTypes mode = ModeTypes.Regist;
            if (args.Length != 0)
            {
                // Matching ignores case, so "unregist" selects Unregist. An unknown name makes
                // Enum.Parse throw before any window opens.
                mode = (ModeTypes)Enum.Parse(typeof(ModeTypes), args[0], true);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (MainForm form = new MainForm(new ConfigEntry(ConfigurationManager.AppSettings), mode))
            {
                form.ShowDialog();
                // Read inside the using block, before the form is disposed.
                return form.ReturnExitCode;
            }
        }
    }
}
