/*
 * Checks two menu jobs whose effects show outside the form. Putting a stubs folder first on PATH
 * catches the report viewer: the test expects the launched command line in the file STUB_LOG
 * names. The units dialog is run by a timer that acts on modal forms while OnConfigClick waits.
 * The saved settings are then read back through a fresh Config.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>Menu jobs whose results can be checked: the report viewer and the units dialog.</summary>
    public class MenuJobTests
    {
        [Fact]
        public void ViewCurrentReportHandsTheDesignsReportToTheViewer()
        {
            // The stubs folder sits five levels above the test binaries. The ":" joining it to
            // PATH below is the Unix list separator.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            string log = Path.Combine(Path.GetTempPath(), "boiler-tests-viewer.log");
            // Deleted first so the wait below can only find a log written by this run.
            File.Delete(log);
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            OutputForm o = new FiredChain(FiredChain.SteamOnNaturalGas()).Show();

            o.ViewReport_Clicked(null, EventArgs.Empty);

            // The viewer runs as its own process, so the log appears later. The loop waits up to
            // 100 × 100 ms, 10 seconds.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            string report = Path.Combine(Application.StartupPath, "Reports", "Sample-PRINOTRA.rep");
            Assert.Equal("notepad.exe " + report, File.ReadAllText(log).Trim());
            // The saved report holds the 8000 capacity written with two decimals.
            Assert.Contains("8000.00", File.ReadAllText(report));
        }

        [Fact]
        public void UnitsChosenInConfigPresetTheInputFormAndAreReadBack()
        {
            ProgramFolder.Prepare();
            // Deleting this file means the settings checked at the end can only come from this
            // run's dialog.
            File.Delete(Path.Combine(Application.StartupPath, b.f.읝윅()));
            NewProjectForm input = new NewProjectForm();
            input.Show();
            // Chooses SI and no tip in the dialog the units menu opens, presses OK, closes its message.
            bool pressed = false;
            System.Windows.Forms.Timer user = new System.Windows.Forms.Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Config c = f as Config;
                    if (c == null)
                        f.Close();
                    else if (!pressed)
                    {
                        // The flag makes sure the dialog is set and OK is pressed once, even if
                        // another tick comes before it closes.
                        pressed = true;
                        ((RadioButton)c.GbUnits.Controls["radSI"]).Checked = true;
                        ((CheckBox)c.Controls["cbTipOfTheDay"]).Checked = false;
                        // BeginInvoke queues the OK click to run after this tick handler returns.
                        // Any other modal form, such as the message that follows, is just closed.
                        c.BeginInvoke((Action)((Button)c.Controls["bOk"]).PerformClick);
                    }
                }
            };
            user.Start();
            // This call returns only once the modal dialog has closed.
            input.OnConfigClick(null, EventArgs.Empty);
            user.Stop();

            // SI is list index 1 on the input form.
            Assert.Equal(1, input.CbUnits.SelectedIndex);
            // A new Config reads the settings that OK saved, not the dialog's state.
            Config again = new Config(new InputData());
            Assert.True(((RadioButton)again.GbUnits.Controls["radSI"]).Checked);
            Assert.False(((CheckBox)again.Controls["cbTipOfTheDay"]).Checked);
        }
    }
}
