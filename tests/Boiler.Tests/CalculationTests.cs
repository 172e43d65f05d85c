using System;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>The calculation core as the design forms chain it.</summary>
    public class CalculationTests
    {
        [Fact]
        public void FiredSteamBoilerConvergesToPlausibleDesign()
        {
            FiredChain c = new FiredChain(FiredChain.SteamOnNaturalGas());

            Assert.True(Math.Abs(c.Input.BET - c.Input.GasOutletTemp) <= 2.0);
            // Saturation at 10 kg/cm2 g is about 183 C.
            Assert.InRange(c.HLoss.SatTemp, 180, 187);
            // Saturated steam there holds about 2780 kJ/kg, 664 kcal/kg.
            Assert.InRange(c.HLoss.HSuperStm, 662.5, 665.5);
            // Gas cools pass by pass and leaves above saturation.
            Assert.InRange(c.Furnace.ExitGasTemp, 800, 1200);
            Assert.True(c.SecondPass.ExitGasTemp < c.Furnace.ExitGasTemp);
            Assert.True(c.ThirdPass.ExitGasTemp < c.SecondPass.ExitGasTemp);
            Assert.True(c.FourthPass.ExitGasTemp < c.ThirdPass.ExitGasTemp);
            Assert.InRange(c.Input.GasOutletTemp, c.HLoss.SatTemp, 260);
            // Fuel = load / (efficiency x GCV): 8000 kg/h from 105 C feed is about 4.5 Gcal/h.
            Assert.InRange(c.Comb.EfficiencyGCV, 70, 90);
            double load = c.HLoss.FuelConsumption * c.Input.GCV * c.Comb.EfficiencyGCV / 100.0;
            Assert.InRange(load, 4.2e6, 4.8e6);
            Assert.InRange(c.Furnace.Diameter, 700, 1600);
            Assert.True(c.SecondPass.NoOfTubes > 20 && c.ThirdPass.NoOfTubes > 20 && c.FourthPass.NoOfTubes > 20);
        }

        [Fact]
        public void EconomiserLowersTheStackTemperature()
        {
            FiredChain plain = new FiredChain(FiredChain.SteamOnNaturalGas());
            InputData withEcon = FiredChain.SteamOnNaturalGas();
            withEcon.HeatRecovery = b.f.읯();
            withEcon.EconomiserType = b.f.위();
            FiredChain c = new FiredChain(withEcon);

            Assert.NotNull(c.Econ);
            Assert.True(c.Input.GasOutletTemp < plain.Input.GasOutletTemp - 10);
            Assert.True(c.Econ.WaterOutletTemp > c.Input.WaterInletTemp);
            Assert.True(c.Econ.WaterOutletTemp <= c.HLoss.SatTemp);
            Assert.True(c.Comb.EfficiencyGCV > plain.Comb.EfficiencyGCV);
        }

        [Fact]
        public void FewerGasPassesLeaveTheGasHotter()
        {
            InputData two = FiredChain.SteamOnNaturalGas();
            two.GasPasses = b.f.읏();
            InputData three = FiredChain.SteamOnNaturalGas();
            three.GasPasses = b.f.읐();
            FiredChain c2 = new FiredChain(two);
            FiredChain c3 = new FiredChain(three);
            FiredChain c4 = new FiredChain(FiredChain.SteamOnNaturalGas());

            // Placeholders stay unsized for the passes a design does not have.
            Assert.Equal(0, c2.ThirdPass.NoOfTubes);
            Assert.Equal(0, c3.FourthPass.NoOfTubes);
            Assert.True(c3.ThirdPass.NoOfTubes > 0);
            Assert.Equal(c2.SecondPass.ExitGasTemp, c2.Input.GasOutletTemp, 6);
            Assert.Equal(c3.ThirdPass.ExitGasTemp, c3.Input.GasOutletTemp, 6);
            Assert.True(c2.Input.GasOutletTemp > c3.Input.GasOutletTemp);
            Assert.True(c3.Input.GasOutletTemp > c4.Input.GasOutletTemp);
        }

        [Fact]
        public void OilIsBurntFromItsUltimateAnalysis()
        {
            InputData oil = FiredChain.SteamOnNaturalGas();
            oil.FuelCH4 = oil.FuelC2H6 = oil.FuelC3H8 = oil.FuelN2 = oil.FuelCO2 = 0;
            oil.FuelType = b.f.웽();
            oil.FuelC = 85.5; oil.FuelH = 11.5; oil.FuelS = 2.5; oil.FuelN = 0.3; oil.FuelO = 0.2;
            oil.GCV = 10300;
            FiredChain c = new FiredChain(oil);
            FiredChain gas = new FiredChain(FiredChain.SteamOnNaturalGas());

            // Oil makes less water vapour and more CO2 than natural gas.
            Assert.True(c.Comb.CO2ByVol > gas.Comb.CO2ByVol);
            Assert.True(c.Comb.H2OByVol < gas.Comb.H2OByVol);
            Assert.InRange(c.Comb.EfficiencyGCV, 75, 92);
            Assert.True(c.Comb.EfficiencyGCV > gas.Comb.EfficiencyGCV);
            Assert.True(Math.Abs(c.Input.BET - c.Input.GasOutletTemp) <= 2.0);
        }

        [Fact]
        public void OutputIsConvertedToTheChosenUnits()
        {
            FiredChain c = new FiredChain(FiredChain.SteamOnNaturalGas());
            double[] pressure = new double[3];
            double[] capacity = new double[3];
            string[] units = { b.f.읉(), b.f.윓(), b.f.읖() };
            for (int i = 0; i < 3; i++)
            {
                c.Input.Units = units[i];
                DataConversionOutput o = new DataConversionOutput(c.Input, c.Comb, c.HLoss, c.Furnace, c.SecondPass, c.ThirdPass, c.FourthPass, c.Econ);
                pressure[i] = o.InputStmPressure;
                capacity[i] = o.InputStmCapacity;
            }

            Assert.Equal(10, pressure[0], 6);
            Assert.Equal(10 * 0.9807, pressure[1], 6);
            Assert.Equal(10 * 14.223, pressure[2], 6);
            Assert.Equal(8000, capacity[1], 6);
            Assert.Equal(8000 * 2.204, capacity[2], 6);
        }
    }
}
