/*
 * Saves a fired design with an economiser to a temporary folder and checks the report and HTML
 * written beside it. It then reopens the file through ExistPrjForm and compares the newly opened
 * OutputForm with the first. A second test adds 60 second-pass tubes, calls Redesign, and checks
 * that the gas leaves cooler.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>Redesign, Save and Open on the fired results window, on a design of 8000 kg/h (the lock's value).</summary>
    public class SaveOpenRedesignTests
    {
        [Fact]
        public void SavedDesignOpensWithTheSameResultsAndItsReports()
        {
            InputData input = FiredChain.SteamOnNaturalGas();
            input.HeatRecovery = b.f.읯();
            input.EconomiserType = b.f.위();
            OutputForm o = new FiredChain(input).Show();
            string dir = Path.Combine(Path.GetTempPath(), "boiler-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "Design.prinotra");
            // Save_Clicked writes to this path. The reports take its base name with -PRINOTRA.rep
            // and -PRINOTRA.html.
            o.OpenProjectFileName = path;
            o.Save_Clicked(null, EventArgs.Empty);

            string report = File.ReadAllText(Path.Combine(dir, "Design-PRINOTRA.rep"));
            Assert.Contains("8000", report);
            // The report header shows the pass count and back end in the form "( n Pass - back
            // end)".
            Assert.Contains("( " + input.GasPasses + " Pass - " + input.BackEnd + ")", report);
            Assert.True(File.Exists(Path.Combine(dir, "Design-PRINOTRA.html")));

            ExistPrjForm opened = new ExistPrjForm(path);
            // Opening the project builds a new output form, so the newest open one is the reopened
            // design.
            OutputForm again = Application.OpenForms.OfType<OutputForm>().Last();
            Assert.True(opened.ProjectOpened);
            Assert.NotSame(o, again);
            Assert.Equal(o.TbSecTubeNo.Text, again.TbSecTubeNo.Text);
            Assert.Equal(o.TbFurnID.Text, again.TbFurnID.Text);
            Assert.NotNull(again.edf);
            // The reopened design is recalculated, so its outlet temperature need only agree
            // within 4 degrees.
            Assert.InRange(again.Input.GasOutletTemp, o.Input.GasOutletTemp - 4, o.Input.GasOutletTemp + 4);
        }

        [Fact]
        public void RedesignWithMoreTubesCoolsTheGasFurther()
        {
            InputData input = FiredChain.SteamOnNaturalGas();
            // 10 % flue gas recirculation, checked against the mass flow at the end.
            input.FGRPercent = 10;
            OutputForm o = new FiredChain(input).Show();
            o.Input.EnableAlerts = false;
            double exit = Shown.Value(o.LblSecExitTempVal);
            double outlet = o.Input.GasOutletTemp;
            o.TbSecTubeNo.Text = (int.Parse(o.TbSecTubeNo.Text) + 60).ToString();
            o.Redesign();

            Assert.True(Shown.Value(o.LblSecExitTempVal) < exit - 5);
            Assert.True(o.Input.GasOutletTemp < outlet);
            Assert.True(Math.Abs(o.Input.BET - o.Input.GasOutletTemp) <= 2.0);
            // As at start-up, the mass flow is without the 10 % recirculated gas.
            Assert.Equal(0.1, Shown.Value(o.LblFGRVal) / Shown.Value(o.LblGasMassFlowVal), 3);
        }
    }
}
