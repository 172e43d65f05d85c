/*
 * Sizes a heat-recovery tube bank and rates it by the effectiveness–NTU method. The constructor
 * fixes pitches, tube size and water-pass layout by economiser type. RunInitial then sizes the
 * duct, finds the actual gas mass velocity, gets the overall coefficient Uo from HeatTransferEcon
 * and picks a row count from the surface needed before rating the bank. Run repeats the rating
 * with duct and rows held. Steps share state through public fields, and Gasdata and WaterData are
 * re-evaluated at different temperatures along the way, so call order matters. Results go to
 * PRINOTRAData.TotalHeatLoad, DraftLoss, PressureDrop and IsSteaming.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class EconomiserWG
    {
        private InputData Input;
        /// <summary>
        /// Shared with the caller: Performance writes its TotalHeatLoad from its HeatLoadPRINOTRA plus
        /// this bank's heat load.
        /// </summary>
        private HRFTB PRINOTRAData;
        private Gas Gasdata;
        /// <summary>
        /// Source of Uo, DraftLossPerRow and PressureDropPerMt; these are read only after one of
        /// its HTC methods has run.
        /// </summary>
        private HeatTransferEcon HTCEcon;
        private Combustion CombData;
        private Water WaterData;
        public double tubeod;
        public double tubethk;
        /// <summary>
        /// Transverse (st) and longitudinal (sl) tube pitches in the same millimetre units as
        /// tubeod, chosen per economiser type in Initialize.
        /// </summary>
        public double st;
        public double sl;
        public double tubeid;
        /// <summary>
        /// Design target used only to size the free gas area in Initialize; GasMassVelocityActual
        /// is what the built geometry gives.
        /// </summary>
        public double GasMassVelocity;
        public double GasMassVelocityActual;
        /// <summary>
        /// Water mass velocities used in Initialize to size tube count: the Up value first, and the
        /// Down value only when that gives 15 tubes or fewer.
        /// </summary>
        public double WaterMassVelocityDown;
        public double WaterMassVelocityUp;
        public double TubeCrossSection;
        public double TubeCrossSectionRequired;
        public double FreeGasArea;
        public double ductwidth;
        public double ductlength;
        public double tubelength;
        public double Height;
        public int nooftubeswide;
        public int NoOfWaterPassesTotal;
        public int noofwaterpassescounter;
        public int noofwaterpassesparallel;
        public int nooftubeswideperpass;
        public int noofrowsdeep;
        public int noofgaspasses = 3;
        public double AvgGasTemp;
        public double FilmTemp;
        public double InsideFouling;
        public double OutsideFouling;
        public double TubeConductivity;
        public double HeatLoad;
        public double HeatingSurfaceArea;
        public double heatingsurfaceareaprovided;
        public double WaterOutletTemp;
        public double WaterOutletTempActual;
        public double PressureDrop;
        public double DraftLoss;
        public double GasInletTemp;
        public double GasOutletTemp;
        public double GasOutletTempActual;
        /// <summary>
        /// Zero means no redesign yet, and Performance then rates heatingsurfaceareaprovided
        /// instead.
        /// </summary>
        public double HSARedesigned = 0;
        public int NoOfGasPasses = 3;
        public double De;
        public double Ree;
        public double HSAPerRow;
        public double U;
        /// <summary>
        /// When true, GetWaterSectionVelocity may clamp the water outlet at saturation; Run clears
        /// it so later passes never clamp.
        /// </summary>
        public bool runinitial = true;
        public double WaterFlow;
        public double SpHeat;
        public int NdApproximate;
        public string pitchtype; public string PitchType { get { return pitchtype; } set { pitchtype = value; } }
        public bool IsSteaming;

        /// <summary>
        /// Stores the shared calculation objects, sets the water flow, then sizes the geometry once
        /// and runs the first full rating.
        /// </summary>
        public EconomiserWG(InputData Input, HRFTB prinotra, Gas gas, HeatTransferEcon HT, Combustion Comb, Water Wat)
        {
            Console.WriteLine("Economiser");

            this.Input = Input;
            PRINOTRAData = prinotra;
            Gasdata = gas;
            HTCEcon = HT;
            CombData = Comb;
            WaterData = Wat;
            InitializePerformance();
            Initialize();
            RunInitial();
        }

        /// <summary>
        /// Full sizing pass. FGA must precede GetGMV, which divides by the free area; HTC must
        /// precede HSACalculated, which needs Uo, HeatLoad and WaterOutletTemp; HSARedesign must
        /// precede Performance so the rated surface matches the row count.
        /// </summary>
        public void RunInitial()
        {
            runinitial = true;
            InitializePerformance();
            GetDuctWidth();
            GetDuctLength();
            FGA();
            GetGMV();
            GasProperties();
            HTC();
            HSACalculated();
            HSARedesign();
            Performance();
            CalcDraftLoss();
            CalcPressureDrop();
            IsItSteaming();
        }

        /// <summary>
        /// Re-rating pass that keeps the duct size and row count already set: duct width, duct
        /// length and HSACalculated are skipped, and only the tubes per pass are recomputed from
        /// the current pass counts.
        /// </summary>
        public void Run()
        {
            Console.WriteLine("***Iteration***");
            runinitial = false;
            InitializePerformance();
            SumUpWaterPasses();
            FGA();
            GetGMV();
            GasProperties();
            HTC();
            HSARedesign();
            Performance();
            CalcDraftLoss();
            CalcPressureDrop();
            IsItSteaming();
        }

        public void Initialize()
        {
            Console.WriteLine("Initialize Economiser");
            Console.WriteLine("Information from Economiser Page");
            Console.WriteLine("Economiser Type: " + Input.EconomiserType.Trim().ToUpper());

            // The type string is trimmed and upper-cased, so matching ignores case and surrounding
            // spaces; any type other than the two fin types takes the bare-tube values.
            if (Input.EconomiserType.Trim().ToUpper() == "CS FIN TUBE")
            {
                st = 108;
                sl = 150;
                GasMassVelocity = 26000;
            }
            else if (Input.EconomiserType.Trim().ToUpper() == "GILLED FIN TUBE")
            {
                st = 152;
                sl = 150;
                GasMassVelocity = 26000;
            }
            else
            {
                st = 85;
                sl = 150;
                GasMassVelocity = 20500;
            }
            TubeConductivity = 38;
            pitchtype = "TRIANGULAR";
            NoOfWaterPassesTotal = 1;//Initialization
            noofwaterpassescounter = 1;//Initialization
            noofwaterpassesparallel = 0;//Initialization
            WaterMassVelocityDown = 2.5e6;
            WaterMassVelocityUp = 1.6e6;
            // A zero fin tube OD falls back to a 50.8 tube.
            if (Input.FinTubeOD.ToString() == "" || Input.FinTubeOD == 0)
            {
                tubeod = 50.8;
            }
            else { tubeod = Input.FinTubeOD; }
            tubethk = 3.66;
            // Bore = OD minus two walls; with 50.8 and 3.66 this is 43.48, giving a bore area of
            // 0.7854 × 43.48² ≈ 1484.8 per tube.
            tubeid = TubeOD - 2.0 * TubeThk;
            TubeCrossSection = 0.7854 * Math.Pow(tubeid, 2);
            Console.WriteLine("Water Flow: " + WaterFlow.ToString());
            TubeCrossSectionRequired = WaterFlow / WaterMassVelocityUp;
            // Tube count rounds up by truncating and adding one: a required 12500 mm² over 1484.8
            // mm² per tube gives 8.42, so 9 tubes.
            nooftubeswide = NoOfTubesWidePerPass = (int)(TubeCrossSectionRequired * 1.0e6 / TubeCrossSection) + 1;
            Console.WriteLine("   No of Tubes Wide: " + nooftubeswide.ToString());
            // A narrow bank is rebuilt as three water passes (two counter, one parallel) sized at
            // the higher Down velocity; the total width is tubes per pass times three, e.g. 6 per
            // pass gives 18.
            if (nooftubeswide <= 15)
            {
                TubeCrossSectionRequired = WaterFlow / WaterMassVelocityDown;
                nooftubeswideperpass = (int)(TubeCrossSectionRequired * 1.0e6 / TubeCrossSection) + 1;
                NoOfWaterPassesTotal = 3;
                noofwaterpassescounter = 2;
                noofwaterpassesparallel = 1;
                nooftubeswide = NoOfTubesWidePerPass * NoOfWaterPassesTotal;
            }
            GetDuctWidth();
            // Target free area from gas flow over the design mass velocity; CalcTubeLength
            // multiplies it by 1e6 to work in mm².
            FreeGasArea = Input.GasFlow / GasMassVelocity;
            CalcTubeLength();
            GetDuctLength();
            Console.WriteLine("No Of Tubes Wide: " + nooftubeswide.ToString() + " Actual: " + NoOfTubesWidePerPass.ToString() + " Free Gas Area: " + FreeGasArea.ToString() + " Width: " + DuctWidth.ToString() + " Length: " + ductlength.ToString() + " Tubelength: " + TubeLength.ToString());
        }
        /// <summary>
        /// Sets the mean gas temperature used for gas properties and the film temperature used for
        /// bare tubes.
        /// </summary>
        public void GasProperties()
        {
            AvgGasTemp = (GasOutletTemp + GasInletTemp) / 2.0;
            // Film temperature averages the mean gas temperature with the water inlet plus 25: gas
            // mean 300 and water inlet 105 give (300 + 130) / 2 = 215.
            FilmTemp = (AvgGasTemp + (2.0 * Input.WaterInletTemp + 50) / 2.0) / 2.0;
            Gasdata.Properties(AvgGasTemp);
        }

        /// <summary>
        /// Builds water-side and gas-side dimensionless groups and passes them to the
        /// HeatTransferEcon method for the tube type, then copies its Uo into U.
        /// </summary>
        public void HTC()
        {
            Console.WriteLine("HTC");
            double InsideV,OutsideV;
            var redensidad = 0.0; var redynvis = 0.0; var Eff = 0.0;
            // Refreshes HeatLoad and WaterOutletTemp first, since the mean water temperature below
            // depends on them.
            this.GetWaterSectionVelocity();
            WaterData.Properties((Input.WaterInletTemp + WaterOutletTemp) / 2.0);
            double aveT_bW = ((Input.WaterInletTemp + WaterOutletTemp) / 2.0);
            // Water Prandtl number from specific heat, viscosity and conductivity, with a 3600
            // factor for the hourly units used throughout.
            Eff = WaterData.SpHeat * WaterData.DynViscosity / WaterData.Conductivity * 3600;
            // Water flow area of one pass: bore area times tubes per pass, in mm²; MassVelW scales
            // by 1e6 to a per-m² mass velocity.
            var densi = 0.7854 * Math.Pow(TubeOD - 2.0 * TubeThk, 2.0) * NoOfTubesWidePerPass;
            double MassVelW = WaterFlow / densi * 1e6;
            // Water Reynolds number on the bore in metres; redensidad then carries the water
            // conductivity.
            redynvis = MassVelW / 3600 * (TubeOD - 2.0 * TubeThk) / 1000.0 / WaterData.DynViscosity;
            redensidad = WaterData.Conductivity;
            Console.WriteLine("Prandtl#@" + Eff.ToString() + ", Re@" + redynvis.ToString() + ", k@" + redensidad.ToString() + ", u@" + WaterData.DynViscosity.ToString()); 


            // Bare tubes take gas properties at the film temperature, finned tubes at the mean gas
            // temperature.
            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
                Gasdata.Properties(FilmTemp);
            else
                Gasdata.Properties(AvgGasTemp);
            // InsideV holds the gas Prandtl number and OutsideV the gas Reynolds number on tube
            // OD, using the actual mass velocity from GetGMV.
            InsideV = Gasdata.SpHeat * Gasdata.DynViscosity / Gasdata.Conductivity * 3600;
            OutsideV = GasMassVelocityActual / 3600 * (TubeOD / 1000) / Gasdata.DynViscosity;
            Console.WriteLine("Re@" + OutsideV.ToString() + ", Prandtl#@" + InsideV.ToString()+ ", Cp@"+ Gasdata.SpHeat.ToString() + ", u@" + Gasdata.DynViscosity.ToString() + ", k@" + Gasdata.Conductivity.ToString() + ", free gsar flow@" + FreeGasArea.ToString() + ", Density@" + Gasdata.Density.ToString());
            // Pitch-to-diameter ratios: with CS fin pitches and a 50.8 OD, RLT = 108 / 50.8 ≈ 2.13
            // and RTL = 150 / 50.8 ≈ 2.95.
            double RLT = St / TubeOD;
            double RTL = Sl / TubeOD;
            Console.WriteLine("   RLT: " + RLT.ToString() + " RTL: " + RTL.ToString());

            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
            {
                HTCEcon.HTC(TubeOD, TubeThk, RLT, RTL, redensidad, redynvis, Eff, InsideFouling, Gasdata.Conductivity, OutsideV, InsideV, OutsideFouling, TubeConductivity, CombData.CO2ByVol / 100, CombData.H2OByVol / 100, AvgGasTemp, aveT_bW, GasMassVelocityActual, Gasdata.Density, WaterData.Density, MassVelW, PitchType, "N");
            }
            else if (Input.EconomiserType.Trim().ToUpper() == "CS FIN TUBE")
            {
               // NdApproximate must be set before HTCFinTube reads it.
               SetAspectRatio();
                HTCEcon.HTCFinTube(TubeOD, TubeThk, RLT, RTL, redensidad, redynvis, Eff, InsideFouling, Gasdata.Conductivity, OutsideV, InsideV, OutsideFouling, TubeConductivity, CombData.CO2ByVol / 100, CombData.H2OByVol / 100,
                    AvgGasTemp, aveT_bW, PitchType, "N", Gasdata.DynViscosity, TubeLength, NoOfTubesWide, Gasdata.SpHeat, Gasdata.Density, NdApproximate, WaterData.Density, MassVelW,
                    GasInletTemp, GasOutletTemp, Input.GasFlow);
            }
            else
            {
                // De must be set before HTCGillTube reads it.
                SetFinRootOD();
                HTCEcon.HTCGillTube(TubeOD, TubeThk, RLT, RTL, redensidad, redynvis, Eff, InsideFouling, Gasdata.Conductivity, OutsideV, InsideV, OutsideFouling, TubeConductivity, CombData.CO2ByVol / 100, CombData.H2OByVol / 100,
                    AvgGasTemp, aveT_bW, PitchType, "N", Gasdata.DynViscosity, TubeLength, NoOfTubesWide, Gasdata.SpHeat, De, GasMassVelocityActual, Gasdata.NormalDensity, WaterData.Density, MassVelW);
            }
            Console.WriteLine(TubeOD.ToString() + "," + TubeThk.ToString() + "," + RLT.ToString() + "," + RTL.ToString() + "," + redensidad.ToString() + "," + redynvis.ToString() + "," + Eff.ToString() + "," + InsideFouling.ToString() + "," + Gasdata.Conductivity.ToString() + "," + OutsideV.ToString() + "," + InsideV.ToString() + "," + Input.OutsideFouling.ToString() + "," + TubeConductivity.ToString() + "," + (CombData.CO2ByVol / 100).ToString() + "," + (CombData.H2OByVol / 100).ToString() + "," + AvgGasTemp.ToString() + ",'LII'p.draft@" + PitchType + ";"+  "N");
           
            // Re-evaluates gas properties at the mean temperature, so steps after this see
            // mean-temperature values even after the bare-tube film-temperature call.
            Gasdata.Properties(AvgGasTemp);
            Console.WriteLine("HTC " + HTCEcon.Uo.ToString());
            U = HTCEcon.Uo;
        }

        /// <summary>
        /// Sets HeatLoad from the gas-side temperature drop and derives WaterOutletTemp from the
        /// water enthalpy rise.
        /// </summary>
        private void GetWaterSectionVelocity()
        {
            HeatLoad = Input.GasFlow * Gasdata.SpHeat * (GasInletTemp - GasOutletTemp);
            Console.WriteLine("Heat Load: " + HeatLoad.ToString() + " Gasflow " + Input.GasFlow.ToString() + ", SpHeat " + Gasdata.SpHeat.ToString() + ", Outlet Temp " + Input.GasOutletTemp.ToString() + ", Rad " + Input.RadiationLoss.ToString());
            WaterData.Properties(Input.WaterInletTemp);
            // Outlet enthalpy is the inlet enthalpy plus the heat load per unit water flow.
            var Enthalpy = HeatLoad / WaterFlow + WaterData.Enthalpy;
            Console.WriteLine("Enthalpy: " + Enthalpy.ToString());
            WaterData.Properties((Input.WaterInletTemp + Enthalpy) / 2.0);
            WaterOutletTemp = Enthalpy / WaterData.SpHeat;
            Console.WriteLine("Water Outlet Temp: " + WaterOutletTemp.ToString() + " Sat: " + Input.SatTemp.ToString());
            // The saturation clamp applies only on the initial run and only when BoilerType is not
            // STEAM.
            if ((Input.StmPressure.ToString() != "" || Input.StmPressure != 0) && Input.BoilerType.ToUpper().Trim() != "STEAM" && runinitial)
            {
                // On reaching saturation, the water outlet is held at SatTemp, the heat load is
                // recomputed from the water side, and the gas outlet temperature is
                // back-calculated from it. Later LMTD and NTU steps then work from this lower
                // duty.
                if (WaterOutletTemp >= Input.SatTemp)
                {
                    WaterOutletTemp = Input.SatTemp;
                    WaterData.Properties((WaterOutletTemp + Input.WaterInletTemp) / 2.0);
                    HeatLoad = WaterFlow * WaterData.SpHeat *
                                   (WaterOutletTemp - Input.WaterInletTemp);
                    GasOutletTemp = GasInletTemp - (HeatLoad / (Input.GasFlow * Gasdata.SpHeat));
                    Console.WriteLine("Water Outlet Temp: " + WaterOutletTemp.ToString() + " Sat: " + Input.SatTemp.ToString());
                }
            }
        }
        /// <summary>
        /// Computes an equivalent diameter De for gilled tubes from the fin root OD, fin height,
        /// thickness and density, and a Reynolds number Ree on it.
        /// </summary>
        private void SetFinRootOD()
        {
            //Gill Tube
            double TA= Math.Pow(Input.FinRootOD + 2.0 * Input.FinHeight, 2.0) - Math.Pow(Input.FinRootOD, 2.0);
            double TB = Math.Pow(Input.FinRootOD, 2.0);
            // With root 50, height 20, density 200 per metre and thickness 1: TA = 90² − 50² =
            // 5600, 0.2 × 1 × 5600 + 2500 = 3620, so De ≈ 60.2.
            De = Math.Pow(Input.FinDensity / 1000 * Input.FinThk * TA + TB, 0.5);
            Ree = GasMassVelocityActual / 3600 * (De / 1000) / Gasdata.DynViscosity;
            Console.WriteLine("FinRootOD is: "+ De.ToString() + ", Ree is: " + Ree.ToString());
        }
        /// <summary>
        /// Estimates NdApproximate for CS fin tubes: surface needed over surface per row, rounded
        /// up by truncating and adding one.
        /// </summary>
        private void SetAspectRatio()
        {
            double delta_t1 = GasInletTemp - WaterOutletTemp;
            double delta_t2 = GasOutletTemp - Input.WaterInletTemp;
            // Zero temperature differences become 0.01 and equal ones are nudged apart, so the
            // logarithm below is defined and non-zero.
            if (delta_t1 == 0) { delta_t1 = 0.01; }
            if (delta_t2 == 0) { delta_t2 = 0.01; }
            if (delta_t1 == delta_t2) { delta_t1 = 1.0001 * delta_t2; }
            double LMTD = (delta_t1 - delta_t2) / Math.Log(delta_t1 / delta_t2);
            // Uses a fixed 40 where HSACalculated uses Uo: a required 500 against 60 per row gives
            // 8.33, so 9.
            var TA = (HeatLoad / 40.0) / LMTD;
            var TB = Input.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide;
            NdApproximate = (int)(TA / TB) + 1;
            Console.WriteLine("Surfaces needed: " + TA.ToString() + " Per Fin Unit " + TB.ToString() + " N " + NdApproximate.ToString());
        }
        /// <summary>
        /// Finds the surface needed from Q / (Uo × LMTD) and converts it to whole rows, then, for
        /// non-heat-recovery duty, adds rows until the rated gas outlet comes within 2 degrees of
        /// BET.
        /// </summary>
        public void HSACalculated()
        {
            int redesign = 0, rowsAdded = 0, dj = 0;
            Gasdata.Properties(AvgGasTemp);
            double delta_t1 = GasInletTemp - WaterOutletTemp;
            double delta_t2 = GasOutletTemp- Input.WaterInletTemp;
            if (delta_t1 == 0) { delta_t1 = 0.01; }
            if (delta_t2 == 0) { delta_t2 = 0.01; }
            if (delta_t1 == delta_t2) { delta_t1 = 1.0001 * delta_t2; }
            // Log-mean difference for counterflow ends: differences 250 and 75 give 175 /
            // ln(3.333) ≈ 145.3.
            double LMTD = (delta_t1 - delta_t2) / Math.Log(delta_t1 / delta_t2);
            HeatingSurfaceArea =
                HeatLoad / HTCEcon.Uo / LMTD;

                // Bare-tube surface per row is πD times the tube length plus π·Sl/2, over the
                // tubes wide, divided by 1e6; finned rows use the fin unit area per metre of tube.
                if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
                     HSAPerRow = 3.1416 * TubeOD * (TubeLength + 3.1416 * Sl / 2.0) * NoOfTubesWide / 1000000.0;
                else
                    HSAPerRow = Input.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide;
                // Rows round up by truncating and adding one, so the surface provided never falls
                // below the surface calculated.
                noofrowsdeep = (int)(HeatingSurfaceArea / HSAPerRow) + 1;
                Height = noofrowsdeep * Sl;
                heatingsurfaceareaprovided = HSAPerRow * noofrowsdeep;

            Console.WriteLine("Heat Load: " + HeatLoad.ToString() +", " + HTCEcon.Uo.ToString() +", " + LMTD.ToString());
                Console.WriteLine("LMTD " + LMTD.ToString() + " Heating Surface Area Needed: " + HeatingSurfaceArea.ToString() + ", SurfaceArea per Row: " + HSAPerRow.ToString());
            Console.WriteLine("Heating Surface Area Needed " + HeatingSurfaceArea.ToString() + " No Of Rows Deep: " + noofrowsdeep.ToString() + " Water O/L: " + WaterOutletTemp.ToString());


            // This search runs only when HeatRecovery is N and the water outlet is below
            // saturation.
            if (Input.HeatRecovery.ToUpper().Trim() == "N" && WaterOutletTemp < Input.SatTemp)
            {
                Console.WriteLine("Heat Recovery Boiler No - Economiser is not a steaming economiser");
                Console.WriteLine("Gas Outlet Temp: " + GasOutletTempActual.ToString() + " BET @: " + Input.BET.ToString() + ", Rows: " + noofrowsdeep.ToString());
                Console.WriteLine("Water Outlet Temp: " + WaterOutletTemp.ToString() + " Sat: " + Input.SatTemp.ToString());
                    // The initial rows are rated first; then each pass adds a row, resizes the
                    // surface and re-rates. It stops once the gas outlet is at or below BET + 2
                    // (182 for a BET of 180) or after 100 rows.
                    HSARedesign();
                    Performance();
                    while (!(GasOutletTempActual <= (Input.BET + 2.0) || rowsAdded >= 100))
                    {
                        noofrowsdeep = noofrowsdeep + 1;
                        HSARedesign();
                        Performance();
                        redesign = 1;
                        rowsAdded = rowsAdded + 1;
                        Console.WriteLine("Gas Outlet Temp: " + GasOutletTempActual.ToString() + " BET @: " + Input.BET.ToString() + ", Rows: " + noofrowsdeep.ToString());
                    }

                if (redesign != 1)
                {
                    while (!(GasOutletTempActual >= (Input.BET - 2.0) || dj >= 100) && noofrowsdeep > 1)
                    {
                        noofrowsdeep = noofrowsdeep - 1;
                        HSARedesign();
                        Performance();
                        redesign = 2;
                        dj = dj - 1;
                        Console.WriteLine("Gas Outlet Temp: " + GasOutletTempActual.ToString() + " BET @: " + Input.BET.ToString() + ", Rows: " + noofrowsdeep.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Sets HSARedesigned to surface per row times the current row count, using the same
        /// per-row formulas as HSACalculated.
        /// </summary>
        public void HSARedesign()
        {
            double SAPR;

            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
                SAPR = 3.1416 * TubeOD * (TubeLength + 3.1416 * Sl / 2.0) * NoOfTubesWide / 1000000.0;
            else
                SAPR = Input.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide;
            HSARedesigned = SAPR * NoOfRowsDeep;
            Console.WriteLine("SAPR: " + TubeOD.ToString() + ", " + TubeLength.ToString() + ", " + NoOfTubesWide.ToString() + ", " + SAPR.ToString() + ", " + NoOfRowsDeep.ToString());
            Console.WriteLine("HSA-Redesigned: " + HSARedesigned.ToString() + " " + heatingsurfaceareaprovided.ToString());
        }
        /// <summary>
        /// Resets the temperature ends for a new pass: gas enters at Input.GasOutletTemp and is
        /// targeted to leave at BET.
        /// </summary>
        private void InitializePerformance()
        {
            GasInletTemp = Input.GasOutletTemp;
            Console.WriteLine("Heat Recovery: " + Input.HeatRecovery);
            GasOutletTemp = Input.BET;
            Console.WriteLine("GasInletTemp: " + GasInletTemp.ToString() + ", GasOutletTemp: " + GasOutletTemp.ToString());
            // Water flow includes blowdown: 20000 with a BlowDownLoss of 2 gives 20400.
            WaterFlow = Input.WaterFlow * (1 + Input.BlowDownLoss / 100);
        }
        /// <summary>
        /// Rates the bank by effectiveness–NTU and sets the actual outlet temperatures and heat
        /// load.
        /// </summary>
        public void Performance()
        {
            double NTU, R, TA;
            if (HSARedesigned == 0) { TA = heatingsurfaceareaprovided; }
            else { TA = HSARedesigned; }
            // NTU = Uo·A over the gas heat capacity rate, and R = gas capacity rate over water
            // capacity rate.
            NTU = HTCEcon.Uo * TA / (Input.GasFlow * Gasdata.SpHeat);
            R = Input.GasFlow * Gasdata.SpHeat / (WaterFlow * WaterData.SpHeat);
            double MTA = NTU * (1 - R);
            double PTA = NTU * (1 + R);
             // Epsm is the counterflow effectiveness and Epsp the parallel-flow one; an R of
             // exactly 1 makes the numerator and denominator of Epsm both zero.
             double Epsm = (Math.Exp(MTA) - 1) / (Math.Exp(MTA) - R);
             double Epsp = (1 - Math.Exp(-PTA)) / (1 + R);

            // Pass-weighted effectiveness: two counter passes and one parallel pass give (2·Epsm +
            // Epsp) / 3.
            double FF = (Epsm * NoOfWaterPassesCounter + Epsp * NoOfWaterPassesParallel) / NoOfWaterPassesTotal;
            // Gas 400 in, water 105 in and an effectiveness of 0.7 give 400 − 295 × 0.7 = 193.5
            // out.
            GasOutletTempActual = GasInletTemp - (GasInletTemp - Input.WaterInletTemp) * FF;
            WaterOutletTempActual = Input.WaterInletTemp + R * (GasInletTemp - GasOutletTempActual);
            // The heat load is reduced by RadiationLoss percent before it is added into the shared
            // total.
            HeatLoad =
                Input.GasFlow * Gasdata.SpHeat * (GasInletTemp - GasOutletTempActual) * (100.0 - Input.RadiationLoss) /
                100.0;
            PRINOTRAData.TotalHeatLoad = PRINOTRAData.HeatLoadPRINOTRA + HeatLoad;
            SpHeat = Gasdata.SpHeat;
            Console.WriteLine("NTU: " + NTU.ToString() + " " + TA.ToString() + " " + Epsm.ToString() + " " + Epsp.ToString() + " " + FF.ToString());
            Console.WriteLine("Actual Tg: " + GasOutletTempActual.ToString() + " Wg: " + WaterOutletTempActual.ToString());
        }
        /// <summary>
        /// Multiplies the per-row draft loss by the row count and by 25.4 to give the mmWC figure.
        /// </summary>
        private void CalcDraftLoss()
        {
            Console.WriteLine("DraftLosPerRow: " + HTCEcon.DraftLossPerRow.ToString());
            DraftLoss = HTCEcon.DraftLossPerRow * NoOfRowsDeep * 25.4;//mmWC
            Console.WriteLine("Draft Loss: " + DraftLoss.ToString());
        }
        /// <summary>
        /// Per-metre pressure drop times water path length: each row adds tube length + 1.57·Sl +
        /// 5·(OD − thk). For 2000, 150, 50.8 and 3.66 that is about 2.471 m per row, times rows and
        /// water passes.
        /// </summary>
        private void CalcPressureDrop()
        {
            Console.WriteLine("Pressure drop per Mt: " + HTCEcon.PressureDropPerMt.ToString());
            PressureDrop = HTCEcon.PressureDropPerMt * 
                ( TubeLength + 1.57 * Sl + 5 * (TubeOD - TubeThk ) ) / 1000.0 * NoOfRowsDeep * NoOfWaterPassesTotal;
            Console.WriteLine("Pressure Drop: " + PressureDrop.ToString() + " " + NoOfWaterPassesTotal.ToString() + " " + NoOfRowsDeep.ToString());
        }
       
        /// <summary>
        /// Recomputes free gas area from the built geometry in mm²: duct face minus tube
        /// projection, minus fin projection for finned types. GetGMV depends on this area being in
        /// mm².
        /// </summary>
        public void FGA()
        {
            Console.WriteLine("Free Gas Area Pre: " + FreeGasArea.ToString());
            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
            {
                FreeGasArea = DuctWidth * DuctLength - TubeOD * TubeLength * NoOfTubesWide;
            }
            else if (Input.EconomiserType.Trim().ToUpper() == "CS FIN TUBE")
            {
                FreeGasArea = DuctWidth * DuctLength - TubeOD * TubeLength * NoOfTubesWide - 2.0 * (Input.FinDensity / 1000) * Input.FinThk * Input.FinHeight * TubeLength * NoOfTubesWide;
            }
            else
            {
                // Gilled tubes use the fin root OD for the tube projection instead of the tube OD.
                FreeGasArea = DuctWidth * DuctLength - (Input.FinRootOD * TubeLength * NoOfTubesWide ) - 2.0 * (Input.FinDensity / 1000) * Input.FinThk * Input.FinHeight * TubeLength * NoOfTubesWide;
            }
            Console.WriteLine("Free Gas Area: Dw: " + DuctWidth.ToString() + " L: " + DuctLength.ToString() + " to: " + TubeOD.ToString() + " T/L: " + TubeLength.ToString() + " Sl: " + Sl.ToString() + " N: " + NoOfTubesWide.ToString() + " fd: " + Input.FinDensity.ToString() + ", " + Input.FinThk.ToString() + ", " + Input.FinHeight.ToString() + " " + NoOfTubesWide.ToString());
            Console.WriteLine("FreeGasArea Economiser: " + FreeGasArea.ToString());
        }

        /// <summary>
        /// Same pass totals as GetDuctWidth without resizing the duct; the integer division
        /// truncates, e.g. 19 tubes over 3 passes gives 6 per pass.
        /// </summary>
        private void SumUpWaterPasses()
        {
            NoOfWaterPassesTotal = NoOfWaterPassesCounter + NoOfWaterPassesParallel;
            NoOfTubesWidePerPass = NoOfTubesWide / NoOfWaterPassesTotal;
        }
        public void GetDuctWidth()
        {
            NoOfWaterPassesTotal = NoOfWaterPassesCounter + NoOfWaterPassesParallel;
            NoOfTubesWidePerPass = NoOfTubesWide / NoOfWaterPassesTotal;
            // Width = pitches within each pass, plus a gap of St + 20 between passes, plus half a
            // pitch at each wall. For St 108, 6 per pass and 3 passes: 1620 + 256 + 108 = 1984.
            ductwidth = st * (NoOfTubesWidePerPass - 1) * NoOfWaterPassesTotal + (NoOfWaterPassesTotal - 1) * (St + 20.0) + 2.0 * (St / 2.0);
            Console.WriteLine("Duct Width: " + DuctWidth.ToString());
        }

        private void CalcTubeLength()
        {
            Console.WriteLine("Calc Tube length");
            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
            {
                // Bare tubes remove a duct-wide strip two longitudinal pitches deep from the
                // target area, matching the 2·Sl GetDuctLength adds. The width left open between
                // tubes must be positive for a positive tube length.
                tubelength = (FreeGasArea * 1.0e6 - DuctWidth * 2.0 * Sl) / (DuctWidth - TubeOD * NoOfTubesWide);
            }
            else if (Input.EconomiserType.Trim().ToUpper() == "CS FIN TUBE")
            {
                // Tube length is the target free area in mm² over the open width per unit length,
                // after tube and fin projections are taken out.
                tubelength = FreeGasArea * 1.0e6 / (DuctWidth - TubeOD * NoOfTubesWide - 2 * (Input.FinDensity / 1000 * Input.FinThk * Input.FinHeight * NoOfTubesWide));
            }
            else
            {
                tubelength = FreeGasArea * 1.0e6 / (DuctWidth - Input.FinRootOD * NoOfTubesWide - 2.0 * (Input.FinDensity / 1000) * Input.FinThk * Input.FinHeight * NoOfTubesWide);
            }
            Console.WriteLine("Tube length: " + tubelength.ToString() + ", " + FreeGasArea.ToString() + ", " + DuctWidth.ToString() + ", " + Sl.ToString() + ", " + TubeOD.ToString() + ", " + NoOfTubesWide.ToString() + ", " + NoOfTubesWide.ToString() + ", " + Input.FinDensity.ToString() + ", " + Input.FinThk.ToString() + ", " + Input.FinHeight.ToString());
        }
        /// <summary>
        /// Bare-tube ducts add two longitudinal pitches to the tube length; finned ducts equal it.
        /// </summary>
        public void GetDuctLength()
        {
            if (Input.EconomiserType.Trim().ToUpper() == "BARE TUBE")
            {
                ductlength = TubeLength + Sl + 2 * (Sl / 2);

            }
            else
            {
                ductlength = TubeLength ;
            }
        }
        public void GetGMV()
        {
            // Actual gas mass velocity, scaled by 1e6 because FGA leaves the free area in mm².
            GasMassVelocityActual = Input.GasFlow / FreeGasArea * 1.0e6;
            Console.WriteLine("GasMassVelocity: " + GasMassVelocityActual.ToString() + ", for " + GasMassVelocity.ToString());
        }

        /// <summary>
        /// Flags steaming when the rated water outlet exceeds saturation; it is cleared on every
        /// call.
        /// </summary>
        private void IsItSteaming()
        {
            IsSteaming = false;
            if (Input.StmPressure.ToString() != "" || Input.StmPressure != 0)
            {
                if (WaterOutletTempActual > Input.SatTemp)
                {
                    IsSteaming = true;
                }
            }
        }

        //ACCESSORS
        public double TubeOD
        {
            get { return tubeod; }
            set { tubeod = value; }
        }
        public double TubeThk
        {
            get { return tubethk; }
            set { tubethk = value; }
        }
        public double TubeLength
        {
            get { return tubelength; }
            set { tubelength = value; }
        }
        public double Sl
        {
            get { return sl; }
            set { sl = value; }
        }
        public double St
        {
            get { return st; }
            set { st = value; }
        }
        public double DuctWidth
        {
            get { return ductwidth; }
            set { ductwidth = value; }
        }
        public double DuctLength
        {
            get { return ductlength; }
            set { ductlength = value; }
        }
        public int NoOfTubesWide
        {
            get { return nooftubeswide; }
            set { nooftubeswide = value; }
        }
        public int NoOfRowsDeep
        {
            get { return noofrowsdeep; }
            set { noofrowsdeep = value; }
        }
        public int NoOfWaterPassesCounter
        {
            get { return noofwaterpassescounter; }
            set { noofwaterpassescounter = value; }
        }
        public int NoOfWaterPassesParallel
        {
            get { return noofwaterpassesparallel; }
            set { noofwaterpassesparallel = value; }
        }
        public int NoOfTubesWidePerPass
        {
            get { return nooftubeswideperpass; }
            set { nooftubeswideperpass = value; }
        }
        public double HeatingSurfaceAreaProvided
        { get { return heatingsurfaceareaprovided; } set { heatingsurfaceareaprovided = value; } }
    }

    public class Mode
    {
        /// <summary>
        /// Always false; it is read-only and has no setter.
        /// </summary>
        public static bool Demo => false;
    }
}
