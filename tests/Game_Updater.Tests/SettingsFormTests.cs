/*
 * Drives SettingsForm as a user would: each test writes settings.ini beside the test binaries,
 * opens the form, changes controls found by name, presses a button, then checks the controls, the
 * file's lines, SettingsManager's held values or Main.ClientUrl. The file, the static settings and
 * the startup folder are shared by every test, which is why parallel runs are turned off. A click
 * that opens a modal box does not return until the box closes, so a timer on the same thread
 * closes it. Events with no public trigger are raised by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game_Updater.Tests
{
    public class SettingsFormTests
    {
        /// <summary>
        /// Same folder and name that SettingsManager uses, so the tests and the form read and write
        /// one file.
        /// </summary>
        private static readonly string SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.ini");

        private static void WriteSettings(params string[] lines)
        {
            // File.WriteAllLines with no encoding writes UTF-8, which SettingsManager reads back,
            // so Chinese and Russian values keep their text; with no lines it leaves an empty
            // file.
            File.WriteAllLines(SettingsPath, lines);
        }

        private static string[] ReadSettings()
        {
            return File.ReadAllLines(SettingsPath);
        }

        /// <summary>
        /// Show rather than ShowDialog returns at once, so the test can go on working the open form
        /// on its own thread.
        /// </summary>
        private static SettingsForm OpenForm()
        {
            var form = new SettingsForm();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; Single throws on zero or several matches, so a
            // renamed or duplicated control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Raises a control's event through its protected On... method, as the user's action would.
        private static void Raise(Control control, string onMethod)
        {
            // The On... methods are protected on Control, so reflection finds them there; Invoke
            // still dispatches virtually, running any override and the attached handlers.
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        private static bool ClosesOn(Form form, Action action)
        {
            bool closed = false;
            // Subscribed before the action, so only a close raised while the action runs sets the
            // flag.
            form.FormClosed += (s, e) => closed = true;
            action();
            return closed;
        }

        // Presses the button and closes the message box it opens; gives that box's caption.
        private static string ClickAndCloseMessageBox(Form form, string buttonName)
        {
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // A Windows Forms timer ticks on this thread, so Tick can only run while some message
            // loop pumps, as one the click opens may; forms of type SettingsForm are skipped and
            // an empty search leaves the timer running for the next tick.
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is SettingsForm));
                if (box == null) return;
                // Stopped before closing so a later tick cannot take a second window.
                timer.Stop();
                caption = box.Text;
                box.Close();
            };
            timer.Start();
            Find<Button>(form, buttonName).PerformClick();
            // Disposing also stops a timer that never found a window, and the caption then stays
            // null.
            timer.Dispose();
            return caption;
        }

        [Fact]
        public void SaveStoresChosenSettingsAndClosesWindow()
        {
            // A Chinese value the form has no control for must survive the save, which shows held
            // keys are written back unchanged in UTF-8.
            WriteSettings("Language=中文 (简体)");
            using (var form = OpenForm())
            {
                // Per the asserts below, rbClassic gives Server=Chronicle1x1 and rbStandard gives
                // Network=Standard.
                Find<RadioButton>(form, "rbClassic").Checked = true;
                Find<RadioButton>(form, "rbStandard").Checked = true;
                Find<ComboBox>(form, "comboResolution").SelectedItem = "1920x1080";
                Find<CheckBox>(form, "cbHDTexture").Checked = true;
                // The variant's display name is saved without spaces after HDTexture and RIMUI:
                // "RimUI Blue Top" becomes RimUIBlueTop.
                Find<ComboBox>(form, "comboRIMUI").SelectedItem = "RimUI Blue Top";

                Assert.True(ClosesOn(form, () => Find<Button>(form, "saveButton").PerformClick()));
            }

            string[] saved = ReadSettings();
            Assert.Contains("Language=中文 (简体)", saved);
            Assert.Contains("Server=Chronicle1x1", saved);
            Assert.Contains("Network=Standard", saved);
            Assert.Contains("Resolution=1920x1080", saved);
            Assert.Contains("CustomResolution=false", saved);
            Assert.Contains("Patches=HDTexture,RIMUI,RimUIBlueTop", saved);
            // The saved server also sets the client address.
            Assert.EndsWith("/client/Chronicle1x1/", Main.ClientUrl);
        }

        [Fact]
        public void LoadShowsStoredSettingsInStoredLanguage()
        {
            // Chronicle1x10 maps to rbRemaster and RadminVPN to rbVPN; with CustomResolution=true
            // the 1600x900 value is split into the width and height boxes, which are enabled while
            // the preset list is disabled.
            WriteSettings("Server=Chronicle1x10", "Network=RadminVPN", "Language=Русский", "CustomResolution=true",
                "Resolution=1600x900", "Patches=HDTexture,RIMUI,RimUIDark");
            using (var form = OpenForm())
            {
                Assert.True(Find<RadioButton>(form, "rbRemaster").Checked);
                Assert.True(Find<RadioButton>(form, "rbVPN").Checked);
                Assert.Equal("Сохранить", Find<Button>(form, "saveButton").Text);
                Assert.Equal("1600", Find<TextBox>(form, "txtWidth").Text);
                Assert.Equal("900", Find<TextBox>(form, "txtHeight").Text);
                Assert.True(Find<TextBox>(form, "txtWidth").Enabled);
                Assert.True(Find<TextBox>(form, "txtHeight").Enabled);
                Assert.False(Find<ComboBox>(form, "comboResolution").Enabled);
                Assert.True(Find<CheckBox>(form, "cbHDTexture").Checked);
                Assert.True(Find<CheckBox>(form, "cbRIMUI").Checked);
                // The stored RimUIDark is shown as the display name "RimUI Dark".
                Assert.Equal("RimUI Dark", Find<ComboBox>(form, "comboRIMUI").SelectedItem);
            }
        }

        [Fact]
        public void CustomResolutionIsCheckedBeforeSaving()
        {
            WriteSettings("Server=Chronicle1x10", "Resolution=1280x1024");
            using (var form = OpenForm())
            {
                Find<RadioButton>(form, "rbClassic").Checked = true;
                Find<CheckBox>(form, "cbCustomResolution").Checked = true;
                // A width that is not a number makes the save show "Invalid Input" instead of
                // closing.
                Find<TextBox>(form, "txtWidth").Text = "12a";
                Find<TextBox>(form, "txtHeight").Text = "900";

                Assert.Equal("Invalid Input", ClickAndCloseMessageBox(form, "saveButton"));
                // Exact equality proves the refused save wrote nothing.
                Assert.Equal(new[] { "Server=Chronicle1x10", "Resolution=1280x1024" }, ReadSettings());
                // The server set before the early return is held but unsaved; the next load drops it.
                Assert.Equal("Chronicle1x1", SettingsManager.Get("Server", ""));
                // Reloading replaces the held values with the file's, dropping the unsaved server.
                SettingsManager.Load();
                Assert.Equal("Chronicle1x10", SettingsManager.Get("Server", ""));

                // With 1600 and 900 both numeric, the same save now succeeds and joins them as
                // 1600x900.
                Find<TextBox>(form, "txtWidth").Text = "1600";
                Assert.True(ClosesOn(form, () => Find<Button>(form, "saveButton").PerformClick()));
            }

            string[] saved = ReadSettings();
            Assert.Contains("Resolution=1600x900", saved);
            Assert.Contains("CustomResolution=true", saved);
        }

        [Fact]
        public void MissingPresetIsRefused()
        {
            WriteSettings("CustomResolution=true", "Resolution=1600x900");
            using (var form = OpenForm())
            {
                // Clearing the custom box after a custom size was loaded must make the save show
                // "Error" and leave the file as written.
                Find<CheckBox>(form, "cbCustomResolution").Checked = false;

                Assert.Equal("Error", ClickAndCloseMessageBox(form, "saveButton"));
            }

            Assert.Equal(new[] { "CustomResolution=true", "Resolution=1600x900" }, ReadSettings());
        }

        [Fact]
        public void RimUINeedsVariant()
        {
            WriteSettings("Server=Chronicle1x1", "Resolution=1280x1024");
            using (var form = OpenForm())
            {
                var rimUI = Find<CheckBox>(form, "cbRIMUI");
                // Checking RimUI with no variant picked makes the save show "RIM UI Selection" and
                // keeps the file untouched.
                rimUI.Checked = true;

                Assert.Equal("RIM UI Selection", ClickAndCloseMessageBox(form, "saveButton"));
                Assert.Equal(new[] { "Server=Chronicle1x1", "Resolution=1280x1024" }, ReadSettings());

                rimUI.Checked = false;
                Find<ComboBox>(form, "comboRIMUI").SelectedItem = "RimUI Brown";
                // Picking a variant checks the RimUI box again by itself.
                Assert.True(rimUI.Checked);
            }
        }

        [Fact]
        public void ObsidianHidesPatchesAndVpn()
        {
            WriteSettings("Server=Chronicle1x1", "Network=RadminVPN", "Resolution=1280x1024", "Patches=HDTexture");
            using (var form = OpenForm())
            {
                // Obsidian hides every patch box and the VPN choice and moves the network back to
                // Standard.
                Find<RadioButton>(form, "rbObsidian").Checked = true;

                Assert.False(Find<CheckBox>(form, "cbHDTexture").Visible);
                Assert.False(Find<CheckBox>(form, "cbRIMUI").Visible);
                Assert.False(Find<ComboBox>(form, "comboRIMUI").Visible);
                Assert.False(Find<RadioButton>(form, "rbVPN").Visible);
                Assert.True(Find<RadioButton>(form, "rbStandard").Checked);

                Find<Button>(form, "saveButton").PerformClick();
            }

            string[] saved = ReadSettings();
            Assert.Contains("Server=Obsidian", saved);
            Assert.Contains("Network=Standard", saved);
            // The exact line "Patches=" shows the stored HDTexture was dropped, leaving an empty
            // list.
            Assert.Contains("Patches=", saved);
            Assert.EndsWith("/client/Obsidian/", Main.ClientUrl);
        }

        [Fact]
        public void DirectX9FilesAreDeletedOnlyWhenUnchecked()
        {
            string systemPath = Path.Combine(Application.StartupPath, "system");
            // The four files the DirectX9 patch owns; other.dll is a control file that must
            // outlive both saves.
            string[] dxvkFiles = { "d3d8.dll", "d3d9.dll", "dxgi.dll", "dxvk.conf" };
            try
            {
                Directory.CreateDirectory(systemPath);
                foreach (string file in dxvkFiles.Concat(new[] { "other.dll" }))
                    File.WriteAllText(Path.Combine(systemPath, file), "");
                WriteSettings("Server=Chronicle1x1", "Resolution=1280x1024", "Patches=DirectX9");
                using (var form = OpenForm())
                {
                    Assert.True(Find<CheckBox>(form, "cbDirectX9").Checked);
                    Find<Button>(form, "saveButton").PerformClick();
                }
                // Saving with DirectX9 still checked keeps its files.
                Assert.All(dxvkFiles, file => Assert.True(File.Exists(Path.Combine(systemPath, file))));

                // This form reads the file the first save wrote, so DirectX9 starts checked again.
                using (var form = OpenForm())
                {
                    Find<CheckBox>(form, "cbDirectX9").Checked = false;
                    Find<Button>(form, "saveButton").PerformClick();
                }
                Assert.All(dxvkFiles, file => Assert.False(File.Exists(Path.Combine(systemPath, file))));
                // Only the four listed files go; other files in the folder stay.
                Assert.True(File.Exists(Path.Combine(systemPath, "other.dll")));
            }
            finally
            {
                // Runs even when an assert fails, so the folder does not leak into other tests.
                Directory.Delete(systemPath, true);
            }
        }

        [Fact]
        public void CloseButtonClosesWithoutSaving()
        {
            WriteSettings("Server=Chronicle1x1", "Resolution=1280x1024");
            using (var form = OpenForm())
            {
                Find<RadioButton>(form, "rbRemaster").Checked = true;
                var closeButton = Find<PictureBox>(form, "closeButton");

                // The close control is a PictureBox, so its Click is raised by reflection; the
                // file must stay as written.
                Assert.True(ClosesOn(form, () => Raise(closeButton, "OnClick")));
            }

            Assert.Equal(new[] { "Server=Chronicle1x1", "Resolution=1280x1024" }, ReadSettings());
        }

        [Fact]
        public void PatchTooltipsShowDescriptionsThroughDrawHandler()
        {
            // An empty file leaves every setting at its default, here English tooltips.
            WriteSettings();
            using (var form = OpenForm())
            {
                // The tooltip is a private field, read by its name as it stands.
                var tooltip = (ToolTip)typeof(SettingsForm).GetField("descriptionOfPathes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                var hdTexture = Find<CheckBox>(form, "cbHDTexture");
                Assert.Equal("High-resolution HD textures", tooltip.GetToolTip(hdTexture));
                Assert.Equal("New UI themes", tooltip.GetToolTip(Find<CheckBox>(form, "cbRIMUI")));

                // A headless run has no active form; ShowAlways stands in for one.
                tooltip.ShowAlways = true;
                bool drawn = false;
                tooltip.Draw += (s, e) => drawn = true;
                Raise(hdTexture, "OnMouseEnter");
                // Pumps on for a while after the tip is drawn, while the pointer rests on the box.
                int roundsAfterDrawn = 0;
                // At most 40 rounds of 50 ms, about 2 s; once drawn, 10 more rounds, about 0.5 s,
                // keep pumping before the check.
                for (int i = 0; i < 40 && roundsAfterDrawn < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                    if (drawn) roundsAfterDrawn++;
                }
                Assert.True(drawn);
            }
        }

        [Fact]
        public void TranslateUsesCurrentLanguageAndFallsBackToKey()
        {
            WriteSettings("Language=Русский");
            SettingsManager.Load();
            Assert.Equal("Сохранить", LanguageManager.Translate("save"));
            // A key with no translation comes back as the key itself.
            Assert.Equal("no_such_key", LanguageManager.Translate("no_such_key"));

            // Each language translates every English key, e.g. Chinese the patch download error.
            foreach (string language in LanguageManager.Translations.Keys)
            {
                // Set without Save is enough, since Translate reads the held Language value.
                SettingsManager.Set("Language", language);
                // English is among the languages, so its values must differ from their keys too.
                Assert.All(LanguageManager.Translations["English"].Keys, key => Assert.NotEqual(key, LanguageManager.Translate(key)));
            }

            WriteSettings("Language=Klingon");
            SettingsManager.Load();
            // An unknown language falls back to the key, not to the English text.
            Assert.Equal("save", LanguageManager.Translate("save"));
        }
    }
}
