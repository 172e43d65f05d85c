/*
 * Drives the fired-boiler job as a user would. Calculate fills NewProjectForm's combo and text
 * boxes, runs its calculate handler, and takes the newest OutputForm from Application.OpenForms.
 * The tests then read results from the output labels through Shown.Value, and from the form's
 * Input. Finding the result by its position among open forms only works because the test assembly
 * turns off parallel runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>The fired-boiler job through its forms, as a user runs it.</summary>
    public class FiredFormTests
    {

        /// <summary>
        /// units, heatRecovery and gasPasses are list indexes, while fuel is matched as item text,
        /// so it must be a name the fuel list holds.
        /// </summary>
        static OutputForm Calculate(string fuel, int units, int heatRecovery, string capacity, string pressure, string feed, int gasPasses = 1)
        {
            // The form loads its catalogues from Application.StartupPath, so the data files must
            // be copied there before it is built.
            ProgramFolder.Prepare();
            NewProjectForm input = new NewProjectForm();
            input.Show();
            input.CbUnits.SelectedIndex = units;
            input.CbBoilerType.SelectedIndex = 0;
            input.CbGasPasses.SelectedIndex = gasPasses;
            input.CbFuel.SelectedItem = fuel;
            input.CbHeatRecovery.SelectedIndex = heatRecovery;
            input.TbTitle.Text = "Test";
            input.TbStmCapacity.Text = capacity;
            input.TbStmPressure.Text = pressure;
            input.TbStmTemp.Text = "0";
            input.TbWaterInletTemp.Text = feed;
            input.OnCalculateClick(null, EventArgs.Empty);
            // Forms from earlier calls stay open, so Last() is what picks out the form this call
            // produced.
            return Application.OpenForms.OfType<OutputForm>().Last();
        }

        [Fact]
        public void CalculateShowsTheResultsWithTheEconomiserTabOnlyWithHeatRecovery()
        {
            OutputForm gas = Calculate("Natural gas", 0, 0, "30000", "10", "105");
            // The capacity lock reads the box: 30000 lb/h is 13608 kg/h; 142 psi is 10 kg/cm2, 221 F is 105 C.
            OutputForm lpg = Calculate("LPG (propane)", 2, 1, "30000", "142", "221");

            // The gas run used heat-recovery index 0, so this checks that index 0 stores the value
            // b.f.읯() returns.
            Assert.Equal(b.f.읯(), gas.Input.HeatRecovery);
            // Only the run with that heat-recovery choice gets an economiser data form; the LPG
            // run on index 1 gets none.
            Assert.NotNull(gas.edf);
            Assert.Null(lpg.edf);
            Assert.Equal(b.f.읖(), lpg.Input.Units);
            Assert.InRange(lpg.Input.StmCapacity, 13600, 13620);
            Assert.InRange(Shown.Value(gas.LblFurnExitTempVal), 800, 1400);
            Assert.True(Shown.Value(gas.LblSecExitTempVal) < Shown.Value(gas.LblFurnExitTempVal));
            Assert.InRange(Shown.Value(gas.LblEffGCVVal), 70, 95);
            Assert.True(Shown.Value(gas.LblFuelConsVal) > 0);
            // The same furnace exit shows in degrees Fahrenheit.
            Assert.InRange(Shown.Value(lpg.LblFurnExitTempVal), 1500, 2600);
            // Input keeps metric values whatever the display units, as the capacity check above
            // shows, so the two outlet temperatures compare directly.
            Assert.True(gas.Input.GasOutletTemp < lpg.Input.GasOutletTemp);
        }

        [Fact]
        public void FourGasPassesRunTheFourthPassToTheBoilerExit()
        {
            // Gas-pass index 2 is the four-pass case, and heat-recovery index 1 leaves out the
            // economiser.
            OutputForm four = Calculate("Natural gas", 0, 1, "30000", "10", "105", 2);

            Assert.True(Shown.Value(four.TbFourthTubeNo) > 0);
            Assert.True(Shown.Value(four.LblFourthExitTempVal) < Shown.Value(four.LblThirdExitTempVal));
            // With four passes, the boiler exit label shows the same text as the fourth pass's
            // exit.
            Assert.Equal(four.LblFourthExitTempVal.Text, four.LblBlrExitTempVal.Text);
        }
    }
}
