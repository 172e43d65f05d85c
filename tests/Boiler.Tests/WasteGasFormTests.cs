/*
 * Runs the waste-gas job through its forms. Calculate builds NewProjectFormWG, hands it to the
 * test's edit delegate, clicks calculate, and returns the newest OutputFormWG. The tests check
 * that the economiser tab follows the heat-recovery choice, and that the gas mass velocity label
 * turns red once fewer tubes push it past its limit.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>The waste-gas job through its forms, as a user runs it.</summary>
    public class WasteGasFormTests
    {
        static OutputFormWG Calculate(Action<NewProjectFormWG> edit)
        {
            ProgramFolder.Prepare();
            NewProjectFormWG input = new NewProjectFormWG();
            // The edits are applied before calculating. Unlike the fired test, the form is never
            // shown.
            edit(input);
            input.BtCalculate_Click(null, EventArgs.Empty);
            return Application.OpenForms.OfType<OutputFormWG>().Last();
        }


        [Fact]
        public void DesignShowsResultsAndTheEconomiserTabOnlyWithHeatRecovery()
        {
            OutputFormWG withEcon = Calculate(f => f.CbHeatRecovery.SelectedItem = b.f.읯());
            // No heat recovery, with units index 2 and gas-flow units index 1.
            OutputFormWG plain = Calculate(f => { f.CbHeatRecovery.SelectedItem = "NO"; f.CbUnits.SelectedIndex = 2; f.CbGasFlowUnits.SelectedIndex = 1; });

            Assert.NotNull(withEcon.edf);
            Assert.Null(plain.edf);
            Assert.True(Shown.Value(withEcon.LblOPCapacityVal) > 0);
            Assert.True(Shown.Value(withEcon.LblHeatOPVal) > 0);
            Assert.True(Shown.Value(plain.LblOPCapacityVal) > 0);
            Assert.True(Shown.Value(plain.LblftbTubeLenVal) > 0);
            // The tube count is chosen for 12 kg/m2 s, inside the limits 8 to 14.
            Assert.Equal(Color.DarkBlue, withEcon.LblGasMassVelocityVal.ForeColor);
        }

        [Fact]
        public void RedesignWithFewerTubesRaisesTheMassVelocityPastItsLimit()
        {
            OutputFormWG o = Calculate(f => f.CbHeatRecovery.SelectedItem = "NO");
            double velocity = Shown.Value(o.LblGasMassVelocityVal);
            o.Input.EnableAlerts = false;
            // Keeps 60 % of the tubes, truncated to a whole number, so the mass velocity rises by
            // about 1 / 0.6 ≈ 1.67.
            o.TbftbTubeNo.Text = ((int)(double.Parse(o.TbftbTubeNo.Text) * 0.6)).ToString();
            o.Redesign();

            Assert.True(Shown.Value(o.LblGasMassVelocityVal) > velocity * 1.5);
            // Starting from 12 kg/m2 s, the new value of about 20 is past the upper limit of 14.
            Assert.Equal(Color.Red, o.LblGasMassVelocityVal.ForeColor);
        }
    }
}
