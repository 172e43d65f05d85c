/*
 * Reopens a saved design driven by a given gas flow and recalculates it once. The constructor
 * stores the path, derives the key and calls OpenProject. OpenProject reads the file through
 * ReadOutputDataWG and tests the gas flow value and the key; it then either exits or runs
 * Initialize and shows OutputFormWG. Initialize fills a new InputData from the saved values,
 * builds Steam, Combustion, Gas, a single HRFTB tube bank and an optional EconomiserWG, and
 * applies the saved geometry. It then runs each object once, with no back-end temperature loop.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class ExistPrjFormWG
    {
        HRFTB HRFTB;
        /// <summary>
        /// Stays null unless HeatRecovery is on; every use below is guarded by the same test.
        /// </summary>
        EconomiserWG Econ;
        InputData Input;
        Combustion Comb;
        Steam Stm;
        Water Wtr;
        ReadOutputDataWG RO;
        OutputFormWG OutputPage;

        string FileName;
        /// <summary>
        /// Set to false only just before the process exits on a failed licence check.
        /// </summary>
        public bool ProjectOpened = true;
        int licenceKey;

        /// <summary>
        /// Creating the object reads the file, runs the calculation and shows the output window,
        /// all inside the constructor.
        /// </summary>
        public ExistPrjFormWG(string SelectedFile)
        {
            System.Console.WriteLine("ExistPrjForm() constructor of class ExistPrjForm WG Option");
            FileName = SelectedFile;
            ComputeLicenceKey();
            OpenProject();

        }


        /// <summary>
        /// Same derivation as in ExistPrjForm: a fixed ratio through a tangent and an exponent,
        /// truncated by the int cast, so the value never varies between runs.
        /// </summary>
        void ComputeLicenceKey()
        {
            double numerator = 942160d;
            double denominator = 6.317829e+06;
            double angle = Math.Tan(numerator / denominator);

            licenceKey = (int)Math.Exp(angle);
        }

        public void OpenProject()
        {
            RO = new ReadOutputDataWG(FileName);
            // Opening is allowed when the saved gas flow value is exactly 80000 or the key
            // matches; otherwise the process exits with code 1.
            if (RO.GasFlowValue != 80000 && licenceKey != 282220)
            {
                ProjectOpened = false;
                MessageBox.Show("Temporary Licence Expired - Please Contact Northwind Thermal Engineering", "Program Licence Expired", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
            else
            {
                Initialize();
                OutputPage = new OutputFormWG(Input, HRFTB, Econ, Comb, Stm, Wtr);
                OutputPage.OpenProjectFileName = FileName;
                // Mechanical details come from the saved file, not from the recalculated objects.
                OutputPage.md.GetMechanicalDetails(RO);
                System.Console.WriteLine("Output Form.Show() --- Form Name: " + OutputPage.OpenProjectFileName);
                OutputPage.Show();
            }

        }


        /// <summary>
        /// Input must be complete before Combustion, Gas, HRFTB and EconomiserWG are constructed,
        /// since each takes it. The saved tube sizes are set after construction and before Run, so
        /// the single run uses them.
        /// </summary>
        public void Initialize()
        {
            System.Console.WriteLine("Existing File Open Initialization");
            /* Input  Objects*/
            Input = new InputData();

            Input.Title = RO.Title;
            Input.DesignedBy = RO.DesignedBy;
            Input.CustomerName = RO.CustomerName;
            Input.Units = RO.Units;
            Input.BoilerType = RO.BoilerType;

            Input.GasSource = RO.GasSource;
            Input.GasCompositionType = RO.GasCompositionType;

            Input.StmPressure = RO.StmPressure;
            Input.WaterPressure = RO.WaterPressure;
            Input.WaterInletTemp = RO.WaterInletTemp;
            Input.WaterOutletTemp = RO.WaterOutletTemp;

            Input.GasFlowValue = RO.GasFlowValue;
            Input.GasFlow = RO.GasFlow;
            Input.GasFlowUnitsIndex = RO.GasFlowUnitsIndex;

            Input.GasInletTemp = RO.GasInletTemp;
            Input.GasOutletTemp = RO.GasOutletTemp;
            Input.GasPasses = RO.GasPasses;
            Input.Ferrules = RO.Ferrules;
            Input.FerruleThk = RO.FerruleThk;

            Input.BlowDownLoss = RO.BlowDownLoss;
            Input.HeatRecovery = RO.HeatRecovery;
            Input.BET = RO.BET;
            Input.TwistedTapeHTFactorHRFTB = RO.InputTwistedTapeHTFactorHRFTB;
            Input.TwistedTapeDLFactorHRFTB = RO.InputTwistedTapeDLFactorHRFTB;

            // The same eight saved component values go either to the by-volume fields or to the
            // by-weight fields, depending on whether the trimmed, upper-cased composition type
            // equals ConstVars.wtcomposition.
            if (Input.GasCompositionType.Trim().ToUpper() != ConstVars.wtcomposition)
            {
                Input.WGSO2ByVol = RO.GasSO2;
                Input.WGSO3ByVol = RO.GasSO3;
                Input.WGO2ByVol = RO.GasO2;
                Input.WGN2ByVol = RO.GasN2;
                Input.WGH2OByVol = RO.GasH2O;
                Input.WGCOByVol = RO.GasCO;
                Input.WGCO2ByVol = RO.GasCO2;
                Input.WGH2ByVol = RO.GasH2;

            }
            else
            {
                Input.WGSO2ByWt = RO.GasSO2;
                Input.WGSO3ByWt = RO.GasSO3;
                Input.WGO2ByWt = RO.GasO2;
                Input.WGN2ByWt = RO.GasN2;
                Input.WGH2OByWt = RO.GasH2O;
                Input.WGCOByWt = RO.GasCO;
                Input.WGCO2ByWt = RO.GasCO2;
                Input.WGH2ByWt = RO.GasH2;
            }

            Input.InsideFoulingWG = RO.Ri;
            Input.OutsideFoulingWG = RO.Ro;
            Input.RadiationLoss = RO.RadiationLoss;


            Stm = new Steam();
            // Steam properties are evaluated at the saved steam pressure, or for a water boiler
            // (whose StmPressure is 0) at the water pressure as NewProjectFormWG does, before the
            // Steam object is handed to HRFTB.
            double pressure = Input.BoilerType.ToUpper().Trim() == b.f.윊() ? Input.StmPressure : Input.WaterPressure;
            Stm.Properties(pressure);
            Wtr = new Water();
            HeatTransfer HT = new HeatTransfer();
            HeatTransferEcon HTecon = new HeatTransferEcon(Input);
            Comb = new Combustion(Input);
            Gas gas = new Gas(Comb);
            // The normal density comes from the Gas built on the new Combustion and is copied into
            // the shared Input, so objects constructed afterwards read it there.
            Input.GasNormalDensity = gas.NormalDensity;

            HRFTB = new HRFTB(Input, gas, HT, Stm);
            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {
                Econ = new EconomiserWG(Input, HRFTB, gas, HTecon, Comb, Wtr);
            }

            // Saved counts are cast to int, dropping any fractional part.
            HRFTB.NoOfTubes = (int)RO.NoOfTubes;
            HRFTB.TubeOD = RO.TubeOD;
            HRFTB.TubeLength = RO.TubeLength;
            HRFTB.TubeThk = RO.TubeThk;
            Stm.Properties(pressure);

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
                /* Econ Fin Properties */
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

            // HRFTB runs first because EconomiserWG was built with the HRFTB object; each runs
            // exactly once.
            HRFTB.Run();
            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {
                Econ.Run();
            }

        }



    }


}
