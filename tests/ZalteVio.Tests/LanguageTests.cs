/*
 * Checks the language switch and the translation tables. The first test works FrmMain's language
 * menu handlers and reads back the Language setting saved in the exe's config file. It then checks
 * captions on the main menu and on screens opened after a switch. A finally block stops measuring
 * and restores English, so later tests see English captions. The second test scans the program's
 * sources for every ReadValue("section", "key") call and requires a non-blank text for each one in
 * all three cultures.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZalteVio.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Opens the exe's configuration file afresh on each call, so the value just saved is read
        /// rather than the settings the process loaded at start.
        /// </summary>
        static string SavedLanguage()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Language"].Value;
        }

        [Fact]
        public void LanguageMenuSavesTheChoiceAndRecaptionsMenusAndLaterScreens()
        {
            using (Meter meter = new Meter())
            using (MessageBoxes boxes = new MessageBoxes())
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                ToolStripMenuItem measuring = Private.Get<ToolStripMenuItem>(main, "TSMI_Measuring");
                try
                {
                    // Measuring is opened first, with its own menu item as sender, so a running
                    // measuring form is present when the language changes.
                    Private.Call(main, "TSMI_Serial_Click", measuring, EventArgs.Empty);
                    Private.Call(main, "TSMI_CN_Click", main, EventArgs.Empty);
                    Assert.Equal("zh-CN", SavedLanguage());
                    Assert.Equal("连接", Private.Get<ToolStripMenuItem>(main, "TSMI_Serial").Text);
                    Assert.Equal("测量", Private.Get<ToolStripMenuItem>(main, "TSMI_Measuring").Text);

                    // TSMI_EY_Click is the item that saves ru-RU, as the next assertion shows.
                    Private.Call(main, "TSMI_EY_Click", main, EventArgs.Empty);
                    Assert.Equal("ru-RU", SavedLanguage());
                    Assert.Equal("Подключение", Private.Get<ToolStripMenuItem>(main, "TSMI_Serial").Text);
                    Private.Call(main, "TSMI_Serial_Click", Private.Get<ToolStripMenuItem>(main, "TSMI_Interface"), EventArgs.Empty);
                    // The Serial screen is opened only after the switch, so its button must
                    // already carry the Russian text.
                    Assert.Equal("ОК", Private.Get<Button>(Private.Get<FrmSerial>(main, "frmsp"), "btn_Accept").Text);
                    Private.Call(main, "TSMI_Serial_Click", Private.Get<ToolStripMenuItem>(main, "TSMI_Calibr"), EventArgs.Empty);
                    Assert.Equal("Калибровка", Private.Get<GroupBox>(Private.Get<FrmCalibration>(main, "frmcalibr"), "gb_Calibration").Text);
                    // The measuring form closed by the switch reads no more: its reopened successor alone does.
                    Private.Call(main, "TSMI_Serial_Click", measuring, EventArgs.Empty);
                    Assert.Equal("Модуль", Private.Get<TabPage>(Private.Get<FrmMeasuring>(main, "frmmeas"), "tp_Module").Text);
                    // A condition that is never met makes Wait simply pump the UI for about 1.5
                    // seconds before the finally block runs.
                    Meter.Wait(() => false, 1500);
                }
                finally
                {
                    // The shared switch is turned off before English is restored, whether or not
                    // an assertion above failed.
                    GlobalClass.clsbool.Value = false;
                    Private.Call(main, "TSMI_EN_Click", main, EventArgs.Empty);
                }
                Assert.Equal("en-US", SavedLanguage());
                Assert.Equal("Connection", Private.Get<ToolStripMenuItem>(main, "TSMI_Serial").Text);
                // None of the switches may have opened a message box.
                Assert.Empty(boxes.Texts);
            }
        }

        /// <summary>Every (section, key) that a screen reads has a text in each language the menu offers.</summary>
        [Fact]
        public void EveryKeyTheScreensReadHasATextInEachLanguage()
        {
            // The regex takes the two string literals of each ReadValue call, so calls with a
            // variable argument are not counted. Distinct drops keys that are read in more than
            // one place.
            var keys = Directory.GetFiles(Path.Combine(Meter.Root, "src"), "*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "ReadValue\\(\"([^\"]+)\",\\s*\"([^\"]+)\"\\)").Cast<Match>())
                .Select(m => Tuple.Create(m.Groups[1].Value, m.Groups[2].Value)).Distinct().ToList();
            // A floor on the count keeps a pattern or path that matched nothing from passing the
            // loop below with nothing to check.
            Assert.True(keys.Count > 250, "keys found: " + keys.Count);
            foreach (string culture in new[] { "en-US", "zh-CN", "ru-RU" })
            {
                Language.Ini ini = new Language.Ini(culture);
                // On failure the message lists each culture and key whose text is blank or
                // whitespace only.
                Assert.Empty(keys.Where(k => ini.ReadValue(k.Item1, k.Item2).Trim().Length == 0).Select(k => culture + " " + k));
                // The address scan runs while its button reads Cease.
                Assert.NotEqual(ini.ReadValue("Serial", "AutomaticScanning"), ini.ReadValue("Serial", "Cease"));
            }
            // A missing key reads as an empty string rather than null, which is why the check
            // above measures the length after Trim.
            Assert.Equal("", new Language.Ini("en-US").ReadValue("Setup", "NoSuchKey"));
        }
    }
}
