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
        static double Value(Control c)
        {
            return double.Parse(c.Text.Split(' ')[0]);
        }

        [Fact]
        public void CalculateOpensTheResultsWithTheEconomiserTab()
        {
            ProgramFolder.Prepare();
            NewProjectForm input = new NewProjectForm();
            input.CbUnits.SelectedIndex = 0;
            input.CbBoilerType.SelectedIndex = 0;
            input.ahd.SelectedIndex = 0;
            input.ahf.Text = "Test";
            input.TbStmCapacity.Text = "30000";
            input.TbStmPressure.Text = "10";
            input.aht.Text = "180";
            // Feed water above the acid dew point of the oil, so no warning asks first.
            input.TbWaterInletTemp.Text = "140";
            input.왘(null, EventArgs.Empty);
            OutputForm o = Application.OpenForms.OfType<OutputForm>().Last();

            Assert.Equal(b.f.읯(), o.Input.HeatRecovery);
            Assert.NotNull(o.edf);
            Assert.InRange(Value(o.LblFurnExitTempVal), 800, 1300);
            Assert.True(Value(o.LblSecExitTempVal) < Value(o.LblFurnExitTempVal));
            Assert.InRange(Value(o.LblEffGCVVal), 70, 95);
            Assert.True(Value(o.LblFuelConsVal) > 0);
        }
    }
}
