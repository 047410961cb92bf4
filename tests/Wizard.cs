/*
 * Test harness that creates MainForm with fixed settings after writing the given values to the
 * test registry key, then shows the form modally as Program does. The test script runs from the
 * form's Shown handler, inside ShowDialog's message loop, so controls behave as in real use. A
 * WinForms timer ticking every 50 ms finds each newly opened form other than MainForm and records
 * a message box's text when the form has one. It then hands the form to the next queued handler,
 * in order, and cancels any form for which no handler is queued. Run rethrows a script failure
 * after ShowDialog returns. Dispose deletes the test key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belnedex.LicenseSetting.Tests
{
    /// <summary>
    /// Drives the real MainForm as Program shows it (modally), with the settings and registry key of the tests.
    /// Message boxes and dialogs are answered in order by a timer; one that no answer was queued for is recorded and cancelled.
    /// </summary>
    internal sealed class Wizard : IDisposable
    {
        /// <summary>
        /// Shared by every test, which is why parallel test runs are disabled for the assembly.
        /// </summary>
        internal const string RegistryKey = @"Software\Belnedex\LicenseSetting\Tests";
        private readonly Queue<Action<Form>> _dialogs = new Queue<Action<Form>>();

        /// <summary>
        /// Stores the values first because ProductInfo reads the registry only while MainForm's
        /// ConfigEntry is being built.
        /// </summary>
        internal Wizard(string licenseType, Program.ModeTypes mode, params (string Name, object Value)[] stored)
        {
            Store(stored);
            this.Form = new MainForm(new ConfigEntry(Settings(licenseType)), mode);
        }

        internal MainForm Form { get; }

        /// <summary>The text of each message box answered, in order.</summary>
        internal List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Pages are told apart by the text of their title label.
        /// </summary>
        internal string Page => this.Find<Label>("_pageTitleLabel").Text;

        /// <summary>
        /// With these values the classic key boxes are expected to take 4, 6 and 6 characters: the
        /// length of "TEST" and ProductSerialNumLength.
        /// </summary>
        internal static NameValueCollection Settings(string licenseType) => new NameValueCollection
        {
            { "ProductName", "テスト製品" }, { "LicenseType", licenseType }, { "LabelName", "プロダクトキー" },
            { "ProductKeyFirstComp", "TEST" }, { "ProductSerialNumLength", "6" }, { "ProductSerialNumFirstComp", "01" },
            { "TrialApplicationUrl", "http://localhost/trial/" }, { "OnlineLicenseServerDir", "http://localhost/license/" },
            { "AppNumber", "1" }, { "AppVersion", "1.0" }, { "RegistryKey", RegistryKey },
        };

        internal static void Store(params (string Name, object Value)[] values)
        {
            // Passing false makes deletion of a missing tree no error; wiping leftovers leaves
            // exactly the given values stored.
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey))
            {
                foreach (var value in values)
                {
                    // An int is stored as a DWORD and a string as a string value, matching what
                    // RegistryValue<int?> and RegistryValue<string> accept.
                    key.SetValue(value.Name, value.Value);
                }
            }
        }

        internal static Dictionary<string, object> Stored()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey))
            {
                // Gives an empty dictionary both when the key is absent and when it exists with no
                // values.
                return key == null ? new Dictionary<string, object>() : key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            }
        }

        /// <summary>
        /// Searches all descendants; Single throws when the name matches no control or more than
        /// one.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        internal T Find<T>(string name) where T : Control => Find<T>(this.Form, name);

        /// <summary>Types into a box; the text is validated when focus leaves it (see <see cref="Leave"/>).</summary>
        internal void Type(string box, string text)
        {
            TextBox textBox = this.Find<TextBox>(box);
            // Focus goes into the box before the text changes, so a later Select elsewhere makes
            // the box lose focus and run its leave-time handling.
            textBox.Select();
            textBox.Text = text;
        }

        /// <summary>Moves focus to the Next button, as a click on it does, so the box left is validated.</summary>
        internal void Leave() => this.Find<Button>("_nextButton").Select();

        internal void Click(string button)
        {
            // Moving focus first lets the previously focused box finish its leave-time handling
            // before the click, as a mouse click would.
            this.Find<Button>(button).Select();
            this.Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        internal void Answer(DialogResult result) => this.OnDialog(box => box.DialogResult = result);

        internal void OnDialog(Action<Form> handler) => this._dialogs.Enqueue(handler);

        internal void Run(Action script)
        {
            Exception error = null;
            var seen = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is a snapshot, and LastOrDefault takes the most recently opened
                    // form. seen stops a closing form from being handled twice on later ticks.
                    Form dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f != this.Form && f.Visible && !seen.Contains(f));
                    if (dialog == null)
                    {
                        return;
                    }
                    seen.Add(dialog);
                    // Only forms with a private field named msgbox_text add a message, so the
                    // proxy dialog adds nothing here.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        this.Messages.Add((string)text.GetValue(dialog));
                    }
                    // Cancelling keeps the test from hanging on a dialog nobody answers; the
                    // recorded "(unexpected)" entry then shows up in the message assertions.
                    if (this._dialogs.Count == 0)
                    {
                        this.Messages.Add("(unexpected) " + dialog.Text);
                        dialog.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // Handlers are used in the order they were queued, one per opened form.
                    this._dialogs.Dequeue()(dialog);
                };
                this.Form.Shown += (s, e) =>
                {
                    // The timer starts only now, because dialogs can only open once the script
                    // runs.
                    timer.Start();
                    try
                    {
                        script();
                    }
                    catch (Exception ex)
                    {
                        // Kept so the exception can be rethrown after ShowDialog, instead of
                        // escaping from an event handler inside the message loop.
                        error = ex;
                    }
                    // Ends ShowDialog if the script left the form open, so Run always returns once
                    // the script finishes.
                    if (this.Form.Visible)
                    {
                        this.Form.DialogResult = DialogResult.OK;
                    }
                };
                this.Form.ShowDialog();
            }
            if (error != null)
            {
                // ExceptionDispatchInfo keeps the script's original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public void Dispose()
        {
            // Each test gets a fresh key from the constructor, and this removes it again
            // afterwards.
            this.Form.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
        }
    }
}
