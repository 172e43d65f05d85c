/*
 * Redesigns a fired design shown through FiredChain, with Input.EnableAlerts turned off first. One
 * test adds economiser rows on the economiser tab and clicks its Redesign button. The other enters
 * a furnace diameter in F.P.S units and calls the output form's Redesign. Both then check that the
 * back-end temperature ends within 2 degrees of the gas outlet temperature.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>Redesign from the economiser tab, and a redesign in F.P.S units.</summary>
    public class RedesignTests
    {
        [Fact]
        public void EconomiserTabRedesignWithMoreRowsCoolsTheGasFurther()
        {
            InputData input = FiredChain.SteamOnNaturalGas();
            input.HeatRecovery = b.f.읯();
            input.EconomiserType = b.f.윙();
            input.FinHeight = 19.05; input.FinThk = 1.27; input.FinDensity = 197;
            input.FinRootOD = 50.8; input.FinTubeOD = 50.8; input.FinUnitArea = 1.8;
            OutputForm o = new FiredChain(input).Show();
            o.Input.EnableAlerts = false;
            EconomiserDataForm e = o.edf;
            double gasOut = Shown.Value(e.LblGasOutletTempActualVal);
            double area = Shown.Value(e.LblTotalHSAVal);
            int rows = int.Parse(e.TbNoDeep.Text);
            o.Tabctrl.SelectedTab = o.TabEcon;
            e.TbNoDeep.Text = (rows + 2).ToString();
            // PerformClick runs the button's Click handler, the same path a user's click takes.
            e.BtRedesign.PerformClick();

            Assert.Equal(rows + 2, e.Econ.NoOfRowsDeep);
            // Two more rows must raise the surface by over 30 % and cool the gas by more than 5
            // degrees.
            Assert.True(Shown.Value(e.LblTotalHSAVal) > area * 1.3);
            Assert.True(Shown.Value(e.LblGasOutletTempActualVal) < gasOut - 5);
            // The tab has no fin tube OD box: the design's value stays.
            Assert.Equal(50.8, o.Input.FinTubeOD);
            Assert.True(Math.Abs(o.Input.BET - o.Input.GasOutletTemp) <= 2.0);
        }

        [Fact]
        public void FpsRedesignConvertsTheBoxesBackAndMarksAFurnaceOverItsLimit()
        {
            InputData input = FiredChain.SteamOnNaturalGas();
            input.Units = b.f.읖();
            // 8000 lb/h, the value the redesign lock reads in the capacity box.
            input.StmCapacity = input.StmCapacityFullLoad = 8000 / 2.204;
            FiredChain c = new FiredChain(input);
            OutputForm o = c.Show();
            o.Input.EnableAlerts = false;
            Assert.Equal("8000", o.TbCapacity.Text);
            // Before the edit the furnace diameter is within its limit and shows dark blue.
            Assert.Equal(Color.DarkBlue, o.TbFurnID.ForeColor);
            // 75 in is 1905 mm, past the 1800 mm furnace limit.
            o.TbFurnID.Text = "75";
            o.Redesign();

            // The box is read back as 75 × 25.4 = 1905 mm.
            Assert.Equal(1905, c.Furnace.Diameter, 6);
            // Converting the untouched boxes back must return the stored capacity and pressure
            // unchanged.
            Assert.Equal(8000 / 2.204, o.Input.StmCapacity, 6);
            Assert.Equal(10, o.Input.StmPressure, 2);
            Assert.Equal(Color.Red, o.TbFurnID.ForeColor);
            Assert.True(Math.Abs(o.Input.BET - o.Input.GasOutletTemp) <= 2.0);
        }
    }
}
