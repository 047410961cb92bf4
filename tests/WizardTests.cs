/*
 * xUnit tests that drive MainForm through Wizard in each mode and licence type. Each test seeds
 * the test registry key and queues one answer per expected message box or dialog. It then runs a
 * script of typing and clicks and checks page titles, control states, the recorded message texts,
 * ReturnExitCode and the key's contents afterwards. The ProductManage methods shown refuse every
 * registration and release request with UnconnectableServer, so the server paths tested are the
 * failure ones. One test exercises ProductInfo directly, without the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Belnedex.LicenseSetting.Tests
{
    public class WizardTests
    {
        // The shape that the wizard groups Online keys into; the licence server's stand-in refuses every key.
        private const string OnlineKey = "ABCD-EFGH-IJKL-MNOP-QRST";
        /// <summary>
        /// Title of the product key page, used to show the wizard stayed put after a refusal.
        /// </summary>
        private const string KeyPage = "プロダクトキーの入力";
        private const string KeyRefused = "プロダクトキーを正しく入力してください。";

        [Fact]
        public void OpensOnTheUserInfoPageToRegisterAndOnTheLicencePageToUninstall()
        {
            // Values stored beforehand are expected to appear in the boxes as soon as the form
            // opens.
            using (var w = new Wizard("Online", Program.ModeTypes.Regist,
                ("UserName", "山田 太郎"), ("CompanyName", "テスト株式会社"), ("ProductKey", OnlineKey)))
            {
                w.Run(() =>
                {
                    Assert.Equal("テスト製品 ライセンス設定", w.Form.Text);
                    Assert.Equal("ユーザー名および所属名の入力", w.Page);
                    Assert.False(w.Find<Button>("_backButton").Enabled);
                    Assert.Equal("山田 太郎", w.Find<TextBox>("_userNameTextBox").Text);
                    Assert.Equal("テスト株式会社", w.Find<TextBox>("_companyNameTextBox").Text);
                    Assert.Equal(OnlineKey, w.Find<TextBox>("_cloudProductKeyTextBox").Text);
                });
            }
            // A second form in Unregist mode with nothing stored.
            using (var w = new Wizard("Online", Program.ModeTypes.Unregist))
            {
                w.Run(() =>
                {
                    Assert.Equal("ライセンスの操作", w.Page);
                    Assert.False(w.Find<Button>("_backButton").Enabled);
                });
            }
        }

        [Fact]
        public void OnlineLicenceRefusesAnEmptyUserNameAfterTrimmingTheNames()
        {
            using (var w = new Wizard("Online", Program.ModeTypes.Regist))
            {
                // One OK for the one message box expected.
                w.Answer(DialogResult.OK);
                w.Run(() =>
                {
                    // Company name is typed with surrounding spaces to show it is trimmed, while
                    // the all-space user name trims to empty and is refused.
                    w.Type("_companyNameTextBox", "  テスト株式会社 ");
                    w.Type("_userNameTextBox", "   ");
                    w.Click("_nextButton");
                    Assert.Equal("テスト株式会社", w.Find<TextBox>("_companyNameTextBox").Text);
                    Assert.Equal("", w.Find<TextBox>("_userNameTextBox").Text);
                    Assert.Equal("ユーザー名および所属名の入力", w.Page);
                });
                Assert.Equal(new[] { "ユーザー名は必ず入力してください。" }, w.Messages);
            }
        }

        [Fact]
        public void OnlineRegistrationIsRefusedByTheServerAndWritesNothing()
        {
            // The old user name is stored so the last assertion can show it survived the failed
            // registration.
            using (var w = new Wizard("Online", Program.ModeTypes.Regist, ("UserName", "旧ユーザー")))
            {
                // No to the question shown when registration fails, so no proxy dialog opens.
                w.Answer(DialogResult.No);
                w.Run(() =>
                {
                    w.Type("_userNameTextBox", "山田 太郎");
                    w.Type("_companyNameTextBox", "テスト株式会社");
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                    // Twenty characters in odd groups and lower case. The wizard is expected to
                    // rejoin them as "abcdefghijklmnopqrst" and regroup that in fours,
                    // upper-cased, as "ABCD-EFGH-IJKL-MNOP-QRST".
                    w.Type("_cloudProductKeyTextBox", "abcd-efghijkl-mnopqrst");
                    w.Leave();
                    Assert.Equal(OnlineKey, w.Find<TextBox>("_cloudProductKeyTextBox").Text);
                    w.Click("_nextButton");
                    Assert.Equal("ライセンス情報の登録", w.Page);
                    Assert.Equal("【ユーザー名】 山田 太郎\n【所属名】 テスト株式会社\n\n【プロダクトキー】 \n" + OnlineKey,
                        w.Find<Label>("_confirmationLabel").Text);
                    Assert.True(w.Find<Button>("_proxyAccessSettingbutton").Visible);
                    // This Next sends the registration, which is refused, so the page does not
                    // change.
                    w.Click("_nextButton");
                    Assert.Equal("ライセンス情報の登録", w.Page);
                });
                string message = Assert.Single(w.Messages);
                Assert.StartsWith("ライセンス情報の登録ができませんでした。\n\n◆エラー内容\n", message);
                Assert.EndsWith("\n\nプロキシサーバー経由のアクセス設定を行いますか?", message);
                // Nothing was written, so the key holds only the value stored before the run.
                Assert.Equal(new Dictionary<string, object> { { "UserName", "旧ユーザー" } }, Wizard.Stored());
            }
        }

        [Fact]
        public void OnlineKeyThatIsEmptyOrOfAnotherShapeIsRefused()
        {
            using (var w = new Wizard("Online", Program.ModeTypes.Regist, ("UserName", "山田 太郎")))
            {
                // Two OK answers: one for the empty key and one for the three-group key.
                w.Answer(DialogResult.OK);
                w.Answer(DialogResult.OK);
                w.Run(() =>
                {
                    // The first Next passes the user page on the stored name; the second finds the
                    // key box empty.
                    w.Click("_nextButton");
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                    w.Type("_cloudProductKeyTextBox", "abcd-efgh-ijkl");
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                });
                Assert.Equal(new[] { KeyRefused, KeyRefused }, w.Messages);
            }
        }

        [Theory]
        [InlineData("USB")]
        [InlineData("LicenseID")]
        public void ClassicKeyIsCheckedAgainstTheConfiguredPartsAndCheckDigits(string licenseType)
        {
            using (var w = new Wizard(licenseType, Program.ModeTypes.Regist))
            {
                // Two refusals are expected: one for a key with only its first part, and one for
                // the full key below.
                w.Answer(DialogResult.OK);
                w.Answer(DialogResult.OK);
                w.Run(() =>
                {
                    // Classic licences need no user name.
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                    Assert.False(w.Find<Button>("_proxyAccessSettingbutton").Visible);
                    Assert.Equal(new[] { 4, 6, 6 }, new[] {
                        w.Find<TextBox>("_classicProductKey1TextBox").MaxLength,
                        w.Find<TextBox>("_classicProductKey2TextBox").MaxLength,
                        w.Find<TextBox>("_classicProductKey3TextBox").MaxLength });

                    // A full first box moves on to the second and is upper-cased on leaving.
                    w.Type("_classicProductKey1TextBox", "test");
                    Assert.Same(w.Find<TextBox>("_classicProductKey2TextBox"), w.Form.ActiveControl);
                    Assert.Equal("TEST", w.Find<TextBox>("_classicProductKey1TextBox").Text);
                    // Only the first box is filled, so this Next is expected to be refused.
                    w.Click("_nextButton");

                    // The serial starts with the configured "01" but is still expected to be
                    // refused, with the third box holding four characters.
                    w.Type("_classicProductKey2TextBox", "019999");
                    w.Type("_classicProductKey3TextBox", "0000");
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                });
                Assert.Equal(new[] { KeyRefused, KeyRefused }, w.Messages);
            }
        }

        [Fact]
        public void ProxyDialogEditsTheSettingsLoadedFromTheRegistryForTheNextServerCall()
        {
            // ProxyUse is stored as 1, but nothing is stored for ProxyFromSystemProperty or the
            // password, so the dialog should open as True, False, the stored address and user, and
            // an empty password.
            using (var w = new Wizard("Online", Program.ModeTypes.Regist, ("LicenseType", "Online"), ("UserName", "山田 太郎"),
                ("ProductKey", OnlineKey), ("ProxyUse", 1), ("ProxyAddress", "proxy.test:8080"), ("ProxyUserID", "user1")))
            {
                var before = Wizard.Stored();
                var shown = new List<string>();
                // Records the five control values as one comma-joined string, then sets a new
                // address and closes the dialog with the given button.
                Action<Form> edit(string address, string button) => dialog =>
                {
                    shown.Add(string.Join(",", Wizard.Find<CheckBox>(dialog, "_proxyUseCheckBox").Checked,
                        Wizard.Find<CheckBox>(dialog, "_proxyFromSystemPropertyCheckBox").Checked,
                        Wizard.Find<TextBox>(dialog, "_proxyAddressTextBox").Text, Wizard.Find<TextBox>(dialog, "_proxyUserIDTextBox").Text,
                        Wizard.Find<TextBox>(dialog, "_proxyUserPassWordTextBox").Text));
                    Wizard.Find<TextBox>(dialog, "_proxyAddressTextBox").Text = address;
                    Wizard.Find<Button>(dialog, button).PerformClick();
                };
                // Queue order follows the script: the proxy button's dialog (OK, proxy2), then Yes
                // to the failed registration's question, which opens a dialog that is cancelled
                // with proxy3, then the proxy button's dialog again (cancelled).
                w.OnDialog(edit("proxy2.test:3128", "_okButton"));
                w.Answer(DialogResult.Yes);
                w.OnDialog(edit("proxy3.test:3128", "_cancelButton"));
                w.OnDialog(edit("", "_cancelButton"));
                w.Run(() =>
                {
                    w.Click("_nextButton");
                    w.Click("_nextButton");
                    Assert.Equal("ライセンス情報の登録", w.Page);
                    w.Click("_proxyAccessSettingbutton");
                    w.Click("_nextButton");
                    w.Click("_proxyAccessSettingbutton");
                });
                // Both later dialogs show proxy2, so the OK edit was kept and the cancelled proxy3
                // edit was not.
                Assert.Equal(new[] { "True,False,proxy.test:8080,user1,", "True,False,proxy2.test:3128,user1,", "True,False,proxy2.test:3128,user1," }, shown);
                // The edited proxy settings were never written to the registry.
                Assert.Equal(before, Wizard.Stored());
            }
        }

        [Fact]
        public void ReleaseIsLockedWhenTheStoredKeyFailsTheCheck()
        {
            // "ABCD-EFGH" does not match the five-group key shape.
            using (var w = new Wizard("Online", Program.ModeTypes.Unregist, ("LicenseType", "Online"), ("ProductKey", "ABCD-EFGH")))
            {
                w.Run(() => Assert.False(w.Find<RadioButton>("_licenseDeleteRadioButton").Enabled));
            }
        }

        [Theory]
        [InlineData(DialogResult.No, 1)]
        [InlineData(DialogResult.Cancel, 2)]
        public void ReleaseRefusedByTheServerOffersRetryAndTellsTheInstallerTheAnswer(DialogResult answer, int exitCode)
        {
            using (var w = new Wizard("Online", Program.ModeTypes.Unregist, ("LicenseType", "Online"), ("ProductKey", OnlineKey), ("InstallCode", "IC-0001")))
            {
                var before = Wizard.Stored();
                // Yes retries after the first refusal; the second answer decides the exit code, 1
                // for No and 2 for Cancel.
                w.Answer(DialogResult.Yes);
                w.Answer(answer);
                w.Run(() =>
                {
                    w.Find<RadioButton>("_licenseDeleteRadioButton").Checked = true;
                    w.Click("_nextButton");
                    Assert.Equal("ライセンス情報の解除", w.Page);
                    w.Click("_nextButton");
                    Assert.Equal(exitCode, w.Form.ReturnExitCode);
                });
                Assert.Equal(2, w.Messages.Count);
                Assert.All(w.Messages, m => Assert.StartsWith("認証サーバーからライセンス情報を解除できません。再試行しますか？", m));
                // A refused release leaves every stored value in place.
                Assert.Equal(before, Wizard.Stored());
            }
        }

        [Fact]
        public void ReleaseWithoutAnInstallCodeRemovesTheLicenceValuesAndEnds()
        {
            // Without a stored InstallCode, release is expected to finish without the retry
            // prompts seen when one is stored.
            using (var w = new Wizard("Online", Program.ModeTypes.Unregist, ("LicenseType", "Online"), ("UserName", "山田 太郎"),
                ("ProductKey", OnlineKey), ("ProxyUse", 1)))
            {
                w.Answer(DialogResult.OK);
                w.Run(() =>
                {
                    w.Find<RadioButton>("_licenseDeleteRadioButton").Checked = true;
                    w.Click("_nextButton");
                    w.Click("_nextButton");
                });
                Assert.Equal(new[] { "ライセンス情報の解除が完了しました。" }, w.Messages);
                Assert.Equal(DialogResult.OK, w.Form.DialogResult);
                Assert.Equal(0, w.Form.ReturnExitCode);
                // Empty because every licence value was deleted, whether or not the key itself
                // remains.
                Assert.Empty(Wizard.Stored());
            }
        }

        [Fact]
        public void ChangeAtUninstallLeadsThroughRegistrationAndBackToTheLicencePage()
        {
            using (var w = new Wizard("Online", Program.ModeTypes.Unregist, ("UserName", "山田 太郎"), ("ProductKey", OnlineKey)))
            {
                w.Run(() =>
                {
                    // Next with the page's default choice is expected to lead into the
                    // registration pages rather than release.
                    w.Click("_nextButton");
                    Assert.Equal("ユーザー名および所属名の入力", w.Page);
                    w.Click("_nextButton");
                    Assert.Equal(KeyPage, w.Page);
                    w.Click("_nextButton");
                    Assert.Equal("ライセンス情報の登録", w.Page);
                    w.Click("_backButton");
                    w.Click("_backButton");
                    w.Click("_backButton");
                    Assert.Equal("ライセンスの操作", w.Page);
                    Assert.False(w.Find<Button>("_backButton").Enabled);
                });
            }
        }

        [Fact]
        public void BackReturnsToThePageBeforeAndClosingAsksFirst()
        {
            using (var w = new Wizard("Online", Program.ModeTypes.Regist, ("UserName", "山田 太郎"), ("ProductKey", OnlineKey)))
            {
                // No to the question from the Cancel button keeps the form open; Yes to the
                // question from Close lets it close.
                w.Answer(DialogResult.No);
                w.Answer(DialogResult.Yes);
                w.Run(() =>
                {
                    w.Click("_nextButton");
                    w.Click("_nextButton");
                    w.Click("_backButton");
                    Assert.Equal(KeyPage, w.Page);
                    w.Click("_backButton");
                    Assert.Equal("ユーザー名および所属名の入力", w.Page);
                    Assert.False(w.Find<Button>("_backButton").Enabled);

                    w.Click("_cancelButton");
                    Assert.True(w.Form.Visible);
                    w.Form.Close();
                    Assert.False(w.Form.Visible);
                });
                // Built from the form title, which the first test expects to be "テスト製品 ライセンス設定".
                string question = w.Form.Text + "は完了していません。\n終了してもよろしいですか?";
                Assert.Equal(new[] { question, question }, w.Messages);
            }
        }

        [Fact]
        public void WriteRegistrysKeepsOnlyTheValuesSetSinceClearValues()
        {
            Wizard.Store(("UserName", "旧ユーザー"), ("InstallCode", "IC-0001"), ("ProxyUse", 1));
            try
            {
                // ProductInfo is built directly, so the values stored just before are read now.
                var pi = new ProductInfo(Wizard.Settings("Online"));
                Assert.Equal("旧ユーザー", pi.UserNameReg.Value);
                // CompanyName is not stored, so it reads as its empty value.
                Assert.Equal("", pi.CompanyNameReg.Value);
                Assert.Equal(1, pi.ProxyUseReg.Value);

                pi.ClearValues();
                pi.UserNameReg.Value = "山田 太郎";
                // 0 is not null, so this value is written rather than deleted.
                pi.ProxyFromSystemPropertyReg.Value = 0;
                pi.WriteRegistrys();
                // InstallCode and ProxyUse were cleared to null and not set again, so
                // WriteRegistrys deleted them.
                Assert.Equal(new Dictionary<string, object> { { "UserName", "山田 太郎" }, { "ProxyFromSystemProperty", 0 } }, Wizard.Stored());
            }
            finally
            {
                // No Wizard is disposed here, so the key is removed by hand.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Wizard.RegistryKey, false);
            }
        }
    }
}
