using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>A fuel added through SaveAddFuel, chosen on a new project and designed with.</summary>
    public class UserFuelTests
    {
        static void Box(Form f, string name, string text)
        {
            f.Controls.Find(name, true)[0].Text = text;
        }

        // The text of the nearest label left of a box on the same row.
        static string Beside(Form f, string name)
        {
            Control box = f.Controls.Find(name, true)[0];
            return box.Parent.Controls.OfType<Label>().Where(l => Math.Abs(l.Top - box.Top) < 8 && l.Right <= box.Left)
                .OrderBy(l => box.Left - l.Right).First().Text;
        }

        static OutputForm Design(string fuel)
        {
            NewProjectForm input = new NewProjectForm();
            input.Show();
            input.CbUnits.SelectedIndex = 0;
            input.CbBoilerType.SelectedIndex = 0;
            input.CbFuel.SelectedItem = fuel;
            input.CbHeatRecovery.SelectedIndex = 1;
            input.TbTitle.Text = "Test";
            input.TbStmCapacity.Text = "30000";
            input.TbStmPressure.Text = "10";
            input.TbStmTemp.Text = "0";
            input.TbWaterInletTemp.Text = "105";
            input.OnCalculateClick(null, EventArgs.Empty);
            return Application.OpenForms.OfType<OutputForm>().Last();
        }


        [Fact]
        public void AddedGasIsListedAndItsDesignFollowsItsComposition()
        {
            ProgramFolder.Prepare();
            string file = Path.Combine(Application.StartupPath, a.b.역옪());
            string kept = File.ReadAllText(file);
            try
            {
                // 60 % CH4, 20 % H2, 20 % CO by volume; the gas boxes in catalogue order, the heating value last.
                SaveAddFuel add = new SaveAddFuel();
                ((ComboBox)add.Controls.Find("cb_FuelType", true)[0]).SelectedItem = HeaderStrings.s_45();
                Box(add, "tb_Viscosity", "Test gas");
                foreach (string box in new[] { "tb_Cl", "tb_N", "tb_Ne", "tb_O", "tb_Al", "tb_Be", "tb_B", "tb_Ag", "tb_He", "tb_H", "tb_Element", "tb_Percent", "tb_F" })
                    Box(add, box, "0");
                Box(add, "tb_C", "60"); Box(add, "tb_Br", "20"); Box(add, "tb_As", "20");
                Box(add, "tb_Ar", "9900");
                // Each box is labelled with the name it is saved under.
                foreach (string box in new[] { "tb_C", "tb_Cl", "tb_N", "tb_Ne", "tb_O", "tb_Al", "tb_Be", "tb_B", "tb_Br", "tb_As", "tb_Ag", "tb_He", "tb_H", "tb_F" })
                    Assert.Equal(box.Substring(3), Beside(add, box));
                Assert.Equal("Oxygen", Beside(add, "tb_Oxygen"));
                Assert.Equal("L-Iron", Beside(add, "tb_LIron"));
                add.BtSave_Click(null, EventArgs.Empty);

                Assert.Contains("Test gas", new NewProjectForm().CbFuel.Items.Cast<string>());
                OutputForm user = Design("Test gas");
                OutputForm natural = Design("Natural gas");

                Assert.Equal(60, user.Input.FuelCH4);
                Assert.Equal(9900, Shown.Value(user.LblFuelGCVVal));
                // Air per kg of fuel goes with the oxygen the fuel takes per kg (same excess air):
                // mol O2 / g of fuel from the volume analyses (built-in natural gas: 92 CH4, 4 C2H6,
                // 1 C3H8, 0.5 C4H10, 1 CO2, 1.5 N2).
                double userO2 = (60 * 2 + 20 * 0.5 + 20 * 0.5) / (60 * 16.04 + 20 * 2.016 + 20 * 28.01);
                double naturalO2 = (92 * 2 + 4 * 3.5 + 1 * 5 + 0.5 * 6.5) / (92 * 16.04 + 4 * 30.07 + 1 * 44.1 + 0.5 * 58.12 + 1 * 44.01 + 1.5 * 28.01);
                Assert.InRange(Shown.Value(user.LblUnitWetAirVal) / Shown.Value(natural.LblUnitWetAirVal), 0.99 * userO2 / naturalO2, 1.01 * userO2 / naturalO2);
            }
            finally
            {
                File.WriteAllText(file, kept);
            }
        }
    }
}
