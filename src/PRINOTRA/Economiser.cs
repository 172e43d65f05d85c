/*
 * Sizes and rates a tube-bank economiser from the gas and water conditions held in the shared
 * HeatLoad, InputData, Gas, Water and Combustion objects, and asks HeatTransferEcon for the
 * overall coefficient and the per-row and per-metre losses. The constructor runs Initialize, which
 * picks pitches, tube size, water passes, duct width and tube length, and then RunInitial, which
 * runs the full chain. That chain goes: gas temperatures, free gas area, actual gas mass velocity,
 * properties, coefficient, surface and rows, effectiveness-based outlet temperatures, draft loss,
 * pressure drop and the steaming check. Run repeats the chain but keeps the duct size, tube length
 * and row count already set. Performance writes the achieved gas outlet temperature back into
 * InputData.GasOutletTemp, and LoadGasConditions reads that same field as the gas inlet on the
 * next run.
 */
using System;

namespace PRINOTRA
{
    public class Economiser
    {
        /// <summary>
        /// These collaborators are shared objects. Their Properties calls overwrite their own
        /// fields, so every read of SpHeat, Density and similar values returns whatever temperature
        /// was last loaded.
        /// </summary>
        HeatLoad heatLoadData;
        InputData inputData;
        Gas gasData;
        HeatTransferEcon heatTransfer;
        Combustion combustion;
        Water waterData;


        /// <summary>
        /// By the code, st spaces tubes across the duct width (GetDuctWidth), and sl spaces rows
        /// along the gas path (Height = rows × sl) and sets the bend allowance in bare-tube area
        /// and pressure-drop length; both are in mm.
        /// </summary>
        public double st;//long.pitch		mm
        public double sl;//tran.pitch		mm
        public double tubeid;
        public double tubeod, tubethk;
        /// <summary>
        /// This is the design target used only to size FreeGasArea in Initialize; GetGMV derives
        /// GasMassVelocityActual from the built geometry instead.
        /// </summary>
        public double GasMassVelocity;
        public double GasMassVelocityActual;
        /// <summary>
        /// WaterMassVelocityUp gives the first tube-count estimate; WaterMassVelocityDown replaces
        /// it when that estimate is 15 tubes or fewer.
        /// </summary>
        public double WaterMassVelocityDown;
        public double WaterMassVelocityUp;
        /// <summary>
        /// TubeCrossSection is in mm², while TubeCrossSectionRequired is in m², hence the
        /// ×1,000,000 where they meet.
        /// </summary>
        public double TubeCrossSection;
        public double TubeCrossSectionRequired;
        public double FreeGasArea;
        public double ductwidth, ductlength;
        public double tubelength;
        public double Height;

        /// <summary>
        /// nooftubeswide counts tubes across all water passes; the per-pass count is always derived
        /// from it by integer division.
        /// </summary>
        public int nooftubeswide;
        /// <summary>
        /// The total is recomputed as counter + parallel passes before each use, and Performance
        /// weights the counterflow and parallel-flow effectiveness by those two counts.
        /// </summary>
        public int NoOfWaterPassesTotal;
        public int noofwaterpassescounter;
        public int noofwaterpassesparallel;
        public int nooftubeswideperpass;
        public int noofrowsdeep;

        public double AvgGasTemp;
        public double FilmTemp;
        public int noofgaspasses = 1;

        public double InsideFouling, OutsideFouling;

        public double TubeConductivity;

        public double HeatLoad;
        public double HeatingSurfaceArea;
        /// <summary>
        /// While this is zero, Performance uses heatingsurfaceareaprovided; once HSARedesign runs
        /// it holds rows × area per row and takes precedence.
        /// </summary>
        public double HSARedesigned = 0.0;
        public int NoOfGasPasses = 1;
        public double heatingsurfaceareaprovided;
        public double WaterOutletTemp, WaterOutletTempActual;
        public double PressureDrop;
        public double DraftLoss;
        public double GasInletTemp, GasOutletTemp, GasOutletTempActual;
        public double SpHeat;
        public double De, Ree;
        public double HSAPerRow;
        public string pitchtype;
        public double U;
        /// <summary>
        /// NdApproximate is a row estimate from HF_GT_Data_Availability, passed only to HTCFinTube.
        /// </summary>
        public int NdApproximate;
        public bool IsSteaming;
        /// <summary>
        /// True only during RunInitial; Evaluate_Tf clamps the water outlet at saturation only
        /// while it is set.
        /// </summary>
        public bool runinitial = true;

        /// <summary>
        /// Construction performs a complete design, so all six collaborators must already hold
        /// valid inputs. EconomiserType and FuelType must be non-null, because they are trimmed
        /// without checks.
        /// </summary>
        public Economiser(HeatLoad HL, InputData Input, Gas gas, HeatTransferEcon HT, Combustion Comb, Water Wat)
        {
            Console.WriteLine("Economiser.Constructor");

            heatLoadData = HL;
            inputData = Input;
            gasData = gas;
            heatTransfer = HT;
            combustion = Comb;
            waterData = Wat;
            Initialize();
            RunInitial();
        }

        /// <summary>
        /// The order matters. Duct width and length must exist before FGA, FGA before GetGMV, and
        /// GetGMV before HTC, which needs GasMassVelocityActual. HSACalculated needs
        /// heatTransfer.Uo from HTC and sets the rows. Draft loss and pressure drop multiply
        /// HeatTransferEcon's per-row and per-metre results by those final rows.
        /// </summary>
        public void RunInitial()
        {
            runinitial = true;
            LoadGasConditions();
            GetDuctWidth();
            GetDuctLength();
            FGA();
            GetGMV();
            GasProperties();
            HTC();
            HSACalculated();
            HSARedesign();
            Performance();
            Calc_DraftLoss();
            Calc_PressureDrop();
            CheckSaturationCondition();
        }

        /// <summary>
        /// Run only re-rates: DuctWidth, DuctLength, TubeLength and NoOfRowsDeep keep their current
        /// values, including any set through the properties. Only the per-pass tube count is
        /// refreshed from NoOfTubesWide.
        /// </summary>
        public void Run()
        {
            Console.WriteLine("Economiser.Run");
            runinitial = false;
            LoadGasConditions();
            CalclateNoOfTubesWidePerPass();
            FGA();
            GetGMV();
            GasProperties();
            HTC();
            HSARedesign();
            Performance();
            Calc_DraftLoss();
            Calc_PressureDrop();
            CheckSaturationCondition();
        }

        public void Initialize()
        {
            Console.WriteLine("Economiser.Initilize");
            Console.WriteLine("EconomiserType: " + inputData.EconomiserType.Trim().ToUpper());

            // FUSION and DOWNSTREAM fix only the pitches and target mass velocity here; their tube
            // OD comes from FinTubeOD further down.
            if (inputData.EconomiserType.Trim().ToUpper() == b.f.윙())
            {
                //Fixed for fusion-welded tubes  
                st = 108;
                sl = 150;
                GasMassVelocity = 26000.0;
            }
            else if (inputData.EconomiserType.Trim().ToUpper() == "DOWNSTREAM")
            {
                //Fixed for downstream-heat-exchanger tubes 
                st = 152;
                sl = 150;
                GasMassVelocity = 26000.0;
            }
            else
            {
                //Dependent on capacity
                //Parallel or Series may not affect the tube dimension (larger dia for larger capacity)
                GasMassVelocity = 20500.0;
                // Every other type, BARE included, is sized by water flow. For example, WaterFlow
                // 8000 falls in the middle band and gets a 44.5 mm OD, st 75, sl 135 and a target
                // of 15000.
                if (heatLoadData.WaterFlow > 10000.0)
                {
                    //Large Capacity
                    tubeod = 50.8; //mm
                    st = 85;
                    sl = 150;
                    GasMassVelocity = 20500.0;
                }
                else if (heatLoadData.WaterFlow > 5000.0)
                {
                    //Medium Capacity
                    tubeod = 44.5; //mm
                    st = 75;
                    sl = 135;
                    GasMassVelocity = 15000.0;
                }
                else
                {
                    //Small Capacity
                    tubeod = 38.1; //mm
                    st = 65;
                    sl = 115;
                    GasMassVelocity = 12000.0;
                }
            }

            TubeConductivity = 38.0;

            pitchtype = "Staggered";

            NoOfWaterPassesTotal = 1;
            noofwaterpassescounter = 1;
            noofwaterpassesparallel = 0;

            WaterMassVelocityDown = 2500000.0;
            WaterMassVelocityUp = 1600000.0;

            if (inputData.FinTubeOD.ToString() == "" || inputData.FinTubeOD == 0)
            {
                //Is filled with Optimal value
            }
            else
            {
                tubeod = inputData.FinTubeOD;
            }

            tubethk = 3.66;
            // With OD 50.8 and wall 3.66 the bore is 50.8 − 7.32 = 43.48 mm, and 0.7854·43.48² ≈
            // 1484.8 mm² of flow area per tube.
            tubeid = TubeOD - 2.0 * TubeThk;
            TubeCrossSection = 0.7854 * (Math.Pow(tubeid, 2));//in mm2	 
            TubeCrossSectionRequired = heatLoadData.WaterFlow / WaterMassVelocityUp;//converting water flow from KG/hr to mm2
            // The +1 always rounds up, even on exact division. For example, WaterFlow 12000 gives
            // 12000/1.6e6 = 0.0075 m² = 7500 mm², and 7500/1484.8 = 5.05, so 6 tubes.
            nooftubeswide = nooftubeswideperpass = (int)((TubeCrossSectionRequired * 1000000.0) / TubeCrossSection) + 1;
            Console.WriteLine("Approx.No.Of.Tubes.Wide: " + nooftubeswide.ToString());

            // Small banks switch to three passes, two counted as counterflow and one as parallel.
            // With the numbers above, 12000/2.5e6 = 4800 mm² gives 3.23, so 4 tubes per pass and
            // 12 tubes wide.
            if (nooftubeswide <= 15)
            {
                TubeCrossSectionRequired = heatLoadData.WaterFlow / WaterMassVelocityDown;//converting water flow from KG/hr to mm2
                nooftubeswideperpass = (int)((TubeCrossSectionRequired * 1000000.0) / TubeCrossSection) + 1;
                NoOfWaterPassesTotal = 3;//3 passes
                noofwaterpassescounter = 2;
                noofwaterpassesparallel = 1;//3 passes
                nooftubeswide = NoOfTubesWidePerPass * NoOfWaterPassesTotal;
            }

            GetDuctWidth();
            // FreeGasArea is in m² here, but FGA later recomputes it in mm².
            FreeGasArea = (heatLoadData.GasFlow / GasMassVelocity); //in Meter 

            tubelength = ((FreeGasArea * 1000000.0) - (DuctWidth * (Sl + 80.0)) + (TubeOD * Sl * NoOfTubesWide)) / (DuctWidth - (TubeOD * (NoOfTubesWide)));//in mm
            // AutoCalculateTubelength overwrites tubelength with the type-specific solution of the
            // free-area equation. GetDuctLength must follow, because duct length is built from
            // tube length.
            AutoCalculateTubelength();
            GetDuctLength();

            Console.WriteLine("Nooftubeswide: " + nooftubeswide.ToString() + " Noofpassesw/outterms: " + NoOfTubesWidePerPass.ToString() + " FreeGasArea: " + FreeGasArea.ToString() +
                " DuctWidth: " + DuctWidth.ToString() + " DuctLength: " + ductlength.ToString() + " TubeLength: " + TubeLength.ToString());

            // The match is case-sensitive after Trim; any fuel other than the oil or gas value
            // gets the third pair.
            if (inputData.FuelType.Trim().Equals(b.f.웽()))
            {
                InsideFouling = 0.0002;
                OutsideFouling = 0.006;
            }
            else if (inputData.FuelType.Trim().Equals(HeaderStrings.s_45()))
            {
                InsideFouling = 0.0002;
                OutsideFouling = 0.001;
            }
            else //incase of coal ,other materials
            {
                InsideFouling = 0.0003;
                OutsideFouling = 0.004;
            }
        }

        public void GasProperties()//Getting Gas properties
        {
            // FilmTemp averages the mean gas temperature with WaterInletTemp + 25. For example,
            // gas at 300/150 and water in at 105 give (225 + 130)/2 = 177.5.
            AvgGasTemp = (GasOutletTemp + GasInletTemp) / 2.0;
            FilmTemp = ((AvgGasTemp) + ((2.0 * inputData.WaterInletTemp) + 50.0) / 2.0) / 2.0;
            gasData.Properties(AvgGasTemp);
        }

        public void HTC()//Outer Heat Transfer Coeff
        {
            Console.WriteLine("Economiser.HTC");

            double GasPrandtl, GasReynolds;
            double WaterPrandtl;
            double waterreynoldsnumber = 0.0;
            double waterprandtlnumber = 0.0;
            double waterconductivity = 0.0;

            // Evaluate_Tf must run first, because it sets HeatLoad and WaterOutletTemp, and the
            // mean water temperature below depends on that outlet.
            Evaluate_Tf();

            waterData.Properties((inputData.WaterInletTemp + WaterOutletTemp) / 2.0);//Avg. water properties
            double WaterFilmTemp = ((inputData.WaterInletTemp + WaterOutletTemp) / 2.0);

            WaterPrandtl = waterData.SpHeat * waterData.DynViscosity / waterData.Conductivity * 3600.0;

            // Water flows through one pass's tubes at a time, so the flow area uses the per-pass
            // count. The ×1,000,000 turns flow per mm² into flow per m², and /3600 turns the
            // hourly rate into a per-second one for Reynolds.
            double min_freeflowarea = (0.7854 * Math.Pow(TubeOD - 2.0 * TubeThk, 2)) * NoOfTubesWidePerPass;
            double WaterMassVel = ((heatLoadData.WaterFlow / min_freeflowarea) * 1000000.0);
            waterreynoldsnumber = (((WaterMassVel) / 3600.0) * ((TubeOD - 2.0 * TubeThk) / 1000.0) / (waterData.DynViscosity));
            waterconductivity = waterData.Conductivity;
            Console.WriteLine("WaterPrandtl: " + WaterPrandtl.ToString() + " WaterReynolds: " + waterreynoldsnumber.ToString() + " WaterConductivity: " + waterconductivity.ToString() + " DynViscosity: " + waterData.DynViscosity.ToString());

            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                gasData.Properties(FilmTemp);
            }
            else
            {
                gasData.Properties(AvgGasTemp);
            }
            GasPrandtl = gasData.SpHeat * gasData.DynViscosity / gasData.Conductivity * 3600.0;
            GasReynolds = GasMassVelocityActual / 3600.0 * (TubeOD / 1000.0) / gasData.DynViscosity;
            Console.WriteLine("GasReynolds: " + GasReynolds.ToString() + " Gas Prandtl: " + GasPrandtl.ToString() + " Gas Sp.Heat: " + gasData.SpHeat.ToString() + " Dyn.Visco: " + gasData.DynViscosity.ToString() + " Conductivity: " + gasData.Conductivity.ToString() + " Free Gas Area: " + FreeGasArea.ToString() + " Gas_Density: " + gasData.Density.ToString());

            double St1, Sl1;

            // Pitches become multiples of the OD, e.g. 85/50.8 = 1.673 and 150/50.8 = 2.953.
            St1 = St / TubeOD;//dimensionless number
            Sl1 = Sl / TubeOD;//dimensionless number
            Console.WriteLine("Dimensionless_Tube_Tube_Spacing: " + St1.ToString() + " Sl: " + Sl1.ToString());

            // BARE goes to HTC, FUSION to HTCFinTube after estimating rows, and every other type
            // to HTCGillTube after computing the equivalent diameter De.
            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                heatTransfer.HTC(TubeOD, TubeThk, St1, Sl1, waterconductivity, waterreynoldsnumber,
                    WaterPrandtl, InsideFouling, gasData.Conductivity, GasReynolds, GasPrandtl, OutsideFouling,
                    TubeConductivity, ((combustion.CO2ByVol / 100.0)), ((combustion.H2OByVol / 100.0)),
                    AvgGasTemp, WaterFilmTemp, GasMassVelocityActual, gasData.Density, waterData.Density, WaterMassVel, PitchType, "Economiser"
                    );
            }
            else if (inputData.EconomiserType.ToUpper().Trim() == b.f.윙())
            {
                HF_GT_Data_Availability();

                heatTransfer.HTCFinTube(TubeOD, TubeThk, St1, Sl1, waterconductivity, waterreynoldsnumber,
                    WaterPrandtl, InsideFouling, gasData.Conductivity, GasReynolds, GasPrandtl, OutsideFouling,
                    TubeConductivity, ((combustion.CO2ByVol / 100.0)), ((combustion.H2OByVol / 100.0)),
                    AvgGasTemp, WaterFilmTemp, PitchType, "Economiser", gasData.DynViscosity, TubeLength, NoOfTubesWide,
                    gasData.SpHeat, gasData.Density, NdApproximate, waterData.Density, WaterMassVel, GasInletTemp, GasOutletTemp, heatLoadData.GasFlow
                    );
            }
            else
            {
                Calc_DuctPerimeter();

                heatTransfer.HTCGillTube(TubeOD, TubeThk, St1, Sl1, waterconductivity, waterreynoldsnumber,
                    WaterPrandtl, InsideFouling, gasData.Conductivity, GasReynolds, GasPrandtl, OutsideFouling,
                    TubeConductivity, ((combustion.CO2ByVol / 100.0)), ((combustion.H2OByVol / 100.0)),
                    AvgGasTemp, WaterFilmTemp, PitchType, "Economiser", gasData.DynViscosity, TubeLength, NoOfTubesWide,
                    gasData.SpHeat, De, GasMassVelocityActual, gasData.NormalDensity, waterData.Density, WaterMassVel
                    );
            }

            Console.WriteLine(TubeOD.ToString() + " " + TubeThk.ToString() + " " + St1.ToString() + " " + Sl1.ToString() + " " + waterconductivity.ToString() + " "
                + waterreynoldsnumber.ToString() + " " + WaterPrandtl.ToString() + " " + InsideFouling.ToString() + " " + gasData.Conductivity.ToString()
                + " " + GasReynolds.ToString() + " " + GasPrandtl.ToString() + " " + inputData.OutsideFouling.ToString()
                + " " + TubeConductivity.ToString() + " " + (combustion.CO2ByVol / 100.0).ToString() + " " + (combustion.H2OByVol / 100.0).ToString() + " " +
                AvgGasTemp.ToString() + " Economiser " + PitchType + " Water");

            gasData.Properties(AvgGasTemp);

            Console.WriteLine("HTC_Outer: " + heatTransfer.Uo.ToString());
            // U is a copy for callers; HSACalculated and Performance read heatTransfer.Uo
            // directly.
            this.U = heatTransfer.Uo;
        }

        private void Evaluate_Tf()
        {
            // The heat load is based on cooling gas to the target outlet (BET). The water enthalpy
            // rises by HeatLoad/WaterFlow from its inlet value, and the outlet temperature is that
            // enthalpy divided by specific heat.
            this.HeatLoad = heatLoadData.GasFlow * gasData.SpHeat * (GasInletTemp - GasOutletTemp);
            Console.WriteLine("Heatload: " + this.HeatLoad.ToString() + " Gasflow: " + heatLoadData.GasFlow.ToString() + " CPGAS: " + gasData.SpHeat.ToString() + " TGE: " + inputData.GasOutletTemp.ToString() + " RadLoss: " + inputData.RadiationLoss.ToString());

            waterData.Properties(inputData.WaterInletTemp);//Water property prior to economizer
            double Enthalpy = ((this.HeatLoad / heatLoadData.WaterFlow) + waterData.Enthalpy);
            Console.WriteLine("EconomiserEnthalpy=" + Enthalpy.ToString());

            waterData.Properties((inputData.WaterInletTemp + Enthalpy) / 2.0);//Enthalpy
            WaterOutletTemp = Enthalpy / waterData.SpHeat;
            Console.WriteLine("WaterOutletTemp=" + WaterOutletTemp.ToString() + " " + heatLoadData.SatTemp.ToString());

            if ((inputData.StmPressure.ToString() != "" || inputData.StmPressure != 0) && inputData.BoilerType.ToUpper().Trim() == b.f.윊() && runinitial)
            {
                // On the initial run for OTHERS boilers, a water outlet at or above saturation is
                // pinned to SatTemp. The heat load is recomputed from the water side, and the gas
                // outlet is raised to match. For example, HeatLoad 1,000,000 with GasFlow × SpHeat
                // 10,000 puts GasOutletTemp at GasInletTemp − 100.
                if (WaterOutletTemp >= heatLoadData.SatTemp)
                {
                    WaterOutletTemp = heatLoadData.SatTemp;
                    waterData.Properties((WaterOutletTemp + inputData.WaterInletTemp) / 2.0);
                    this.HeatLoad = heatLoadData.WaterFlow * waterData.SpHeat * (WaterOutletTemp - (inputData.WaterInletTemp));
                    GasOutletTemp = GasInletTemp - (this.HeatLoad / (heatLoadData.GasFlow * gasData.SpHeat));
                    Console.WriteLine("WaterOutletTemp=" + WaterOutletTemp.ToString() + " " + heatLoadData.SatTemp.ToString());
                }
            }
        }

        private void Calc_DuctPerimeter()
        {
            // This is the square of the fin-tip diameter minus the square of the root diameter. De
            // is the square root of (FinDensity/1000 × FinThk × that ring term + root square), and
            // Ree is the gas Reynolds number based on De.
            double firinggroundarea = Math.Pow((inputData.FinRootOD + (2 * (inputData.FinHeight))), 2) - Math.Pow(inputData.FinRootOD, 2);
            double finspotarea = Math.Pow(inputData.FinRootOD, 2);
            De = (Math.Pow((((inputData.FinDensity / 1000.0) * inputData.FinThk) * firinggroundarea + finspotarea), 0.5));

            Ree = (GasMassVelocityActual / 3600.0) * ((De / 1000.0) / gasData.DynViscosity);
            Console.WriteLine("D2: " + De.ToString() + " Reynold_number: " + Ree.ToString());
        }

        private void HF_GT_Data_Availability()
        {
            // The hot-end and cold-end differences feed a log-mean. A zero is replaced by 0.01 and
            // equal ends are nudged by 1.0001 to avoid 0/0. If the two ends differ in sign,
            // Math.Log gets a negative ratio and returns NaN.
            double TM = GasInletTemp - WaterOutletTemp;
            double Tmin = GasOutletTemp - inputData.WaterInletTemp;

            if (TM == 0) { TM = 0.01; }
            if (Tmin == 0) { Tmin = 0.01; }

            if (TM == Tmin) { TM = 1.0001 * Tmin; }
            // For example, TM 100 and Tmin 50 give 50/ln 2 ≈ 72.1.
            double LMTD = ((TM - Tmin) / Math.Log(TM / Tmin));

            double heatingsurfacerequired = (this.HeatLoad / 40.0) / LMTD;//heatcoefficient=40
            double heatingsurfacecompasmtr = (inputData.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide);
            // This is the row count needed if each row gives FinUnitArea × tube length in m ×
            // tubes wide, rounded up by +1.
            NdApproximate = (int)(heatingsurfacerequired / heatingsurfacecompasmtr) + 1;
            Console.WriteLine("HotterClace: " + heatingsurfacerequired.ToString() + " heatingsurfacecompasmtr: " + heatingsurfacecompasmtr.ToString() + " NdApproximate: " + NdApproximate.ToString());
        }

        public void HSACalculated()
        {
            int Flag = 0;
            int MinusFlag = 0;
            double tem = 0d;

            gasData.Properties(AvgGasTemp);

            double TM = GasInletTemp - WaterOutletTemp;
            double Tmin = GasOutletTemp - inputData.WaterInletTemp;

            if (TM == 0) { TM = 0.01; }
            if (Tmin == 0) { Tmin = 0.01; }

            if (TM == Tmin) { TM = 1.0001 * Tmin; }
            double LMTD = ((TM - Tmin) / Math.Log(TM / Tmin));

            // Required area = HeatLoad / Uo / LMTD, with LMTD built exactly as in
            // HF_GT_Data_Availability.
            HeatingSurfaceArea = ((this.HeatLoad) / heatTransfer.Uo) / LMTD;
            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                // Each bare tube contributes π·OD times its straight length plus a half-circle
                // bend of diameter Sl; /1,000,000 gives m². For example, OD 50.8, length 2000, Sl
                // 150 and 12 tubes give about 4.28 m² per row.
                HSAPerRow = 3.1416 * TubeOD * (TubeLength + (3.1416 * Sl / 2)) * NoOfTubesWide / 1000000.0;
            }
            else
            {
                HSAPerRow = inputData.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide;
            }

            // The +1 always adds a row beyond the truncated ratio. For example, 30 m² / 4.28 =
            // 7.01 gives 8 rows, a Height of 8 × 150 = 1200 mm and 34.25 m² provided.
            noofrowsdeep = (int)(HeatingSurfaceArea / HSAPerRow) + 1;
            Height = noofrowsdeep * Sl;
            heatingsurfaceareaprovided = HSAPerRow * noofrowsdeep;

            Console.WriteLine("HotterClaceProvided: " + HeatingSurfaceArea.ToString() + " noofrowsdeep: " + noofrowsdeep.ToString() + " WaterOutletTemp: " + WaterOutletTemp.ToString());

            // With heat recovery on and the water still below saturation, the initial rows are
            // rated first, then rows are added one at a time, at most 100 times. Each addition re-rates through
            // HSARedesign and Performance until the achieved gas outlet is within BET + 2. Each
            // Performance call also rewrites HeatLoad and InputData.GasOutletTemp.
            if (inputData.HeatRecovery.ToUpper().Trim() == b.f.읯() && WaterOutletTemp < heatLoadData.SatTemp)
            {
                Console.WriteLine("HEAT RECOVERY...Checking Out Gas Temp With BET");
                Console.WriteLine("GasOutletTempActual:" + GasOutletTempActual.ToString() + " bn.BET:" + inputData.BET.ToString() + " noofrowsdeep:" + noofrowsdeep.ToString());
                Console.WriteLine("WaterOutletTemp=" + WaterOutletTemp.ToString() + " " + heatLoadData.SatTemp.ToString());

                this.HSARedesign();
                Performance();
                while (GasOutletTempActual > (inputData.BET + 2) && tem < 100)
                {
                    noofrowsdeep++; //increment No. of Rows & Re-Calculate Perfomance
                    this.HSARedesign();
                    Performance();
                    Flag = 1;
                    tem = tem + 1;
                    Console.WriteLine(" GasOutletTempActual:" + GasOutletTempActual.ToString() + " bn.BET:" + inputData.BET.ToString() + " noofrowsdeep:" + noofrowsdeep.ToString());

                }

                if (Flag != 1)
                //incase of fins & no. of rows increased to max but still above BET
                {
                    while (GasOutletTempActual < (inputData.BET - 2) && MinusFlag < 100 && noofrowsdeep > 1)
                    {
                        //incase of no fins & BET greater than Plus Range, means over heating
                        noofrowsdeep--;
                        HSARedesign();
                        Performance();
                        Flag = 2;
                        MinusFlag--;

                        Console.WriteLine("GasOutletTempActual:" + GasOutletTempActual.ToString() + " bn.BET:" + inputData.BET.ToString() + " noofrowsdeep:" + noofrowsdeep.ToString());

                    }
                }
            }
        }

        public void HSARedesign()
        {
            // This local shadows the HSAPerRow field, so the field keeps the value HSACalculated
            // set.
            double HSAPerRow;
            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                HSAPerRow = 3.1416 * TubeOD * (TubeLength + (3.1416 * Sl / 2)) * NoOfTubesWide / 1000000.0;
            }
            else
            {
                HSAPerRow = inputData.FinUnitArea * (TubeLength / 1000.0) * NoOfTubesWide;
            }
            // Once this is non-zero, Performance rates with it instead of
            // heatingsurfaceareaprovided.
            HSARedesigned = HSAPerRow * NoOfRowsDeep;
            Console.WriteLine("OD: " + TubeOD.ToString() + " TubeLength:" + TubeLength.ToString() + " NoOfTubesWide: " + NoOfTubesWide.ToString() + " HSAPerRow:" + HSAPerRow.ToString() + " NoOfRowsDeep" + NoOfRowsDeep.ToString());
            Console.WriteLine("HSARedesigned: " + HSARedesigned.ToString() + " heatingsurfaceareaprovided:" + heatingsurfaceareaprovided.ToString());
        }

        private void LoadGasConditions()
        {
            // A BET above the incoming gas temperature is replaced in InputData by inlet − 15. For
            // example, inlet 180 and BET 200 become a target of 165, and that change persists for
            // later runs.
            if (inputData.BET > inputData.GasOutletTemp)
            {
                inputData.BET = inputData.GasOutletTemp - 15;
            }

            GasInletTemp = inputData.GasOutletTemp;
            Console.WriteLine("YES_NO: " + inputData.HeatRecovery);

            GasOutletTemp = inputData.BET;
            Console.WriteLine("bn.GasOutletTemp: " + GasInletTemp.ToString() + " BET: " + GasOutletTemp.ToString());
        }

        public void Performance()
        {
            double HeatRej;
            double HSAPerRow;

            if (HSARedesigned == 0)
            {
                HSAPerRow = heatingsurfaceareaprovided;
            }
            else
            {
                HSAPerRow = HSARedesigned;
            }

            // HeatRej is the gas-side NTU (Uo·A / gas capacity rate), and WaterWaterEqValue is the
            // capacity-rate ratio, gas over water.
            HeatRej = ((heatTransfer.Uo * HSAPerRow) / (heatLoadData.GasFlow * gasData.SpHeat));
            double WaterWaterEqValue = ((heatLoadData.GasFlow * gasData.SpHeat) / (heatLoadData.WaterFlow * waterData.SpHeat));

            double ADAF = HeatRej * (1.0 - WaterWaterEqValue);
            double ADBF = HeatRej * (1.0 + WaterWaterEqValue);
            // Condition1 is the counterflow effectiveness and Condition2 the parallel-flow one.
            // When the ratio is exactly 1, Condition1 becomes 0/0 and evaluates to NaN.
            double Condition1 = ((Math.Exp(ADAF) - 1.0) / (Math.Exp(ADAF) - WaterWaterEqValue));
            double Condition2 = ((1.0 - Math.Exp(-ADBF)) / (1.0 + WaterWaterEqValue));

            // The effectiveness is averaged over passes by type. For example, NTU 1 and ratio 0.5
            // give 0.5647 and 0.5179, so two counterflow plus one parallel gives (2·0.5647 +
            // 0.5179)/3 = 0.5491.
            double PassAndFlow = ((Condition1 * NoOfWaterPassesCounter) + (Condition2 * NoOfWaterPassesParallel)) / NoOfWaterPassesTotal;
            // Continuing the example, gas in at 300 and water in at 100 give 300 − 200·0.5491 =
            // 190.2 for the gas. An energy balance then gives 100 + 0.5·109.8 = 154.9 for the
            // water.
            GasOutletTempActual = GasInletTemp - ((GasInletTemp - inputData.WaterInletTemp) * PassAndFlow);
            WaterOutletTempActual = inputData.WaterInletTemp + (WaterWaterEqValue * (GasInletTemp - GasOutletTempActual));

            // The reported heat load is the gas-side duty reduced by RadiationLoss percent.
            this.HeatLoad = (heatLoadData.GasFlow * gasData.SpHeat * (GasInletTemp - GasOutletTempActual)) * (100.0 - inputData.RadiationLoss) / 100.0;
            inputData.GasOutletTemp = GasOutletTempActual;
            this.SpHeat = gasData.SpHeat;

            Console.WriteLine("Heat_rej: " + HeatRej.ToString() + " ECOLOGICALHEATINGSURFACE____Real_Applyed_Area: " + HSAPerRow.ToString()
                + " Condition_1: " + Condition1.ToString() + " Condition_2: " + Condition2.ToString() + " P: " + PassAndFlow.ToString());

            Console.WriteLine("GasOutletTempActual___Real_Obtained: " + GasOutletTempActual.ToString() + " AND WATEROUTLETACTAUL__Real_Ob: " + WaterOutletTempActual.ToString());
        }

        private void Calc_DraftLoss()
        {
            Console.WriteLine("DraftLossPerRow: " + heatTransfer.DraftLossPerRow.ToString());
            // The per-row value from the last HeatTransferEcon call is scaled by the current row
            // count; 25.4 converts inches to millimetres.
            this.DraftLoss = ((heatTransfer.DraftLossPerRow) * NoOfRowsDeep) * 25.4;//inches of H2O
            Console.WriteLine("DraftLoss: " + this.DraftLoss.ToString());
        }

        private void Calc_PressureDrop()
        {
            Console.WriteLine("PressureDropPerMeter: " + heatTransfer.PressureDropPerMt.ToString());
            // Each row's water path is the straight length, plus 1.57·Sl for the bend, plus an
            // allowance of five times (TubeOD − TubeThk), in m, times rows and total passes. For
            // example, 2000 + 235.5 + 235.7 mm = 2.471 m, and × 8 rows × 3 passes gives 59.3 m.
            this.PressureDrop = (heatTransfer.PressureDropPerMt * (TubeLength + (1.57 * Sl) + 5.0 * (TubeOD - TubeThk)) / 1000.0) * NoOfRowsDeep * NoOfWaterPassesTotal;
            Console.WriteLine("PressureDrop: " + this.PressureDrop.ToString() + " _ ECONOMISERNetWaterPasses: " + NoOfWaterPassesTotal.ToString() + " _ ECONOMISERNetHotterClaceProvided: " + NoOfRowsDeep.ToString());
        }

        public void FGA()
        {
            Console.WriteLine("GetQuantumFreeFlowAreaFromExactGasMassVelocity_FreeGasArea: " + FreeGasArea.ToString());

            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                // This is the duct face in mm² minus the projected tube area. Finned types also
                // subtract two fin faces per fin along each tube, and non-FUSION types use
                // FinRootOD as the tube's blocking diameter.
                FreeGasArea = DuctWidth * DuctLength - TubeOD * TubeLength * NoOfTubesWide;
            }
            else if (inputData.EconomiserType.Trim().ToUpper() == b.f.윙())
            {
                //REALG=(BH*BL)-(T2D8*BL*NCT)-(2.*1.3611/1000.*T2D6*BL*T2D7*NCT)
                FreeGasArea = DuctWidth * DuctLength - TubeOD * TubeLength * NoOfTubesWide - (2.0 * (inputData.FinDensity / 1000.0) * inputData.FinThk * inputData.FinHeight * TubeLength * NoOfTubesWide);
            }
            else
            {
                FreeGasArea = DuctWidth * DuctLength - inputData.FinRootOD * TubeLength * NoOfTubesWide - (2.0 * (inputData.FinDensity / 1000.0) * inputData.FinThk * inputData.FinHeight * TubeLength * NoOfTubesWide);
            }

            Console.WriteLine("DuctWidth: " + DuctWidth.ToString() + " DuctLength: " + DuctLength.ToString() + " TubeOD: " + TubeOD.ToString() + " TubeLength: " + TubeLength.ToString() + " Sl: " + Sl.ToString() + " NoOfTubesWide: " + NoOfTubesWide.ToString()
                + " FinDensity: " + inputData.FinDensity.ToString() + " FinThk: " + inputData.FinThk.ToString() + " FinHeight: " + inputData.FinHeight.ToString() + " NoOfTubesWide: " + NoOfTubesWide.ToString());

            Console.WriteLine("GetFinnedTubeQuantumFreeFlowAreaFromExactGasMassVelocity_FreeGasArea: " + FreeGasArea.ToString());
        }

        void CalclateNoOfTubesWidePerPass()
        {
            NoOfWaterPassesTotal = NoOfWaterPassesCounter + NoOfWaterPassesParallel;
            // This is integer division, so 13 tubes over 3 passes gives 4 per pass and the
            // remainder is dropped. If both pass counts are zero, this throws
            // DivideByZeroException.
            NoOfTubesWidePerPass = NoOfTubesWide / NoOfWaterPassesTotal;
        }

        public void GetDuctWidth()
        {
            NoOfWaterPassesTotal = NoOfWaterPassesCounter + NoOfWaterPassesParallel;
            NoOfTubesWidePerPass = NoOfTubesWide / NoOfWaterPassesTotal;//bare tube multipass lower
            // Each pass spans (per-pass − 1) pitches, passes are separated by St + 20, and one St
            // of edge clearance is added. For example, st 85 with 4 per pass and 3 passes gives
            // 765 + 210 + 85 = 1060 mm.
            ductwidth = (st * (NoOfTubesWidePerPass - 1) * NoOfWaterPassesTotal) + ((NoOfWaterPassesTotal - 1) * (St + 20.0)) + (2.0 * (St / 2.0));//for BARE FUSION
            Console.WriteLine("DuctWidth: " + ductwidth.ToString());
        }

        private void AutoCalculateTubelength()
        {
            Console.WriteLine("GetTubeLengthFromQuantumFreeFlowAreaCalculated");

            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                //TUBELEN(N)=((REALG*((1000.0*100.0)/(1000.0*10.0))**2.)-(BH*2.0*SLv(1)))/(BH-T2D8*NCT)
                tubelength = ((FreeGasArea * 1000000.0) - (DuctWidth * 2.0 * Sl)) / (DuctWidth - TubeOD * NoOfTubesWide);
            }
            else if (inputData.EconomiserType.Trim().ToUpper() == b.f.윙())
            {
                //TUBELEN(N)=(REALG*((1000.0*100.0)/(1000.0*10.0))**2.)/(BH-T2D8*NCT-2.0*1.3611/1000.0*T2D6*T2D7*NCT)
                tubelength = (FreeGasArea * 1000000.0) / (DuctWidth - TubeOD * NoOfTubesWide - 2.0 * (inputData.FinDensity / 1000.0) * inputData.FinThk * inputData.FinHeight * NoOfTubesWide);
            }
            else
            {
                //TUBELEN(N)=(REALG*((1000.0*100.0)/(1000.0*10.0))**2.)/(BH-T2D6*NCT-2.0*1.3611/1000.0*T2D6*T2D7*NCT)
                tubelength = (FreeGasArea * 1000000.0) / (DuctWidth - inputData.FinRootOD * NoOfTubesWide - 2.0 * (inputData.FinDensity / 1000.0) * inputData.FinThk * inputData.FinHeight * NoOfTubesWide);
            }

            // Results under 10 mm, including negative ones where the tubes block more than the
            // duct width, are replaced by 100 mm.
            if (tubelength < 10.0)
            {
                tubelength = 100.0;
            }

            Console.WriteLine("TubeLength: " + tubelength.ToString() + " FreeGasArea: " + FreeGasArea.ToString() + " DuctWidth: " + DuctWidth.ToString() +
            " Sl: " + Sl.ToString() + " Dx: " + TubeOD.ToString() + " NoOfTubesWide: " + NoOfTubesWide.ToString() + " NoOfTubesWide: " + NoOfTubesWide.ToString() +
            " FinDensity: " + inputData.FinDensity.ToString() + " FinThk: " + inputData.FinThk.ToString() + " FinHeight: " + inputData.FinHeight.ToString());
        }

        public void GetDuctLength()
        {
            if (inputData.EconomiserType.Trim().ToUpper() == b.f.위())
            {
                // Sl + 2·(Sl/2) adds 2·Sl to the tube length, which is the allowance
                // AutoCalculateTubelength assumes for bare tubes.
                ductlength = TubeLength + Sl + 2.0 * (Sl / 2.0); //for Bare Tube ductlength
            }
            else
            {
                ductlength = TubeLength; //for Fusion&Downstream
            }
        }

        public void GetGMV()//Gas Mass Velocity calculation
        {
            // FreeGasArea is in mm² here after FGA, so ×1,000,000 gives flow per m². A zero area
            // gives an infinite double rather than an exception.
            GasMassVelocityActual = ((heatLoadData.GasFlow) / FreeGasArea) * 1000000.0;
            Console.WriteLine("Gasmassvelocity: " + GasMassVelocityActual.ToString() + " GasMassVelocity: " + GasMassVelocity.ToString());
        }

        void CheckSaturationCondition()
        {
            // The flag is reset on every call and set only when the achieved water outlet exceeds
            // SatTemp.
            IsSteaming = false;

            if (inputData.StmPressure.ToString() != "" || inputData.StmPressure != 0)
            {
                if (WaterOutletTempActual > heatLoadData.SatTemp)
                {
                    IsSteaming = true;
                }
            }
        }

        /// <summary>
        /// Setting TubeOD or TubeThk does not refresh tubeid or TubeCrossSection, which only
        /// Initialize derives; HTC and the pressure drop recompute the bore from these properties.
        /// </summary>
        public double TubeOD
        {
            get
            {
                return tubeod;
            }
            set
            {
                tubeod = value;
            }
        }
        public double TubeThk
        {
            get
            {
                return tubethk;
            }
            set
            {
                tubethk = value;
            }
        }

        public double TubeLength
        {
            get
            {
                return tubelength;
            }
            set
            {
                tubelength = value;
            }
        }

        public double Sl //tran.pitch=Nl
        {
            get
            {
                return sl;
            }
            set
            {
                sl = value;
            }
        }
        public double St //long.pitch=Nt
        {
            get
            {
                return st;
            }
            set
            {
                st = value;
            }
        }

        public double DuctWidth
        {
            get
            {
                return ductwidth;
            }
            set
            {
                ductwidth = value;
            }
        }

        public double DuctLength
        {
            get
            {
                return ductlength;
            }
            set
            {
                ductlength = value;
            }
        }

        /// <summary>
        /// A new value here reaches the per-pass count only through CalclateNoOfTubesWidePerPass or
        /// GetDuctWidth.
        /// </summary>
        public int NoOfTubesWide
        {
            get
            {
                return nooftubeswide;
            }
            set
            {
                nooftubeswide = value;
            }
        }
        /// <summary>
        /// Run rates with whatever value is set here, because it skips HSACalculated.
        /// </summary>
        public int NoOfRowsDeep
        {
            get
            {
                return noofrowsdeep;
            }
            set
            {
                noofrowsdeep = value;
            }
        }

        public int NoOfWaterPassesCounter
        {
            get
            {
                return noofwaterpassescounter;
            }
            set
            {
                noofwaterpassescounter = value;
            }
        }
        public int NoOfWaterPassesParallel
        {
            get
            {
                return noofwaterpassesparallel;
            }
            set
            {
                noofwaterpassesparallel = value;
            }
        }

        public int NoOfTubesWidePerPass
        {
            get
            {
                return nooftubeswideperpass;
            }
            set
            {
                nooftubeswideperpass = value;
            }
        }

        public string PitchType
        {
            get
            {
                return pitchtype;
            }
            set
            {
                pitchtype = value;
            }
        }

        /// <summary>
        /// Performance reads this only while HSARedesigned is still zero.
        /// </summary>
        public double HeatingSurfaceAreaProvided
        {
            get
            {
                return heatingsurfaceareaprovided;
            }
            set
            {
                heatingsurfaceareaprovided = value;
            }
        }
    }
}
