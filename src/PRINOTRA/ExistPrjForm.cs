/*
 * Reopens a saved fire-tube boiler design and recalculates it. The constructor stores the path,
 * derives an integer key and calls OpenProject. OpenProject reads the saved values through
 * ReadOutputData and tests the steam capacity and the key against fixed values; it then either
 * exits the process or runs Initialize and shows an OutputForm. Initialize copies the saved inputs
 * into a new InputData and builds the combustion, heat-load, furnace, pass and economiser objects,
 * all sharing that InputData. It applies the saved geometry, then reruns everything in a loop that
 * moves the back-end temperature toward the computed gas outlet temperature until the two agree
 * within 2 degrees.
 */
using System;
using System.Windows.Forms;


namespace PRINOTRA
{
    /// <summary>
    /// Holds the calculation objects for one reopened design; Initialize creates them, and
    /// OpenProject hands the same instances to the output form.
    /// </summary>
    public class ExistPrjForm
    {
        /// <summary>
        /// The passes are chained: SecondPass is built from Furnace, ThirdPass from SecondPass and
        /// FourthPass from ThirdPass, and each reads the previous pass's exit gas temperature, so
        /// they are created and run in that order.
        /// </summary>
        Furnace Furnace;
        SecondPass SecondPass;
        ThirdPass ThirdPass;
        FourthPass FourthPass;
        /// <summary>
        /// Stays null unless HeatRecovery is on; every use below is guarded by the same test.
        /// </summary>
        Economiser Econ;
        InputData Input;
        Combustion Comb;
        HeatLoad HLoss;
        Steam Stm;
        Water Wtr;
        ReadOutputData RO;
        OutputForm OutputPage;

        string FileName;
        /// <summary>
        /// Set to false only just before the process exits on a failed licence check; otherwise it
        /// stays true.
        /// </summary>
        public bool ProjectOpened = true;
        /// <summary>
        /// Filled once by ComputeLicenceKey in the constructor, before OpenProject compares it.
        /// </summary>
        int licenceKey;

        /// <summary>
        /// All the work happens inside the constructor: creating the object reads the file, runs
        /// the full calculation and shows the output window.
        /// </summary>
        public ExistPrjForm(string SelectedFile)
        {
            System.Console.WriteLine("Existing File Constructor");
            FileName = SelectedFile;
            ComputeLicenceKey();
            OpenProject();

        }

        /// <summary>
        /// Derives the key from a fixed ratio through a tangent and then an exponent, and the int
        /// cast truncates the result toward zero; with no inputs it gives the same value on every
        /// run.
        /// </summary>
        void ComputeLicenceKey()
        {
            double numerator = 942160d;
            double denominator = 6.317829e+06;
            double angle = Math.Tan(numerator / denominator);
            licenceKey = (int)Math.Exp(angle);
        }

        /// <summary>
        /// RO is read first because both the licence test and Initialize take their values from it.
        /// </summary>
        public void OpenProject()
        {
            RO = new ReadOutputData(FileName);
            System.Console.WriteLine("GCV " + RO.GCV.ToString());
            System.Console.WriteLine("Steam Capacity " + RO.StmCapacity.ToString() + " ==> " + Math.Round(RO.StmCapacity, 0).ToString());
            System.Console.WriteLine((Math.Round(RO.StmCapacity, 0) != 3630));
            // The design is rejected only when all three tests fail: a steam capacity of exactly
            // 8000, a capacity that rounds to 3630 (for example 3629.6), or a matching key each
            // lets it open.
            if (RO.StmCapacity != 8000 && Math.Round(RO.StmCapacity, 0) != 3630 && licenceKey != 282220)
            {
                ProjectOpened = false;
                MessageBox.Show("Temporary Licence Expired - Please Contact Northwind Thermal Engineering", "Program Licence Expired", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Exit code 1 ends the whole process, so the constructor never returns an object
                // in the rejected state.
                Environment.Exit(1);
            }
            else
            {
                Initialize();
                // The form receives the objects as the last loop iteration left them, so it shows
                // the converged results; Econ is null here when heat recovery is off.
                OutputPage = new OutputForm(Input, Furnace, SecondPass, ThirdPass, FourthPass, Econ, Comb, HLoss, Stm, Wtr);
                OutputPage.OpenProjectFileName = FileName;
                // Mechanical details are taken straight from the saved file rather than from the
                // recalculated objects.
                OutputPage.md.GetMechanicalDetails(RO);
                OutputPage.Show();
            }

        }


        /// <summary>
        /// Input must be filled before Combustion, HeatLoad and the passes are constructed, because
        /// their constructors take it. Saved geometry is written after construction, so it replaces
        /// any sizes set during construction, as FourthPass.Initialize sets them.
        /// </summary>
        public void Initialize()
        {
            // Becomes true only when the back-end temperature and the gas outlet temperature are
            // within 2 degrees.
            bool final_iter = false;

            System.Console.WriteLine("Existing File Open Initialization");
            /* Input  Objects*/
            Input = new InputData();


            Input.Title = RO.Title;
            Input.DesignedBy = RO.DesignedBy;
            Input.CustomerName = RO.CustomerName;
            Input.Units = RO.Units;
            Input.BoilerType = RO.BoilerType;
            System.Console.WriteLine("Boiler Type " + Input.BoilerType);

            Input.WaterFlow = RO.WaterFlow;
            Input.WaterFlowFullLoad = RO.WaterFlowFullLoad;
            System.Console.WriteLine("Water Flow Full Load " + Input.WaterFlowFullLoad.ToString() + "  ");

            Input.WaterPressure = RO.WaterPressure;
            Input.WaterOutletTemp = RO.WaterOutletTemp;



            Input.FuelType = RO.FuelType;

            Input.StmTemp = RO.StmTemp;
            Input.BackEnd = RO.BackEnd;
            Input.StmCapType = RO.StmCapType;
            Input.FuelName = RO.FuelName;
            Input.FuelComposition = RO.FuelComposition;
            Input.StmCapacity = RO.StmCapacity;
            Input.StmCapacityFullLoad = RO.StmCapacityFullLoad;
            Input.StmPressure = RO.StmPressure;
            Input.WaterInletTemp = RO.WaterInletTemp;
            Input.HeatRecovery = RO.HeatRecovery;
            Input.GasPasses = RO.GasPasses;

            // BET is only the starting guess for the back-end temperature; the loop at the end of
            // this method adjusts it.
            Input.BET = RO.BET;


            Input.EfficiencyGCV = RO.EfficiencyGCV;

            Input.AmbientTemp = RO.AmbientTemp;
            Input.BlowDownLoss = RO.BlowDownLoss;
            Input.RelativeHumidity = RO.RelativeHumidity;
            Input.BET = RO.BET;
            Input.FGRPercent = RO.FGRPercent;
            Input.TwistedTapeHTFactor1p = RO.InputTwistedTapeHTFactor1p;
            Input.TwistedTapeHTFactor2p = RO.InputTwistedTapeHTFactor2p;
            Input.TwistedTapeHTFactor3p = RO.InputTwistedTapeHTFactor3p;
            Input.TwistedTapeHTFactor4p = RO.InputTwistedTapeHTFactor4p;
            Input.TwistedTapeDLFactor1p = RO.InputTwistedTapeDLFactor1p;
            Input.TwistedTapeDLFactor2p = RO.InputTwistedTapeDLFactor2p;
            Input.TwistedTapeDLFactor3p = RO.InputTwistedTapeDLFactor3p;
            Input.TwistedTapeDLFactor4p = RO.InputTwistedTapeDLFactor4p;


            // Only one set of composition fields is copied: the element, ash and moisture
            // fractions for non-gaseous fuels, or the component gases for gaseous fuel; the other
            // set is left as a new InputData has it.
            if (RO.FuelType.Trim() != ConstVars.GaseousFuel)
            {
                Input.FuelC = RO.FuelC;
                Input.FuelH = RO.FuelH;
                Input.FuelN = RO.FuelN;
                Input.FuelO = RO.FuelO;
                Input.FuelS = RO.FuelS;
                Input.FuelAsh = RO.FuelAsh;
                Input.FuelH2O = RO.FuelH2O;

            }
            else
            {
                Input.FuelCH4 = RO.FuelCH4;
                Input.FuelC2H4 = RO.FuelC2H4;
                Input.FuelC2H6 = RO.FuelC2H6;
                Input.FuelC3H6 = RO.FuelC3H6;
                Input.FuelC3H8 = RO.FuelC3H8;
                Input.FuelC4H10 = RO.FuelC4H10;
                Input.FuelC5H12 = RO.FuelC5H12;
                Input.FuelC6H6 = RO.FuelC6H6;
                Input.FuelH2 = RO.FuelH2;
                Input.FuelCO = RO.FuelCO;
                Input.FuelH2S = RO.FuelH2S;
                Input.FuelH2OGAS = RO.FuelH2OGAS;
                Input.FuelSO2 = RO.FuelSO2;
                Input.FuelCO2 = RO.FuelCO2;
                Input.FuelN2 = RO.FuelN2;
                Input.FuelO2 = RO.FuelO2;
                Input.MoistureInFuel = RO.MoistureInFuel;
            }


            Input.ExcessAir = RO.ExcessAir;
            Input.RadiationLoss = RO.RadiationLoss;
            Input.UnBurnt = RO.UnBurnt;
            Input.UnAccounted = RO.UnAccounted;
            Input.GCV = RO.GCV;
            Input.FuelSensibleHeat = RO.FuelSensibleHeat;

            // Construction follows the dependencies: HeatLoad needs Steam, Water, Input and
            // Combustion, and Gas needs Combustion.
            Stm = new Steam();
            Wtr = new Water();
            HeatTransfer HT = new HeatTransfer();
            HeatTransferEcon HTecon = new HeatTransferEcon(Input);
            Comb = new Combustion(Input);
            HLoss = new HeatLoad(Stm, Wtr, Input, Comb);




            Gas gas = new Gas(Comb);

            Furnace = new Furnace(Input, HLoss, gas);
            SecondPass = new SecondPass(gas, HT, Furnace, HLoss, Input);
            // Third and fourth passes start as parameterless objects so the geometry assignments
            // below always have an object to write to. One tube pass keeps both as placeholders, two keep
            // only the fourth, and any other value builds both fully.
            ThirdPass = new ThirdPass();
            FourthPass = new FourthPass();
            if (Input.GasPasses.ToUpper().Trim() != b.f.읏())
            {
                ThirdPass = new ThirdPass(gas, HT, SecondPass, HLoss, Input);
            }
            if (Input.GasPasses.ToUpper().Trim() != b.f.읏() && Input.GasPasses.ToUpper().Trim() != b.f.읐())
            {
                FourthPass = new FourthPass(gas, HT, ThirdPass, HLoss, Input);
            }
            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {
                Econ = new Economiser(HLoss, Input, gas, HTecon, Comb, Wtr);
            }

            // Saved counts are cast to int, dropping any fractional part.
            Furnace.Qty = (int)RO.FurnaceQty;
            Furnace.Diameter = RO.FurnaceID;
            Furnace.Length = RO.FurnaceLength;

            Furnace.RCQty = (int)RO.FurnaceRCQty;
            Furnace.RCID = RO.FurnaceRCID;
            Furnace.RCLength = RO.FurnaceRCLength;

            // The furnace runs once with its saved dimensions before the pass sizes are assigned.
            Furnace.Run(this);

            SecondPass.NoOfTubes = (int)RO.SecNoOfTubes;
            SecondPass.TubeOD = RO.SecTubeOD;
            SecondPass.TubeLength = RO.SecTubeLength;
            SecondPass.TubeThk = RO.SecTubeThk;

            ThirdPass.NoOfTubes = (int)RO.ThirdNoOfTubes;
            ThirdPass.TubeOD = RO.ThirdTubeOD;
            ThirdPass.TubeLength = RO.ThirdTubeLength;
            ThirdPass.TubeThk = RO.ThirdTubeThk;

            // For a 2P or 3P design these values land on the placeholder objects, which are never
            // run in the loop.
            FourthPass.NoOfTubes = (int)RO.FourthNoOfTubes;
            FourthPass.TubeOD = RO.FourthTubeOD;
            FourthPass.TubeLength = RO.FourthTubeLength;
            FourthPass.TubeThk = RO.FourthTubeThk;

            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {

                Econ.TubeOD = RO.EconTubeOD;
                Econ.TubeThk = RO.EconTubeThk;

                Econ.St = RO.EconSt;
                Econ.Sl = RO.EconSl;
                Econ.TubeLength = RO.EconTubeLength;

                Econ.NoOfTubesWide = RO.EconNoOfTubesWide;
                Econ.NoOfRowsDeep = RO.EconNoOfRowsDeep;

                Econ.NoOfWaterPassesCounter = RO.EconNoOfWaterPassesCounter;
                Econ.NoOfWaterPassesParallel = RO.EconNoOfWaterPassesParallel;

                Econ.DuctWidth = RO.EconDuctWidth;
                Econ.DuctLength = RO.EconDuctLength;
                Econ.PitchType = RO.EconPitchType;

                // Fin data is stored on Input rather than on Econ, so HeatTransferEcon, which was
                // built with the same Input, can read it.
                Input.FinHeight = RO.FinHeight;
                Input.FinThk = RO.FinThk;

                Input.FinDensity = RO.FinDensity;
                Input.FinRootOD = RO.FinRootOD;
                Input.FinTubeOD = RO.FinTubeOD;
                Input.FinUnitArea = RO.FinUnitArea;
                Input.FinSerrationWidth = RO.FinSerrationWidth;
                Input.EconomiserType = RO.EconomiserType;
                Input.FinType = RO.FinType;
                Input.FinName = RO.FinName;
            }

            // A fixed-point loop on the back-end temperature. Each iteration recomputes
            // combustion, heat load and every active gas pass from the current Input.BET. The
            // passes leave their result in Input.GasOutletTemp, which FourthPass.OutletTemp
            // writes, for example.
            while (!final_iter)
            {
                Comb.Run();
                HLoss.Run();
                /* Calculate Each Gas Pass */
                gas = new Gas(Comb);

                Furnace.Run(this);
                SecondPass.Run();
                System.Console.WriteLine("BET " + Input.BET.ToString() + " Exit Temp " + ThirdPass.ExitGasTemp.ToString());

                SecondPass.Run();
                if (Input.GasPasses.ToUpper().Trim() != b.f.읏())
                {
                    System.Console.WriteLine("Gas Passes ");
                    ThirdPass.Run();
                    System.Console.WriteLine("Third Pass Run ");
                }
                if (Input.GasPasses.ToUpper().Trim() != b.f.읏() && Input.GasPasses.ToUpper().Trim() != b.f.읐())
                {
                    FourthPass.Run();
                }
                if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    Econ.Run();
                }

                System.Console.WriteLine("In Final Run Iteration BET is " + Input.BET.ToString() + " and Gas Outlet Temp is " + Input.GasOutletTemp.ToString());


                // If the two temperatures differ by more than 2, BET moves to their midpoint and
                // the loop repeats; for example, BET 200 and outlet 220 give a new BET of 210.
                // Otherwise the loop stops with the last run's results in place.
                if (Math.Abs(Input.BET - Input.GasOutletTemp) > 2.0)
                {
                    Input.BET = (Input.BET + Input.GasOutletTemp) / 2;

                }
                else
                {
                    final_iter = true;
                }

            }
        }





    }


}
