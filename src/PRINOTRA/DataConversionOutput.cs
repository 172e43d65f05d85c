/*
 * Copies a finished boiler calculation into one flat set of public fields, converting each value
 * to the chosen unit system on the way. One constructor takes the fired-boiler objects (furnace,
 * second to fourth passes, economiser) and calls Run; the other takes the heat-recovery objects
 * (HRFTB, EconomiserWG, Steam) and calls RunWG, so every field is filled before the constructor
 * returns. Each Run method compares input.Units with three strings and calls exactly one of three
 * conversion methods. That method reads the stored source objects and writes the fields. Fields
 * that a branch does not reach, such as skipped gas passes or the economiser when heat recovery is
 * off, keep their default zero, null or false.
 */
namespace PRINOTRA
{
    using System;

    /// <summary>
    /// Output only: the class reads the calculation objects and never writes back to them. Callers
    /// read the public fields after construction. The same field names are reused by both boiler
    /// paths, so a field's meaning depends on which constructor built the instance.
    /// </summary>
    public class DataConversionOutput
    {
        /// <summary>
        /// Source objects passed to a constructor. The first constructor sets input, comb,
        /// heatLoad, furnace, the three pass objects and economiser. The second sets input, comb,
        /// hrftb, steam and economiserWG. Every other reference stays null.
        /// </summary>
        private InputData input; 
        private Combustion comb;
        private HeatLoad heatLoad;
        private Furnace furnace;
        private SecondPass secondPass;
        private ThirdPass thirdPass;
        private FourthPass fourthPass;
        private Economiser economiser;
        private EconomiserWG economiserWG;
        private HRFTB hrftb;
        private Steam steam;

        #region Initialize
        /// <summary>
        /// Converted results read by callers. Each conversion method writes only a subset of these
        /// fields; anything it does not assign keeps the default 0, null or false. A zero here can
        /// therefore mean either a computed zero or a value the chosen path never set.
        /// </summary>
        public double WaterInletTemp;
        public double StmCapacity;
        public double StmPressure;
        public int FurnQty;
        public int SecNoOfTubes;
        public int ThirdNoOfTubes;
        public int FourthNoOfTubes;
        public int FurnRCQty;
        public string InputFuelName;
        public string InputGasPasses;
        public double InputStmCapacity;
        public double InputStmPressure;
        public double FurnID;
        public double FurnLength;
        public double SecTubeOD;
        public double InputAmbientTemp;
        public double InputBlowDownLoss;
        public double InputRelativeHumidity;
        public double SecTubeLength;
        public double SecTubeThk;
        public double ThirdTubeOD;
        public double ThirdTubeLength;
        public double ThirdTubeThk;
        public double SecGasMassVelocity;
        public double FourthTubeOD;
        public double FourthTubeLength;
        public double FourthTubeThk;
        public double FurnRCID;
        public double FurnRCLength;
        public double CombEfficiencyGCV;
        public double CombEfficiencyNCV;
        public double ThirdExitGasTemp;
        public double FourthExitGasTemp;
        public double HLFuelConsumption;
        public double ThirdGasMassVelocity;
        public double FourthGasMassVelocity;
        public double CombGCV;
        public double CombNCV;
        /// <summary>
        /// In the fired-boiler path this is the three pass pressure drops summed plus a fixed 20.0.
        /// In the heat-recovery path it is the HRFTB pressure drop alone. Only the imperial methods
        /// rescale it, dividing by 25.4.
        /// </summary>
        public double PressureDrop;
        public double HLTotalHeatLoad;
        public double HLGrossHeatInput;
        public double FurnVRR;
        public double HLNetHeatInput;
        public double FurnExitGasTemp;
        public double SecExitGasTemp;
        public double CombDryGasLoss;
        public double CombMoistLoss;
        public double CombMoistAirLoss;
        public double InputUnBurnt;
        public double InputUnAccounted;
        public double InputRadiationLoss;
        public double CombTotalLoss;
        public double CombMoistureInFuelLoss;
        public double CombMoistureProducedLoss;
        public double HLGasFlow;
        public double HLAirFlow;
        public double HLWaterFlow;
        public double HLSteamFlow;
        public double SecGasNormalFlow;
        public double InputExcessAir;
        public double CombUnitWetGas;
        public double CombUnitWetActAir;
        public double CombCO2ByVol;
        public double CombH2OByVol;
        public double CombSO2ByVol;
        public double CombN2ByVol;
        public double CombO2ByVol;
        public double CombCO2ByWt;
        public double CombH2OByWt;
        public double CombSO2ByWt;
        public double CombN2ByWt;
        public double CombO2ByWt;
        /// <summary>
        /// Sum of the furnace and pass heating areas, taken straight from the source objects. Only
        /// the imperial methods scale it, by 10.765 square feet per square metre.
        /// </summary>
        public double TotalHSA;
        /// <summary>
        /// The same total, except that each tube pass area is first rescaled from outside to inside
        /// diameter (Area × TubeID / TubeOD). The furnace area is added without rescaling.
        /// </summary>
        public double TotalHSAonIDbasis;
        /// <summary>
        /// Per-pass area rescaled to the tube inside diameter. It stays in the source area unit in
        /// every path; only the totals built from it are converted.
        /// </summary>
        public double SecAreaID;
        public double ThirdAreaID;
        public double FourthAreaID;
        /// <summary>
        /// Heat-recovery tube data, filled only by the WG conversions; the fired-boiler path leaves
        /// these fields at 0.
        /// </summary>
        public double prinotraNoOfTubes;
        public double prinotraTubeOD;
        public double prinotraTubeLength;
        public double prinotraTubeLengthPerPass;
        public double prinotraTubeThk;
        public double prinotraGasNormalFlow;
        public double InputGasInletTemp;
        public double InputFerruleThk;
        public double InputGasOutletTemp;
        public double InputGasFlow;
        public double InputInsideFoulingWG;
        public double InputOutsideFoulingWG;
        public double CombSO3ByVol;
        public double CombCOByVol;
        public double CombH2ByVol;
        public double CombSO3ByWt;
        public double CombCOByWt;
        public double CombH2ByWt;
        public double StmStmSatTemp;
        public double InputWaterInletTemp;
        public double prinotraGasMassVelocity;
        /// <summary>
        /// Estimated metal temperatures: a fixed offset added to a base water or saturation
        /// temperature. The offset is always added before any Fahrenheit conversion, so it counts
        /// as a Celsius difference.
        /// </summary>
        public double FurnaceMetalTemp;
        public double SecondPassMetalTemp;
        public double ThirdPassMetalTemp;
        public double prinotraMetalTemp;
        public double InputWaterFlow;
        public double InputWaterOutletTemp;
        public double InputWaterPressure;
        public int EconNoOfWaterPassesCounter;
        public int EconNoOfWaterPassesParallel;
        public int EconNoOfGasPasses;
        public int NoOfGasPasses;
        public double EconGasInletTemp;
        public double EconGasOutletTempActual;
        public double EconWaterOutletTempActual;
        public double EconPressureDrop;
        public double EconDraftLoss;
        public double EconHeatLoad;
        public double EconHSARedesigned;
        public double EconGasMassVelocityActual;
        /// <summary>
        /// Accumulated with += rather than assigned, so it relies on starting at 0 in a new
        /// instance. Each further call to a conversion method on the same instance adds the
        /// economiser draft loss again.
        /// </summary>
        public double TotalDraftLoss;
        public double EconWaterOutletTemp;
        public double EconTubeOD;
        public double EconTubeThk;
        public double EconTubeLength;
        public double EconSt;
        public double EconSl;
        public double EconU;
        public int EconNoOfTubesWide;
        public int EconNoOfRowsDeep;
        public int EconNoOfWaterPassesTotal;
        public double EconDuctWidth;
        public double EconDuctLength;
        public double EconHeight;
        public double EconHeatingSurfaceAreaProvided;
        public double EconTubesideOutletTempActual;
        public double EconTubeMassVelocityActual;
        public double EconShellsideOutletTempActual;
        public double EconShellMassVelocityActual;
        public string EconPitchType;
        public bool EconIsSteaming;
        public double InputFinHeight;
        public double InputFinThk;
        public double InputFinDensity;
        public double InputFinRootOD;
        public double InputFinTubeOD;
        public double InputFinUnitArea;
        public double InputFinSerrationWidth;
        /// <summary>
        /// Heat-recovery path only: the total, PRINOTRA and economiser heat loads from HRFTB. They are
        /// scaled by the same factors as the fired-boiler heat loads.
        /// </summary>
        public double prinotraTotalHeatLoad;
        public double prinotraHeatLoadPRINOTRA;
        public double prinotraHeatLoadEcon;
        /// <summary>
        /// Set only by the heat-recovery conversions, and only when the heat-recovery check passes.
        /// It stays 0 in the fired-boiler path.
        /// </summary>
        public double EconWaterFlow;
        public double SecSpHeat;
        public double ThirdSpHeat;
        public double FourthSpHeat;
        public double EconSpHeat;
        public double prinotraSpHeat;
        #endregion

        /// <summary>
        /// Fired-boiler constructor: stores the source objects and converts at once through Run.
        /// thirdPass and fourthPass must be non-null even when fewer gas passes are chosen, because
        /// the pressure-drop sum, the area total and the exit temperatures read them
        /// unconditionally. economiser is read only inside the heat-recovery branch, so it may be
        /// null when that check fails.
        /// </summary>
        public DataConversionOutput(InputData Input, Combustion Comb, HeatLoad HL, Furnace Furn, SecondPass Sec, ThirdPass Third, FourthPass Fourth, Economiser Econ)
        {
            this.input = Input;
            this.comb = Comb;
            this.heatLoad = HL;
            this.furnace = Furn;
            this.secondPass = Sec;
            this.thirdPass = Third;
            this.fourthPass = Fourth;
            this.economiser = Econ;
            this.Run();
        }

        /// <summary>
        /// Heat-recovery constructor: stores the source objects and converts at once through RunWG.
        /// furnace, the pass objects, heatLoad and economiser stay null, so Run would throw a
        /// NullReferenceException on this instance as soon as a unit branch is taken. economiserWG
        /// is read only when the heat-recovery check passes.
        /// </summary>
        public DataConversionOutput(InputData Input, Combustion Comb, HRFTB prinotra, EconomiserWG EconWG, Steam Stm)
        {
            this.input = Input;
            this.comb = Comb;
            this.hrftb = prinotra;
            this.steam = Stm;
            this.economiserWG = EconWG;
            this.RunWG();
        }

        // PRINOTRA 출력 값 다른 단위로 변환
        public void Run()
        {
            // Writes a diagnostic line to the console; it does not affect any field.
            Console.WriteLine(b.f.윎());
            // Units is compared with ==, an ordinal case-sensitive match, against three strings in
            // an else-if chain, so at most one conversion runs. If none matches, nothing is
            // converted and every field keeps its default.
            string str = this.input.Units;
            if (str == b.f.읉())
            {
                // Identity case: values are copied in their source units, and only derived values
                // are computed (ID-basis areas, totals, the pressure-drop sum and metal
                // temperatures).
                this.ConvertMKStoMKS();
            }

            else if (str == b.f.윓())
            {
                // SI case: pressures, specific heats, calorific values, heat loads and VRR are
                // rescaled. Lengths, temperatures, areas and flows are copied unchanged.
                this.ConvertMKStoSI();
            }

            else if (str == b.f.읖())
            {
                // Imperial case: nearly every dimensional value is rescaled, including
                // temperatures, lengths, areas, flows, heat loads and mass velocities.
                this.ConvertMKStoFPS();
            }
        }

        // PRINOTRA MKS 출력 값 -> MKS 재설정
        public void ConvertMKStoMKS()
        {
            // Copies values without any unit factor. The derived fields use the same formulas as
            // the SI and imperial methods, so a change to one of these formulas has to be repeated
            // in all three methods and in their WG counterparts.
            this.InputStmCapacity = this.input.StmCapacity;
            this.InputStmPressure = this.input.StmPressure;
            this.InputWaterInletTemp = this.input.WaterInletTemp;
            this.InputAmbientTemp = this.input.AmbientTemp;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.InputRelativeHumidity = this.input.RelativeHumidity;
            this.FurnQty = this.furnace.Qty;
            this.FurnID = this.furnace.Diameter;
            this.FurnLength = this.furnace.Length;
            
			// 후단 튜브 있는 구조라면 추가
            if (this.input.BackEnd.ToUpper().Equals(b.f.윟()))
            {
                // Back-end values are copied only when BackEnd, upper-cased but not trimmed,
                // equals the comparison string. Otherwise FurnRCQty, FurnRCID and FurnRCLength
                // stay 0.
                this.FurnRCQty = this.furnace.RCQty;
                this.FurnRCID = this.furnace.RCID;
                this.FurnRCLength = this.furnace.RCLength;
            }

            this.SecNoOfTubes = this.secondPass.NoOfTubes;
            this.SecTubeOD = this.secondPass.TubeOD;
            this.SecTubeLength = this.secondPass.TubeLength;
            this.SecTubeThk = this.secondPass.TubeThk;
            this.SecSpHeat = this.secondPass.SpHeat;
            // Rescales the outside-based area to the tube inside diameter. Example: Area 100,
            // TubeID 57.5 and TubeOD 63.5 give 100 × 57.5 / 63.5 ≈ 90.55. A TubeOD of 0 produces
            // infinity or NaN rather than an exception, because this is double arithmetic.
            this.SecAreaID = this.secondPass.Area * this.secondPass.TubeID / this.secondPass.TubeOD;

            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()))
            {
                // Third-pass values are read only when GasPasses, upper-cased and trimmed, differs
                // from the first comparison string. Otherwise these fields stay 0 and ThirdAreaID
                // adds nothing to the ID-basis total.
                this.ThirdNoOfTubes = this.thirdPass.NoOfTubes;
                this.ThirdTubeOD = this.thirdPass.TubeOD;
                this.ThirdTubeLength = this.thirdPass.TubeLength;
                this.ThirdTubeThk = this.thirdPass.TubeThk;
                this.ThirdExitGasTemp = this.thirdPass.ExitGasTemp;
                this.ThirdSpHeat = this.thirdPass.SpHeat;
                this.ThirdAreaID = this.thirdPass.Area * this.thirdPass.TubeID / this.thirdPass.TubeOD;
            }
            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()) && !this.input.GasPasses.ToUpper().Trim().Equals(b.f.읐()))
            {
                // Fourth-pass values need GasPasses to differ from both comparison strings. A
                // match with the first string therefore skips both the third and fourth passes,
                // while a match with the second skips only the fourth.
                this.FourthNoOfTubes = this.fourthPass.NoOfTubes;
                this.FourthTubeOD = this.fourthPass.TubeOD;
                this.FourthTubeLength = this.fourthPass.TubeLength;
                this.FourthTubeThk = this.fourthPass.TubeThk;
                this.FourthExitGasTemp = this.fourthPass.ExitGasTemp;
                this.FourthSpHeat = this.fourthPass.SpHeat;
                this.FourthAreaID = this.fourthPass.Area * this.fourthPass.TubeID / this.fourthPass.TubeOD;
            }

            this.CombEfficiencyGCV = this.comb.EfficiencyGCV;
            this.CombEfficiencyNCV = this.comb.EfficiencyNCV;
            this.InputFuelName = this.input.FuelName;
            this.HLFuelConsumption = this.heatLoad.FuelConsumption;
            this.CombGCV = this.comb.GCV;
            this.CombNCV = this.comb.NCV;
            // Sums the three pass pressure drops plus a fixed 20.0, reading thirdPass and
            // fourthPass whether or not their fields were set above. Example: 40 + 30 + 10 + 20 =
            // 100.
            this.PressureDrop = ((this.secondPass.PressureDrop + this.thirdPass.PressureDrop) + this.fourthPass.PressureDrop) + 20.0;
            this.HLTotalHeatLoad = this.heatLoad.TotalHeatLoad;
            this.HLGrossHeatInput = this.heatLoad.GrossHeatInput;
            this.HLNetHeatInput = this.heatLoad.NetHeatInput;
            this.FurnVRR = this.furnace.VRR;
            this.FurnExitGasTemp = this.furnace.ExitGasTemp;
            this.SecExitGasTemp = this.secondPass.ExitGasTemp;
            this.ThirdExitGasTemp = this.thirdPass.ExitGasTemp;
            // Reads the areas straight from the furnace and pass objects, whether or not the pass
            // fields above were assigned.
            this.TotalHSA = ((this.furnace.TotalArea + this.secondPass.Area) + this.thirdPass.Area) + this.fourthPass.Area;
            // Uses the ID-basis fields computed above. A pass whose block was skipped contributes
            // 0 here, because its ID-basis field was never assigned.
            this.TotalHSAonIDbasis = ((this.furnace.TotalArea + this.SecAreaID) + this.ThirdAreaID) + this.FourthAreaID;
            this.SecGasMassVelocity = this.secondPass.GasMassVelocity;
            this.ThirdGasMassVelocity = this.thirdPass.GasMassVelocity;
            this.FourthGasMassVelocity = this.fourthPass.GasMassVelocity;
            this.CombDryGasLoss = this.comb.DryGasLoss;
            this.CombMoistLoss = this.comb.MoistLoss;
            this.CombMoistureInFuelLoss = this.comb.MoistureInFuelLoss;
            this.CombMoistureProducedLoss = this.comb.MoistureProducedLoss;
            this.CombMoistAirLoss = this.comb.MoistAirLoss;
            this.InputUnBurnt = this.input.UnBurnt;
            this.InputUnAccounted = this.input.UnAccounted;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.CombTotalLoss = this.comb.TotalLoss;

            // The base temperature for the metal temperatures is input.WaterOutletTemp unless
            // BoilerType, upper-cased and trimmed, matches the comparison string. In that case
            // heatLoad.SatTemp is used.
            if (!this.input.BoilerType.ToUpper().Trim().Equals(b.f.윊()))
            {
                // Adds fixed offsets of 64.0 and 15.0 for the furnace and 27.77 for the second and
                // third passes. Example: a base of 180 gives a furnace metal temperature of 259
                // and pass metal temperatures of 207.77.
                this.FurnaceMetalTemp = (this.input.WaterOutletTemp + 64.0) + 15.0;
                this.SecondPassMetalTemp = this.input.WaterOutletTemp + 27.77;
                this.ThirdPassMetalTemp = this.input.WaterOutletTemp + 27.77;
            }

            else
            {
                // Same offsets as the other branch; only the base temperature differs.
                this.FurnaceMetalTemp = (this.heatLoad.SatTemp + 64.0) + 15.0;
                this.SecondPassMetalTemp = this.heatLoad.SatTemp + 27.77;
                this.ThirdPassMetalTemp = this.heatLoad.SatTemp + 27.77;
            }

            // Diagnostic console output of the loss values; it changes no field.
            Console.WriteLine(b.f.윢() + this.comb.DryGasLoss.ToString() + b.f.읠() + 
                        this.comb.MoistLoss.ToString() + b.f.읠() + this.comb.MoistAirLoss.ToString());
            Console.WriteLine(this.input.UnBurnt.ToString() + b.f.읠() + 
                        this.input.RadiationLoss.ToString() + b.f.읠() + this.comb.TotalLoss.ToString());
            this.HLGasFlow = this.heatLoad.GasFlow;
            this.HLWaterFlow = this.heatLoad.WaterFlow;
            this.HLSteamFlow = this.heatLoad.SteamFlow;
            // Gas flows and the gas composition are copied unchanged in this method.
            this.SecGasNormalFlow = this.secondPass.GasNormalFlow;
            this.InputExcessAir = this.input.ExcessAir;
            this.CombUnitWetGas = this.comb.UnitWetGas;
            this.CombUnitWetActAir = this.comb.UnitWetActAir;
            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            this.InputGasOutletTemp = this.input.GasOutletTemp;
            this.InputWaterFlow = this.input.WaterFlow;
            this.InputWaterPressure = this.input.WaterPressure;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp;

            // Economiser and fin values are copied only when HeatRecovery, upper-cased and
            // trimmed, matches the comparison string. Otherwise every Econ and InputFin field
            // keeps its default and economiser is never read.
            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                this.EconGasInletTemp = this.economiser.GasInletTemp;
                Console.WriteLine(b.f.읔());
                this.EconGasOutletTempActual = this.economiser.GasOutletTempActual;
                this.EconWaterOutletTempActual = this.economiser.WaterOutletTempActual;
                this.EconPressureDrop = this.economiser.PressureDrop;
                this.EconDraftLoss = this.economiser.DraftLoss;
                this.EconHeatLoad = this.economiser.HeatLoad;
                this.EconHSARedesigned = this.economiser.HSARedesigned;
                this.EconGasMassVelocityActual = this.economiser.GasMassVelocityActual;
                this.EconPitchType = this.economiser.PitchType;
                this.EconIsSteaming = this.economiser.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiser.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiser.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiser.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiser.WaterOutletTemp;
                this.EconTubeOD = this.economiser.TubeOD;
                this.EconTubeThk = this.economiser.TubeThk;
                this.EconTubeLength = this.economiser.TubeLength;
                this.EconSt = this.economiser.St;
                this.EconSl = this.economiser.Sl;
                this.EconNoOfTubesWide = this.economiser.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiser.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiser.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiser.DuctWidth;
                this.EconDuctLength = this.economiser.DuctLength;
                this.EconHeight = this.economiser.Height;
                this.EconHeatingSurfaceAreaProvided = this.economiser.HeatingSurfaceAreaProvided;
                // Starts from 0 in a new instance, so after one call this holds the economiser
                // draft loss alone.
                this.TotalDraftLoss += this.economiser.DraftLoss;
                this.EconU = this.economiser.U;
                this.EconSpHeat = this.economiser.SpHeat;
                this.InputFinHeight = this.input.FinHeight;
                this.InputFinThk = this.input.FinThk;
                this.InputFinDensity = this.input.FinDensity;
                this.InputFinRootOD = this.input.FinRootOD;
                this.InputFinTubeOD = this.input.FinTubeOD;
                this.InputFinUnitArea = this.input.FinUnitArea;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth;
            }
        }

        // PRINOTRA MKS 출력 값 -> SI 재설정
        public void ConvertMKStoSI()
        {
            this.InputStmCapacity = this.input.StmCapacity;
            // Pressure is multiplied by 0.9807, since one kgf/cm² is 0.9807 bar. Example: 10.0
            // becomes 9.807.
            this.InputStmPressure = this.input.StmPressure * 0.9807;
            this.InputWaterInletTemp = this.input.WaterInletTemp;
            this.InputAmbientTemp = this.input.AmbientTemp;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.InputRelativeHumidity = this.input.RelativeHumidity;
            this.FurnQty = this.furnace.Qty;
            this.FurnID = this.furnace.Diameter;
            this.FurnLength = this.furnace.Length;

            if (this.input.BackEnd.ToUpper().Equals(b.f.윟()))
            {
                this.FurnRCQty = this.furnace.RCQty;
                this.FurnRCID = this.furnace.RCID;
                this.FurnRCLength = this.furnace.RCLength;
            }

            this.SecNoOfTubes = this.secondPass.NoOfTubes;
            this.SecTubeOD = this.secondPass.TubeOD;
            this.SecTubeLength = this.secondPass.TubeLength;
            this.SecTubeThk = this.secondPass.TubeThk;
            // Specific heat is multiplied by 4.186, the kJ-per-kcal factor. Example: 0.3 becomes
            // 1.2558. The imperial method leaves specific heats as they are, because kcal/kg°C and
            // Btu/lb°F have the same numeric value.
            this.SecSpHeat = this.secondPass.SpHeat * 4.186;
            this.SecAreaID = this.secondPass.Area * this.secondPass.TubeID / this.secondPass.TubeOD;

            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()))
            {
                this.ThirdNoOfTubes = this.thirdPass.NoOfTubes;
                this.ThirdTubeOD = this.thirdPass.TubeOD;
                this.ThirdTubeLength = this.thirdPass.TubeLength;
                this.ThirdTubeThk = this.thirdPass.TubeThk;
                this.ThirdSpHeat = this.thirdPass.SpHeat * 4.186;
                this.ThirdAreaID = this.thirdPass.Area * this.thirdPass.TubeID / this.thirdPass.TubeOD;
            }
            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()) && !this.input.GasPasses.ToUpper().Trim().Equals(b.f.읐()))
            {
                this.FourthNoOfTubes = this.fourthPass.NoOfTubes;
                this.FourthTubeOD = this.fourthPass.TubeOD;
                this.FourthTubeLength = this.fourthPass.TubeLength;
                this.FourthTubeThk = this.fourthPass.TubeThk;
                this.FourthSpHeat = this.fourthPass.SpHeat * 4.186;
                this.FourthAreaID = this.fourthPass.Area * this.fourthPass.TubeID / this.fourthPass.TubeOD;
            }

            this.CombEfficiencyGCV = this.comb.EfficiencyGCV;
            this.CombEfficiencyNCV = this.comb.EfficiencyNCV;
            this.ThirdExitGasTemp = this.thirdPass.ExitGasTemp;
            this.TotalHSA = ((this.furnace.TotalArea + this.secondPass.Area) + this.thirdPass.Area) + this.fourthPass.Area;
            this.TotalHSAonIDbasis = ((this.furnace.TotalArea + this.SecAreaID) + this.ThirdAreaID) + this.FourthAreaID;
            this.InputFuelName = this.input.FuelName;
            this.HLFuelConsumption = this.heatLoad.FuelConsumption;
            // Calorific values take the same 4.186 factor. Example: 10000 becomes 41860.
            this.CombGCV = this.comb.GCV * 4.186;
            this.CombNCV = this.comb.NCV * 4.186;
            this.PressureDrop = ((this.secondPass.PressureDrop + this.thirdPass.PressureDrop) + this.fourthPass.PressureDrop) + 20.0;
            // Heat loads and VRR are multiplied by 1.16278, the ratio of watts to kcal/h, so any
            // prefix shared by both units carries through. Example: 1,000,000 becomes 1,162,780.
            this.HLTotalHeatLoad = this.heatLoad.TotalHeatLoad * 1.16278;
            this.HLGrossHeatInput = this.heatLoad.GrossHeatInput * 1.16278;
            this.HLNetHeatInput = this.heatLoad.NetHeatInput * 1.16278;
            this.FurnVRR = this.furnace.VRR * 1.16278;
            this.FurnExitGasTemp = this.furnace.ExitGasTemp;
            this.SecExitGasTemp = this.secondPass.ExitGasTemp;
            this.ThirdExitGasTemp = this.thirdPass.ExitGasTemp;
            this.FourthExitGasTemp = this.fourthPass.ExitGasTemp;
            this.SecGasMassVelocity = this.secondPass.GasMassVelocity;
            this.ThirdGasMassVelocity = this.thirdPass.GasMassVelocity;
            this.FourthGasMassVelocity = this.fourthPass.GasMassVelocity;
            this.CombDryGasLoss = this.comb.DryGasLoss;
            this.CombMoistLoss = this.comb.MoistLoss;
            this.CombMoistureInFuelLoss = this.comb.MoistureInFuelLoss;
            this.CombMoistureProducedLoss = this.comb.MoistureProducedLoss;
            this.CombMoistAirLoss = this.comb.MoistAirLoss;
            this.InputUnBurnt = this.input.UnBurnt;
            this.InputUnAccounted = this.input.UnAccounted;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.CombTotalLoss = this.comb.TotalLoss;

            // Temperatures have the same values in this output, so the metal-temperature formulas
            // are the same as in the identity method.
            if (!this.input.BoilerType.ToUpper().Trim().Equals(b.f.윊()))
            {
                this.FurnaceMetalTemp = (this.input.WaterOutletTemp + 64.0) + 15.0;
                this.SecondPassMetalTemp = this.input.WaterOutletTemp + 27.77;
                this.ThirdPassMetalTemp = this.input.WaterOutletTemp + 27.77;
            }
            else
            {
                this.FurnaceMetalTemp = (this.heatLoad.SatTemp + 64.0) + 15.0;
                this.SecondPassMetalTemp = this.heatLoad.SatTemp + 27.77;
                this.ThirdPassMetalTemp = this.heatLoad.SatTemp + 27.77;
            }

            Console.WriteLine(b.f.윢() + this.comb.DryGasLoss.ToString() + b.f.읠() + 
                    this.comb.MoistLoss.ToString() + b.f.읠() + this.comb.MoistAirLoss.ToString());
            Console.WriteLine(this.input.UnBurnt.ToString() + b.f.읠() + 
                    this.input.RadiationLoss.ToString() + b.f.읠() + this.comb.TotalLoss.ToString());
            this.HLGasFlow = this.heatLoad.GasFlow;
            this.HLWaterFlow = this.heatLoad.WaterFlow;
            this.HLSteamFlow = this.heatLoad.SteamFlow;
            this.InputWaterFlow = this.input.WaterFlow;
            this.SecGasNormalFlow = this.secondPass.GasNormalFlow;
            this.InputExcessAir = this.input.ExcessAir;
            this.CombUnitWetGas = this.comb.UnitWetGas;
            this.CombUnitWetActAir = this.comb.UnitWetActAir;
            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            this.InputGasOutletTemp = this.input.GasOutletTemp;
            this.InputWaterFlow = this.input.WaterFlow;
            // Water pressure takes the same 0.9807 factor as steam pressure.
            this.InputWaterPressure = this.input.WaterPressure * 0.9807;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp;

            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                this.EconGasInletTemp = this.economiser.GasInletTemp;
                this.EconGasOutletTempActual = this.economiser.GasOutletTempActual;
                this.EconWaterOutletTempActual = this.economiser.WaterOutletTempActual;
                // Economiser pressure drop is multiplied by the pressure factor. Draft loss,
                // temperatures, areas and geometry are copied unchanged.
                this.EconPressureDrop = this.economiser.PressureDrop * 0.9807;
                this.EconDraftLoss = this.economiser.DraftLoss;
                // Economiser heat load uses 1.1628, which matches the 1.16278 heat-load ratio to
                // four decimals.
                this.EconHeatLoad = this.economiser.HeatLoad * 1.1628;
                this.EconHSARedesigned = this.economiser.HSARedesigned;
                this.EconGasMassVelocityActual = this.economiser.GasMassVelocityActual;
                this.EconPitchType = this.economiser.PitchType;
                this.EconIsSteaming = this.economiser.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiser.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiser.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiser.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiser.WaterOutletTemp;
                this.EconTubeOD = this.economiser.TubeOD;
                this.EconTubeThk = this.economiser.TubeThk;
                this.EconTubeLength = this.economiser.TubeLength;
                this.EconSt = this.economiser.St;
                this.EconSl = this.economiser.Sl;
                this.EconNoOfTubesWide = this.economiser.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiser.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiser.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiser.DuctWidth;
                this.EconDuctLength = this.economiser.DuctLength;
                this.EconHeight = this.economiser.Height;
                this.EconHeatingSurfaceAreaProvided = this.economiser.HeatingSurfaceAreaProvided;
                this.TotalDraftLoss += this.economiser.DraftLoss;
                // EconU is multiplied by 1.1627 and EconSpHeat by 4.186, in line with the
                // heat-load and specific-heat conversions above.
                this.EconU = this.economiser.U * 1.1627;
                this.EconSpHeat = this.economiser.SpHeat * 4.186;
                this.InputFinHeight = this.input.FinHeight;
                this.InputFinThk = this.input.FinThk;
                this.InputFinDensity = this.input.FinDensity;
                this.InputFinRootOD = this.input.FinRootOD;
                this.InputFinTubeOD = this.input.FinTubeOD;
                this.InputFinUnitArea = this.input.FinUnitArea;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth;
            }
        }

        // PRINOTRA MKS 출력 값 -> FPS 재설정
        public void ConvertMKStoFPS()
        {
            // Mass values are multiplied by 2.204 pounds per kilogram; example: 10000 becomes
            // 22040. Pressures are multiplied by 14.223 psi per kgf/cm²; example: 10.0 becomes
            // 142.23.
            this.InputStmCapacity = this.input.StmCapacity * 2.204;
            this.InputStmPressure = this.input.StmPressure * 14.223;
            // Celsius to Fahrenheit as C × 1.8 + 32. Example: 100 becomes 212.
            this.InputWaterInletTemp = this.input.WaterInletTemp * 1.8 + 32.0;
            this.InputAmbientTemp = this.input.AmbientTemp * 1.8 + 32.0;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.InputRelativeHumidity = this.input.RelativeHumidity;
            this.FurnQty = this.furnace.Qty;
            // Diameters are divided by 25.4 millimetres per inch and lengths by 304.8 millimetres
            // per foot. Example: a 1000 mm diameter becomes about 39.37 and a 5000 mm length about
            // 16.40.
            this.FurnID = this.furnace.Diameter / 25.4;
            this.FurnLength = this.furnace.Length / 304.8;

            // 후단 튜브 있는 구조라면 추가
            if (this.input.BackEnd.ToUpper().Equals(b.f.윟()))
            {
                this.FurnRCQty = this.furnace.RCQty;
                this.FurnRCID = this.furnace.RCID / 25.4;
                this.FurnRCLength = this.furnace.RCLength / 304.8;
            }

            this.SecNoOfTubes = this.secondPass.NoOfTubes;
            this.SecTubeOD = this.secondPass.TubeOD / 25.4;
            this.SecTubeLength = this.secondPass.TubeLength / 304.8;
            this.SecTubeThk = this.secondPass.TubeThk / 25.4;
            // Specific heat is copied unchanged, because kcal/kg°C and Btu/lb°F are numerically
            // equal.
            this.SecSpHeat = this.secondPass.SpHeat;
            // ID-basis areas stay in the source area unit here; the 10.765 factor is applied only
            // to the totals below.
            this.SecAreaID = this.secondPass.Area * this.secondPass.TubeID / this.secondPass.TubeOD;

            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()))
            {
                this.ThirdNoOfTubes = this.thirdPass.NoOfTubes;
                this.ThirdTubeOD = this.thirdPass.TubeOD / 25.4;
                this.ThirdTubeLength = this.thirdPass.TubeLength / 304.8;
                this.ThirdTubeThk = this.thirdPass.TubeThk / 25.4;
                this.ThirdSpHeat = this.thirdPass.SpHeat;
                this.ThirdAreaID = this.thirdPass.Area * this.thirdPass.TubeID / this.thirdPass.TubeOD;
            }

            if (!this.input.GasPasses.ToUpper().Trim().Equals(b.f.읏()) && !this.input.GasPasses.ToUpper().Trim().Equals(b.f.읐()))
            {
                this.FourthNoOfTubes = this.fourthPass.NoOfTubes;
                this.FourthTubeOD = this.fourthPass.TubeOD / 25.4;
                this.FourthTubeLength = this.fourthPass.TubeLength / 304.8;
                this.FourthTubeThk = this.fourthPass.TubeThk / 25.4;
                this.FourthSpHeat = this.fourthPass.SpHeat;
                this.FourthAreaID = this.fourthPass.Area * this.fourthPass.TubeID / this.fourthPass.TubeOD;
            }

            this.CombEfficiencyGCV = this.comb.EfficiencyGCV;
            this.CombEfficiencyNCV = this.comb.EfficiencyNCV;
            // Multiplied by 10.765 square feet per square metre after summing. Example: 50 + 40 +
            // 30 + 20 = 140 becomes about 1507.1.
            this.TotalHSA = (((this.furnace.TotalArea + this.secondPass.Area) + this.thirdPass.Area) + this.fourthPass.Area) * 10.765;
            this.TotalHSAonIDbasis = (((this.furnace.TotalArea + this.SecAreaID) + this.ThirdAreaID) + this.FourthAreaID) * 10.765;
            this.InputFuelName = this.input.FuelName;
            // Fuel consumption is multiplied by 2.204, the same pounds-per-kilogram factor as the
            // other mass flows.
            this.HLFuelConsumption = this.heatLoad.FuelConsumption * 2.204;
            // GCV × 1.8 turns kcal/kg into Btu/lb. Example: 10000 becomes 18000.
            this.CombGCV = this.comb.GCV * 1.8;
            this.CombNCV = this.comb.NCV * 1.8;
            // The fixed 20.0 is added in source units before the division by 25.4. Example: a sum
            // of 100 becomes about 3.94.
            this.PressureDrop = (((this.secondPass.PressureDrop + this.thirdPass.PressureDrop) + this.fourthPass.PressureDrop) + 20.0) / 25.4;
            // Dividing by 0.252, the kcal per Btu, gives Btu values. Example: 1,000,000 becomes
            // about 3,968,254.
            this.HLTotalHeatLoad = this.heatLoad.TotalHeatLoad / 0.252;
            this.HLGrossHeatInput = this.heatLoad.GrossHeatInput / 0.252;
            this.HLNetHeatInput = this.heatLoad.NetHeatInput / 0.252;
            // VRR is divided by 8.9. Example: 890000 becomes 100000.
            this.FurnVRR = this.furnace.VRR / 8.9;
            this.FurnExitGasTemp = this.furnace.ExitGasTemp * 1.8 + 32.0;
            this.SecExitGasTemp = this.secondPass.ExitGasTemp * 1.8 + 32.0;
            this.ThirdExitGasTemp = this.thirdPass.ExitGasTemp * 1.8 + 32.0;
            this.FourthExitGasTemp = this.fourthPass.ExitGasTemp * 1.8 + 32.0;
            // Mass velocities are divided by 4.884. Example: 20 becomes about 4.095.
            this.SecGasMassVelocity = this.secondPass.GasMassVelocity / 4.884;
            this.ThirdGasMassVelocity = this.thirdPass.GasMassVelocity / 4.884;
            this.FourthGasMassVelocity = this.fourthPass.GasMassVelocity / 4.884;
            this.CombDryGasLoss = this.comb.DryGasLoss;
            this.CombMoistLoss = this.comb.MoistLoss;
            this.CombMoistureInFuelLoss = this.comb.MoistureInFuelLoss;
            this.CombMoistureProducedLoss = this.comb.MoistureProducedLoss;
            this.CombMoistAirLoss = this.comb.MoistAirLoss;
            this.InputUnBurnt = this.input.UnBurnt;
            this.InputUnAccounted = this.input.UnAccounted;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.CombTotalLoss = this.comb.TotalLoss;
            // All mass flows use the 2.204 factor.
            this.HLGasFlow = this.heatLoad.GasFlow * 2.204;
            this.HLWaterFlow = this.heatLoad.WaterFlow * 2.204;
            this.HLSteamFlow = this.heatLoad.SteamFlow * 2.204;
            this.InputWaterFlow = this.input.WaterFlow * 2.204;
            // Normal gas flow is multiplied by 35.3, the cubic feet per cubic metre, then by
            // 1.056, and divided by 60. Example: 1000 becomes 1000 × 35.3 × 1.056 / 60 ≈ 621.28.
            this.SecGasNormalFlow = this.secondPass.GasNormalFlow * 35.3 * 1.056 / 60.0;
            this.InputExcessAir = this.input.ExcessAir;
            this.CombUnitWetGas = this.comb.UnitWetGas;
            this.CombUnitWetActAir = this.comb.UnitWetActAir;
            if (!this.input.BoilerType.ToUpper().Trim().Equals(b.f.윊()))
            {
                // The offsets are added to the Celsius base before converting. Example: a base of
                // 180 gives (180 + 79) × 1.8 + 32 = 498.2 for the furnace and (180 + 27.77) × 1.8
                // + 32 = 405.986 for the passes.
                this.FurnaceMetalTemp = (this.input.WaterOutletTemp + 64.0 + 15.0) * 1.8 + 32.0;
                this.SecondPassMetalTemp = (this.input.WaterOutletTemp + 27.77) * 1.8 + 32.0;
                this.ThirdPassMetalTemp = (this.input.WaterOutletTemp + 27.77) * 1.8 + 32.0;
            }
            else
            {
                this.FurnaceMetalTemp = (this.heatLoad.SatTemp + 64.0 + 15.0) * 1.8 + 32.0;
                this.SecondPassMetalTemp = (this.heatLoad.SatTemp + 27.77) * 1.8 + 32.0;
                this.ThirdPassMetalTemp = (this.heatLoad.SatTemp + 27.77) * 1.8 + 32.0;
            }

            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            // Input temperatures use the same C × 1.8 + 32 rule, and water pressure uses the
            // 14.223 pressure factor.
            this.InputGasOutletTemp = this.input.GasOutletTemp * 1.8 + 32.0;
            this.InputWaterFlow = this.input.WaterFlow * 2.204;
            this.InputWaterPressure = this.input.WaterPressure * 14.223;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp * 1.8 + 32.0;

            // Same heat-recovery check as in the other methods; when it fails, the economiser
            // fields keep their defaults.
            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                // Economiser temperatures are converted with C × 1.8 + 32. Example: 250 becomes
                // 482.
                this.EconGasInletTemp = this.economiser.GasInletTemp * 1.8 + 32.0;
                this.EconGasOutletTempActual = this.economiser.GasOutletTempActual * 1.8 + 32.0;
                this.EconWaterOutletTempActual = this.economiser.WaterOutletTempActual * 1.8 + 32.0;
                // Economiser pressure drop uses the 14.223 pressure factor, while draft loss uses
                // the 25.4 divisor that is also applied to the gas-side pressure drop.
                this.EconPressureDrop = this.economiser.PressureDrop * 14.223;
                this.EconDraftLoss = this.economiser.DraftLoss / 25.4;
                this.EconHeatLoad = this.economiser.HeatLoad / 0.252;
                // Areas use 10.765 and mass velocity uses 4.884, matching the fired-boiler totals
                // and passes.
                this.EconHSARedesigned = this.economiser.HSARedesigned * 10.765;
                this.EconGasMassVelocityActual = this.economiser.GasMassVelocityActual / 4.884;
                this.EconPitchType = this.economiser.PitchType;
                this.EconIsSteaming = this.economiser.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiser.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiser.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiser.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiser.WaterOutletTemp * 1.8 + 32.0;
                this.EconTubeOD = this.economiser.TubeOD / 25.4;
                this.EconTubeThk = this.economiser.TubeThk / 25.4;
                this.EconTubeLength = this.economiser.TubeLength / 304.8;
                // Tube pitches St and Sl are divided by 25.4 like the other tube dimensions. Duct
                // width, duct length and height are divided by 304.8.
                this.EconSt = this.economiser.St / 25.4;
                this.EconSl = this.economiser.Sl / 25.4;
                this.EconNoOfTubesWide = this.economiser.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiser.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiser.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiser.DuctWidth / 304.8;
                this.EconDuctLength = this.economiser.DuctLength / 304.8;
                this.EconHeight = this.economiser.Height / 304.8;
                this.EconHeatingSurfaceAreaProvided = this.economiser.HeatingSurfaceAreaProvided * 10.765;
                // The converted draft loss is added, so TotalDraftLoss ends up in the same unit as
                // EconDraftLoss.
                this.TotalDraftLoss += this.economiser.DraftLoss / 25.4;
                this.EconWaterOutletTemp = this.economiser.WaterOutletTemp * 1.8 + 32.0;
                // EconU is divided by 4.883. Example: 50 becomes about 10.24.
                this.EconU = this.economiser.U / 4.883;
                this.EconSpHeat = this.economiser.SpHeat;
                this.InputFinHeight = this.input.FinHeight / 25.4;
                this.InputFinThk = this.input.FinThk / 25.4;
                // Fin density is multiplied by 0.0254, which turns a per-metre count into a
                // per-inch count; example: 200 becomes 5.08. Fin unit area is multiplied by 3.281;
                // example: 2 becomes 6.562.
                this.InputFinDensity = this.input.FinDensity * 0.0254;
                this.InputFinRootOD = this.input.FinRootOD / 25.4;
                this.InputFinTubeOD = this.input.FinTubeOD / 25.4;
                this.InputFinUnitArea = this.input.FinUnitArea * 3.281;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth / 25.4;
            }
        }

        // HRFTB(WHRB) 출력 값 다른 단위로 변환
        public void RunWG()
        {
            // Writes a diagnostic line to the console; it does not affect any field.
            Console.WriteLine(b.f.인());
            // Same ordinal else-if dispatch as Run, but to the heat-recovery conversions. If Units
            // matches none of the strings, every field keeps its default.
            string str = this.input.Units;
            if (str == b.f.읉())
            {
                this.ConvertMKStoMKSWG();
            }

            else if (str == b.f.윓())
            {
                this.ConvertMKStoSIWG();
            }

            else if (str == b.f.읖())
            {
                this.ConvertMKStoFPSWG();
            }

            // Echoes the gas composition by weight and by volume to the console. These values are
            // copied unchanged in all three WG methods, so the printed figures are the same for
            // every unit choice.
            Console.WriteLine(this.CombCO2ByWt.ToString() + b.f.읠() + this.CombH2OByWt.ToString() + 
                        b.f.읠() + this.CombSO2ByWt.ToString() + b.f.읠() + this.CombN2ByWt.ToString() +
                        b.f.읠() + this.CombO2ByWt.ToString() + b.f.읠() + this.CombSO3ByWt.ToString() +
                        b.f.읠() + this.CombH2ByWt.ToString() + b.f.읠() + this.CombCOByWt.ToString());
            Console.WriteLine(this.CombCO2ByVol.ToString() + b.f.읠() + this.CombH2OByVol.ToString() + 
                        b.f.읠() + this.CombSO2ByVol.ToString() + b.f.읠() + this.CombN2ByVol.ToString() + 
                        b.f.읠() + this.CombO2ByVol.ToString() + b.f.읠() + this.CombSO3ByVol.ToString() + 
                        b.f.읠() + this.CombH2ByVol.ToString() + b.f.읠() + this.CombCOByVol.ToString());
        }

        // HRFTB(WHRB) MKS 출력 값 -> MKS 재설정
        public void ConvertMKStoMKSWG()
        {
            // Steam capacity comes from hrftb here, not from input as in the fired-boiler path.
            // All values in this method are copied in source units.
            this.InputStmCapacity = this.hrftb.StmCapacity;
            this.InputStmPressure = this.input.StmPressure;
            this.InputWaterPressure = this.input.WaterPressure;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp;
            this.InputWaterFlow = this.input.WaterFlow;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.prinotraNoOfTubes = this.hrftb.NoOfTubes;
            this.prinotraTubeOD = this.hrftb.TubeOD;
            this.prinotraTubeLength = this.hrftb.TubeLength;
            this.prinotraTubeLengthPerPass = this.hrftb.TubeLengthPerPass;
            this.InputGasPasses = this.input.GasPasses;
            this.prinotraTubeThk = this.hrftb.TubeThk;
            this.InputFerruleThk = this.input.FerruleThk;
            this.InputGasInletTemp = this.input.GasInletTemp;
            this.InputGasOutletTemp = this.input.GasOutletTemp;
            this.PressureDrop = this.hrftb.PressureDrop;
            this.prinotraTotalHeatLoad = this.hrftb.TotalHeatLoad;
            this.prinotraHeatLoadPRINOTRA = this.hrftb.HeatLoadPRINOTRA;
            this.prinotraHeatLoadEcon = this.hrftb.HeatLoadEcon;
            // TotalHSA is the single HRFTB area, and its ID basis applies the same Area × TubeID /
            // TubeOD scaling as the fired-boiler passes.
            this.TotalHSA = this.hrftb.Area;
            this.TotalHSAonIDbasis = this.hrftb.Area * this.hrftb.TubeID / this.hrftb.TubeOD;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.InputGasFlow = this.input.GasFlow;
            this.prinotraGasNormalFlow = this.hrftb.GasNormalFlow;
            this.StmStmSatTemp = this.steam.StmSatTemp;
            this.InputWaterInletTemp = this.input.WaterInletTemp;
            this.prinotraGasMassVelocity = this.hrftb.GasMassVelocity;
            // Metal temperature is the steam saturation temperature plus a fixed 27.77, whatever
            // the BoilerType. Example: 180 gives 207.77.
            this.prinotraMetalTemp = this.steam.StmSatTemp + 27.77;
            // Diagnostic console output only; it changes no field.
            Console.WriteLine(b.f.읙() + this.prinotraGasMassVelocity.ToString() + 
                        b.f.읠() + this.input.WaterInletTemp.ToString());
            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombSO3ByVol = this.comb.SO3ByVol;
            this.CombCOByVol = this.comb.COByVol;
            this.CombH2ByVol = this.comb.H2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            this.CombSO3ByWt = this.comb.SO3ByWt;
            this.CombCOByWt = this.comb.COByWt;
            this.CombH2ByWt = this.comb.H2ByWt;
            // Fouling values are copied unchanged in this method.
            this.InputInsideFoulingWG = this.input.InsideFoulingWG;
            this.InputOutsideFoulingWG = this.input.OutsideFoulingWG;
            this.prinotraSpHeat = this.hrftb.SpHeat;
            // Diagnostic console lines here and inside the branch below leave the fields
            // untouched.
            Console.WriteLine(b.f.윤());
            // Economiser values come from economiserWG and are read only when the heat-recovery
            // check passes.
            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                Console.WriteLine(b.f.읱());
                this.EconGasInletTemp = this.economiserWG.GasInletTemp;
                Console.WriteLine(b.f.읔());
                this.EconGasOutletTempActual = this.economiserWG.GasOutletTempActual;
                this.EconWaterOutletTempActual = this.economiserWG.WaterOutletTempActual;
                Console.WriteLine(b.f.웺() + this.EconWaterOutletTempActual.ToString() + 
                            b.f.읠() + this.economiserWG.WaterOutletTempActual.ToString());
                this.EconPressureDrop = this.economiserWG.PressureDrop;
                this.EconDraftLoss = this.economiserWG.DraftLoss;
                this.EconHeatLoad = this.economiserWG.HeatLoad;
                this.EconHSARedesigned = this.economiserWG.HSARedesigned;
                this.EconGasMassVelocityActual = this.economiserWG.GasMassVelocityActual;
                this.EconPitchType = this.economiserWG.PitchType;
                this.EconIsSteaming = this.economiserWG.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiserWG.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiserWG.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiserWG.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiserWG.WaterOutletTemp;
                this.EconTubeOD = this.economiserWG.TubeOD;
                this.EconTubeThk = this.economiserWG.TubeThk;
                this.EconTubeLength = this.economiserWG.TubeLength;
                this.EconSt = this.economiserWG.St;
                this.EconSl = this.economiserWG.Sl;
                this.EconNoOfTubesWide = this.economiserWG.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiserWG.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiserWG.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiserWG.DuctWidth;
                this.EconDuctLength = this.economiserWG.DuctLength;
                this.EconHeight = this.economiserWG.Height;
                this.EconHeatingSurfaceAreaProvided = this.economiserWG.HeatingSurfaceAreaProvided;
                this.TotalDraftLoss += this.economiserWG.DraftLoss;
                this.EconU = this.economiserWG.U;
                this.EconSpHeat = this.economiserWG.SpHeat;
                this.InputFinHeight = this.input.FinHeight;
                this.InputFinThk = this.input.FinThk;
                this.InputFinDensity = this.input.FinDensity;
                this.InputFinRootOD = this.input.FinRootOD;
                this.InputFinTubeOD = this.input.FinTubeOD;
                this.InputFinUnitArea = this.input.FinUnitArea;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth;
                // EconWaterFlow is filled only in the heat-recovery paths.
                this.EconWaterFlow = this.economiserWG.WaterFlow;
            }
        }

        // HRFTB(WHRB) MKS 출력 값 -> SI 재설정
        public void ConvertMKStoSIWG()
        {
            // Follows the fired-boiler SI rules: pressures × 0.9807, specific heats × 4.186 and
            // heat loads × 1.16278, with temperatures, lengths and areas unchanged.
            this.InputStmCapacity = this.hrftb.StmCapacity;
            this.InputStmPressure = this.input.StmPressure * 0.9807;
            this.InputWaterPressure = this.input.WaterPressure * 0.9807;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp;
            this.InputWaterFlow = this.input.WaterFlow;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.prinotraNoOfTubes = this.hrftb.NoOfTubes;
            this.prinotraTubeOD = this.hrftb.TubeOD;
            this.prinotraTubeLength = this.hrftb.TubeLength;
            this.prinotraTubeLengthPerPass = this.hrftb.TubeLengthPerPass;
            this.prinotraSpHeat = this.hrftb.SpHeat * 4.186;
            this.InputGasPasses = this.input.GasPasses;
            this.prinotraTubeThk = this.hrftb.TubeThk;
            this.InputFerruleThk = this.input.FerruleThk;
            // Pressure drop is copied without a factor, as in the fired-boiler SI method.
            this.PressureDrop = this.hrftb.PressureDrop;
            this.prinotraTotalHeatLoad = this.hrftb.TotalHeatLoad * 1.16278;
            this.prinotraHeatLoadPRINOTRA = this.hrftb.HeatLoadPRINOTRA * 1.16278;
            this.prinotraHeatLoadEcon = this.hrftb.HeatLoadEcon * 1.16278;
            this.InputGasInletTemp = this.input.GasInletTemp;
            this.InputGasOutletTemp = this.input.GasOutletTemp;
            this.TotalHSA = this.hrftb.Area;
            this.TotalHSAonIDbasis = this.hrftb.Area * this.hrftb.TubeID / this.hrftb.TubeOD;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.InputGasFlow = this.input.GasFlow;
            this.prinotraGasNormalFlow = this.hrftb.GasNormalFlow;
            this.StmStmSatTemp = this.steam.StmSatTemp;
            this.InputWaterInletTemp = this.input.WaterInletTemp;
            this.prinotraGasMassVelocity = this.hrftb.GasMassVelocity;
            this.prinotraMetalTemp = this.steam.StmSatTemp + 27.77;
            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombSO3ByVol = this.comb.SO3ByVol;
            this.CombCOByVol = this.comb.COByVol;
            this.CombH2ByVol = this.comb.H2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            this.CombSO3ByWt = this.comb.SO3ByWt;
            this.CombCOByWt = this.comb.COByWt;
            this.CombH2ByWt = this.comb.H2ByWt;
            // Fouling values are multiplied by 0.86. Example: 0.002 becomes 0.00172.
            this.InputInsideFoulingWG = this.input.InsideFoulingWG * 0.86;
            this.InputOutsideFoulingWG = this.input.OutsideFoulingWG * 0.86;
            // Same heat-recovery check; when it fails, economiserWG is never read.
            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                this.EconGasInletTemp = this.economiserWG.GasInletTemp;
                this.EconGasOutletTempActual = this.economiserWG.GasOutletTempActual;
                this.EconWaterOutletTempActual = this.economiserWG.WaterOutletTempActual;
                this.EconPressureDrop = this.economiserWG.PressureDrop * 0.9807;
                this.EconDraftLoss = this.economiserWG.DraftLoss;
                // Economiser heat load × 1.1628 and EconU × 1.1627, matching the fired-boiler SI
                // economiser.
                this.EconHeatLoad = this.economiserWG.HeatLoad * 1.1628;
                this.EconHSARedesigned = this.economiserWG.HSARedesigned;
                this.EconGasMassVelocityActual = this.economiserWG.GasMassVelocityActual;
                this.EconPitchType = this.economiserWG.PitchType;
                this.EconIsSteaming = this.economiserWG.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiserWG.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiserWG.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiserWG.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiserWG.WaterOutletTemp;
                this.EconTubeOD = this.economiserWG.TubeOD;
                this.EconTubeThk = this.economiserWG.TubeThk;
                this.EconTubeLength = this.economiserWG.TubeLength;
                this.EconSt = this.economiserWG.St;
                this.EconSl = this.economiserWG.Sl;
                this.EconNoOfTubesWide = this.economiserWG.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiserWG.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiserWG.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiserWG.DuctWidth;
                this.EconDuctLength = this.economiserWG.DuctLength;
                this.EconHeight = this.economiserWG.Height;
                this.EconHeatingSurfaceAreaProvided = this.economiserWG.HeatingSurfaceAreaProvided;
                this.TotalDraftLoss += this.economiserWG.DraftLoss;
                this.EconU = this.economiserWG.U * 1.1627;
                this.EconSpHeat = this.economiserWG.SpHeat * 4.186;
                this.InputFinHeight = this.input.FinHeight;
                this.InputFinThk = this.input.FinThk;
                this.InputFinDensity = this.input.FinDensity;
                this.InputFinRootOD = this.input.FinRootOD;
                this.InputFinTubeOD = this.input.FinTubeOD;
                this.InputFinUnitArea = this.input.FinUnitArea;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth;
                this.EconWaterFlow = this.economiserWG.WaterFlow;
            }
        }

        // HRFTB(WHRB) MKS 출력 값 -> FPS 재설정
        public void ConvertMKStoFPSWG()
        {
            // Uses the same imperial factors as the fired-boiler imperial method, except that
            // steam capacity comes from hrftb.
            this.InputStmCapacity = this.hrftb.StmCapacity * 2.204;
            this.InputStmPressure = this.input.StmPressure * 14.223;
            this.InputWaterPressure = this.input.WaterPressure * 14.223;
            this.InputWaterOutletTemp = this.input.WaterOutletTemp * 1.8 + 32.0;
            this.InputWaterFlow = this.input.WaterFlow * 2.204;
            this.InputBlowDownLoss = this.input.BlowDownLoss;
            this.prinotraNoOfTubes = this.hrftb.NoOfTubes;
            this.prinotraTubeOD = this.hrftb.TubeOD / 25.4;
            this.prinotraTubeLength = this.hrftb.TubeLength / 304.8;
            this.prinotraTubeLengthPerPass = this.hrftb.TubeLengthPerPass / 304.8;
            this.prinotraSpHeat = this.hrftb.SpHeat;
            this.InputGasPasses = this.input.GasPasses;
            this.prinotraTubeThk = this.hrftb.TubeThk / 25.4;
            this.InputFerruleThk = this.input.FerruleThk / 25.4;
            // The HRFTB pressure drop is divided by 25.4. Unlike the fired-boiler path, no fixed
            // 20.0 is added.
            this.PressureDrop = this.hrftb.PressureDrop / 25.4;
            this.prinotraTotalHeatLoad = this.hrftb.TotalHeatLoad / 0.252;
            this.prinotraHeatLoadPRINOTRA = this.hrftb.HeatLoadPRINOTRA / 0.252;
            this.prinotraHeatLoadEcon = this.hrftb.HeatLoadEcon / 0.252;
            this.InputGasInletTemp = this.input.GasInletTemp * 1.8 + 32.0;
            this.InputGasOutletTemp = this.input.GasOutletTemp * 1.8 + 32.0;
            this.TotalHSA = this.hrftb.Area * 10.765;
            // The inside-diameter ratio and the 10.765 area factor are both applied. Example: area
            // 100, ID 57.5 and OD 63.5 give about 974.8.
            this.TotalHSAonIDbasis = this.hrftb.Area * this.hrftb.TubeID / this.hrftb.TubeOD * 10.765;
            this.InputRadiationLoss = this.input.RadiationLoss;
            this.InputGasFlow = this.input.GasFlow * 2.204;
            // Same normal-flow formula as the fired-boiler imperial method. Example: 1000 becomes
            // about 621.28.
            this.prinotraGasNormalFlow = this.hrftb.GasNormalFlow * 35.3 * 1.056 / 60.0;
            // The saturation temperature is converted on its own. prinotraMetalTemp adds 27.77 to the
            // Celsius value before converting. Example: 180 gives 356 and (180 + 27.77) × 1.8 + 32
            // = 405.986.
            this.StmStmSatTemp = this.steam.StmSatTemp * 1.8 + 32.0;
            this.InputWaterInletTemp = this.input.WaterInletTemp * 1.8 + 32.0;
            // Gas mass velocity is multiplied by 0.20473. Example: 20 becomes about 4.095.
            this.prinotraGasMassVelocity = this.hrftb.GasMassVelocity * 0.20473;
            this.prinotraMetalTemp = (this.steam.StmSatTemp + 27.77) * 1.8 + 32.0;
            this.CombCO2ByVol = this.comb.CO2ByVol;
            this.CombH2OByVol = this.comb.H2OByVol;
            this.CombSO2ByVol = this.comb.SO2ByVol;
            this.CombN2ByVol = this.comb.N2ByVol;
            this.CombO2ByVol = this.comb.O2ByVol;
            this.CombSO3ByVol = this.comb.SO3ByVol;
            this.CombCOByVol = this.comb.COByVol;
            this.CombH2ByVol = this.comb.H2ByVol;
            this.CombCO2ByWt = this.comb.CO2ByWt;
            this.CombH2OByWt = this.comb.H2OByWt;
            this.CombSO2ByWt = this.comb.SO2ByWt;
            this.CombN2ByWt = this.comb.N2ByWt;
            this.CombO2ByWt = this.comb.O2ByWt;
            this.CombSO3ByWt = this.comb.SO3ByWt;
            this.CombCOByWt = this.comb.COByWt;
            this.CombH2ByWt = this.comb.H2ByWt;
            // Fouling values are multiplied by 4.882. Example: 0.002 becomes 0.009764.
            this.InputInsideFoulingWG = this.input.InsideFoulingWG * 4.882;
            this.InputOutsideFoulingWG = this.input.OutsideFoulingWG * 4.882;
            // The economiser conversions below mirror the fired-boiler imperial economiser,
            // reading economiserWG instead.
            if (this.input.HeatRecovery.ToUpper().Trim().Equals(b.f.읯()))
            {
                this.EconGasInletTemp = this.economiserWG.GasInletTemp * 1.8 + 32.0;
                this.EconGasOutletTempActual = this.economiserWG.GasOutletTempActual * 1.8 + 32.0;
                this.EconWaterOutletTempActual = this.economiserWG.WaterOutletTempActual * 1.8 + 32.0;
                this.EconPressureDrop = this.economiserWG.PressureDrop * 14.223;
                this.EconDraftLoss = this.economiserWG.DraftLoss / 25.4;
                this.EconHeatLoad = this.economiserWG.HeatLoad / 0.252;
                this.EconHSARedesigned = this.economiserWG.HSARedesigned * 10.765;
                this.EconGasMassVelocityActual = this.economiserWG.GasMassVelocityActual / 4.884;
                this.EconPitchType = this.economiserWG.PitchType;
                this.EconIsSteaming = this.economiserWG.IsSteaming;
                this.EconNoOfWaterPassesCounter = this.economiserWG.NoOfWaterPassesCounter;
                this.EconNoOfWaterPassesParallel = this.economiserWG.NoOfWaterPassesParallel;
                this.EconNoOfGasPasses = this.economiserWG.NoOfGasPasses;
                this.EconWaterOutletTemp = this.economiserWG.WaterOutletTemp * 1.8 + 32.0;
                this.EconTubeOD = this.economiserWG.TubeOD / 25.4;
                this.EconTubeThk = this.economiserWG.TubeThk / 25.4;
                this.EconTubeLength = this.economiserWG.TubeLength / 304.8;
                this.EconSt = this.economiserWG.St / 25.4;
                this.EconSl = this.economiserWG.Sl / 25.4;
                this.EconNoOfTubesWide = this.economiserWG.NoOfTubesWide;
                this.EconNoOfRowsDeep = this.economiserWG.NoOfRowsDeep;
                this.EconNoOfWaterPassesTotal = this.economiserWG.NoOfWaterPassesTotal;
                this.EconDuctWidth = this.economiserWG.DuctWidth / 304.8;
                this.EconDuctLength = this.economiserWG.DuctLength / 304.8;
                this.EconHeight = this.economiserWG.Height / 304.8;
                this.EconHeatingSurfaceAreaProvided = this.economiserWG.HeatingSurfaceAreaProvided * 10.765;
                // The converted draft loss is added, keeping TotalDraftLoss in the same unit as
                // EconDraftLoss.
                this.TotalDraftLoss += this.economiserWG.DraftLoss / 25.4;
                this.EconWaterOutletTemp = this.economiserWG.WaterOutletTemp * 1.8 + 32.0;
                this.EconU = this.economiserWG.U / 4.883;
                this.EconSpHeat = this.economiserWG.SpHeat;
                this.InputFinHeight = this.input.FinHeight / 25.4;
                this.InputFinThk = this.input.FinThk / 25.4;
                // Fin density × 0.0254 and fin unit area × 3.281, as in the fired-boiler imperial
                // method.
                this.InputFinDensity = this.input.FinDensity * 0.0254;
                this.InputFinRootOD = this.input.FinRootOD / 25.4;
                this.InputFinTubeOD = this.input.FinTubeOD / 25.4;
                this.InputFinUnitArea = this.input.FinUnitArea * 3.281;
                this.InputFinSerrationWidth = this.input.FinSerrationWidth / 25.4;
                // Economiser water flow is multiplied by 2.204, like the other mass flows.
                this.EconWaterFlow = this.economiserWG.WaterFlow * 2.204;
            }
        }
    }
}
