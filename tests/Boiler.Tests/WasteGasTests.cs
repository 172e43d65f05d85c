using System;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>The waste-gas tube bank and its economiser, chained as ExistPrjFormWG.Initialize does.</summary>
    public class WasteGasTests
    {
        static InputData ExhaustGas(string heatRecovery)
        {
            InputData input = new InputData();
            input.BoilerType = b.f.윊();
            input.GasCompositionType = "VOLUME";
            input.WGCO2ByVol = 5; input.WGH2OByVol = 10; input.WGO2ByVol = 12; input.WGN2ByVol = 73;
            input.GasFlowValue = 80000;
            input.GasFlow = 80000;
            input.GasInletTemp = 550;
            input.GasOutletTemp = 250;
            input.StmPressure = 10;
            input.WaterInletTemp = 105;
            input.GasPasses = b.f.읏();
            input.Ferrules = "NO";
            input.HeatRecovery = heatRecovery;
            input.BET = 180;
            return input;
        }

        [Fact]
        public void TubeBankRaisesSteamFromTheGasHeat()
        {
            InputData input = ExhaustGas("NO");
            Steam stm = new Steam();
            stm.Properties(input.StmPressure);
            Combustion comb = new Combustion(input);
            Gas gas = new Gas(comb);
            HRFTB bank = new HRFTB(input, gas, new HeatTransfer(), stm);

            // 80 t/h cooled 300 C at about 0.27 kcal/kg C is about 6.5 Gcal/h, or some 11 t/h of steam.
            Assert.InRange(bank.TotalHeatLoad, 5.5e6, 7.5e6);
            Assert.InRange(bank.StmCapacity, 9000, 14000);
            Assert.Equal(bank.TotalHeatLoad, bank.HeatLoadPRINOTRA);
            // Tubes are counted for a mass velocity of 12 kg/m2 s.
            Assert.InRange(bank.GasMassVelocity, 12, 12.2);
            Assert.True(bank.TubeLength > 1000 && bank.PressureDrop > 0);
        }

        static EconomiserWG BareTubeEconomiser(double gasFlow, out InputData input, out HRFTB bank)
        {
            input = ExhaustGas(b.f.읯());
            input.GasFlowValue = input.GasFlow = gasFlow;
            input.EconomiserType = "BARE TUBE";
            Steam stm = new Steam();
            stm.Properties(input.StmPressure);
            Combustion comb = new Combustion(input);
            Gas gas = new Gas(comb);
            bank = new HRFTB(input, gas, new HeatTransfer(), stm);
            return new EconomiserWG(input, bank, gas, new HeatTransferEcon(input), comb, new Water());
        }

        [Fact]
        public void HeatRecoverySplitsTheDutyAtTheBackEndTemperature()
        {
            InputData input;
            HRFTB bank;
            EconomiserWG econ = BareTubeEconomiser(80000, out input, out bank);
            EconomiserWG twice = BareTubeEconomiser(160000, out _, out _);

            Assert.True(bank.HeatLoadEcon > 0);
            // Each share takes the specific heat at its own mean temperature.
            Assert.InRange(bank.HeatLoadPRINOTRA + bank.HeatLoadEcon, bank.TotalHeatLoad * 0.95, bank.TotalHeatLoad * 1.05);
            Assert.True(econ.WaterOutletTemp > input.WaterInletTemp);
            Assert.True(econ.WaterOutletTemp <= input.SatTemp);
            Assert.InRange(econ.GasOutletTempActual, 140, 250);
            // The bank is sized for the feed water the boiler raises, so it widens with the gas flow.
            Assert.True(twice.NoOfTubesWide > econ.NoOfTubesWide);
            Assert.True(twice.DuctWidth > econ.DuctWidth);
        }

        [Fact]
        public void HotWaterBankSetsTheWaterFlow()
        {
            InputData input = ExhaustGas("NO");
            input.BoilerType = b.f.읧을();
            input.WaterInletTemp = 70;
            input.WaterOutletTemp = 90;
            Steam stm = new Steam();
            stm.Properties(input.StmPressure);
            Combustion comb = new Combustion(input);
            HRFTB bank = new HRFTB(input, new Gas(comb), new HeatTransfer(), stm);

            // Water flow carries the whole load across a 20 C rise.
            Assert.InRange(input.WaterFlow * 20, bank.TotalHeatLoad * 0.97, bank.TotalHeatLoad * 1.03);
        }
    }
}
