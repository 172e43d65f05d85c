using System;
using PRINOTRA;

namespace Boiler.Tests
{
    /// <summary>
    /// Builds the fired-boiler chain for a new design the way ExistPrjForm.Initialize chains it
    /// (the furnace sized by passing itself to Run), then iterates the back-end temperature.
    /// </summary>
    public class FiredChain
    {
        public InputData Input;
        public Steam Stm;
        public Water Wtr;
        public Combustion Comb;
        public HeatLoad HLoss;
        public Gas Gas;
        public Furnace Furnace;
        public SecondPass SecondPass;
        public ThirdPass ThirdPass;
        public FourthPass FourthPass;
        public Economiser Econ;
        public int Iterations;

        public static InputData SteamOnNaturalGas()
        {
            InputData input = new InputData();
            input.BoilerType = b.f.윊();
            input.StmCapacity = 8000;
            input.StmCapacityFullLoad = 8000;
            input.StmPressure = 10;
            input.StmTemp = "Sat.";
            input.StmCapType = "Kg/H";
            input.WaterInletTemp = 105;
            input.FuelType = HeaderStrings.s_45();
            input.FuelCH4 = 90; input.FuelC2H6 = 5; input.FuelC3H8 = 2; input.FuelN2 = 2; input.FuelCO2 = 1;
            input.GCV = 12900;
            input.ExcessAir = 15;
            input.GasPasses = "THREE";
            input.BackEnd = b.f.윟();
            input.HeatRecovery = "NO";
            input.BET = 240;
            input.Title = "Sample";
            input.DesignedBy = "Boiler";
            input.CustomerName = "Boiler";
            input.Units = b.f.읉();
            input.FuelName = "Natural gas";
            input.FuelComposition = "";
            return input;
        }

        /// <summary>The results window the program opens for this design.</summary>
        public OutputForm Show()
        {
            ProgramFolder.Prepare();
            OutputForm o = new OutputForm(Input, Furnace, SecondPass, ThirdPass, FourthPass, Econ, Comb, HLoss, Stm, Wtr);
            o.Show();
            return o;
        }

        public FiredChain(InputData input)
        {
            Input = input;
            Stm = new Steam();
            Wtr = new Water();
            HeatTransfer HT = new HeatTransfer();
            HeatTransferEcon HTecon = new HeatTransferEcon(Input);
            Comb = new Combustion(Input);
            HLoss = new HeatLoad(Stm, Wtr, Input, Comb);
            Gas = new Gas(Comb);
            Furnace = new Furnace(Input, HLoss, Gas);
            Furnace.Run(Furnace);
            SecondPass = new SecondPass(Gas, HT, Furnace, HLoss, Input);
            ThirdPass = new ThirdPass();
            FourthPass = new FourthPass();
            string passes = Input.GasPasses.ToUpper().Trim();
            if (passes != b.f.읏())
                ThirdPass = new ThirdPass(Gas, HT, SecondPass, HLoss, Input);
            if (passes != b.f.읏() && passes != b.f.읐())
                FourthPass = new FourthPass(Gas, HT, ThirdPass, HLoss, Input);
            if (Input.HeatRecovery == b.f.읯())
                Econ = new Economiser(HLoss, Input, Gas, HTecon, Comb, Wtr);

            while (Iterations++ < 200)
            {
                Comb.Run();
                HLoss.Run();
                Gas = new Gas(Comb);
                Furnace.Run(Furnace);
                SecondPass.Run();
                if (passes != b.f.읏())
                    ThirdPass.Run();
                if (passes != b.f.읏() && passes != b.f.읐())
                    FourthPass.Run();
                if (Econ != null)
                    Econ.Run();
                if (Math.Abs(Input.BET - Input.GasOutletTemp) <= 2.0)
                    break;
                Input.BET = (Input.BET + Input.GasOutletTemp) / 2;
            }
        }
    }
}
