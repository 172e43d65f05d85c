/*
 * Sizes and rates a tube-bundle heat exchanger between combustion air and flue gas. Each
 * constructor stores its inputs and runs Calculate at once, so results sit in the public fields
 * when construction returns. Calculate loads flows and temperatures and fixes a default tube
 * geometry, deriving tube count, rows, duct width and tube length from design mass velocities. It
 * then evaluates fluid properties at estimated mean temperatures, gets an overall coefficient from
 * HeatTransferCoefficient, sizes the pass count by log-mean temperature difference, checks outlet
 * temperatures by effectiveness–NTU and ends with pressure drops. Recalculate repeats the rating
 * steps on the existing geometry and pass count. All steps talk through instance fields, so their
 * order matters.
 */
using System;
using Localization;

namespace HeatRecovery
{
    public class AirPreheater
    {
        private FlowRates flowRates;
        private AirPreheaterInput preheaterInput;
        /// <summary>
        /// Only one of furnaceResult and boilerResult is set, depending on the constructor used.
        /// The other stays null, so HeatSourceType must name the source that was actually supplied,
        /// or LoadInputs and UpdateTemperatures dereference null.
        /// </summary>
        private FurnaceResult furnaceResult;
        private BoilerResult boilerResult;
        private GasProperties gasProperties;
        /// <summary>
        /// These property objects are rebuilt on each CalculateShellProperties or
        /// CalculateTubeProperties call, and only the ones for the fluid currently on each side are
        /// replaced.
        /// </summary>
        private GasProperties tubeGasProperties;
        private GasProperties tubeAirProperties;
        private GasProperties shellGasProperties;
        private GasProperties shellAirProperties;
        /// <summary>
        /// The caller's object is shared with this class. CalculateOverallCoefficient fills it
        /// through Calculate, and the pass count, outlet temperatures and both pressure drops then
        /// read OverallCoefficient and its per-row and per-meter drop factors.
        /// </summary>
        private HeatTransferCoefficient heatTransfer;
        private GasComposition gasComposition;

        public double
            transversePitch,
            longitudinalPitch,
            innerDiameter,
            outerDiameter,
            wallThickness,
            tubeCrossSection,
            requiredTubeFlowArea,
            ductWidth,
            ductHeight,
            tubeLength,
            totalTubeHeight;
        public int tubesAcross;
        public double
            extraValue1,
            extraValue2,
            wallConductivity;
        public double
            heatDuty,
            requiredArea,
            heatTransferArea,
            tubePressureDrop,
            shellPressureDrop,
            totalArea,
            extraValue3,
            extraValue4;
        public int extraCount;
        public string tubeMaterial;
        public double
            designTubeMassVelocity,
            tubeMassVelocity,
            extraValue5,
            surfaceArea,
            calculatedTubeOutletTemperature,
            designShellMassVelocity,
            shellMassVelocity,
            shellFlowArea,
            shellMeanTemperature,
            tubeMeanTemperature,
            calculatedShellOutletTemperature;
        /// <summary>
        /// After DesignGeometry and after each CalculateTubeMassVelocity, tubeCount equals
        /// tubesAcross × rowCount.
        /// </summary>
        public int tubeCount, rowCount, passCount, sectionCount;
        public double
            tubeSpecificHeat,
            tubeConductivity,
            tubeViscosity,
            tubeDensity,
            tubeKinematicViscosity,
            tubeReynolds,
            tubePrandtl,
            extraValue6,
            tubeHeat;
        public double
            shellSpecificHeat,
            shellConductivity,
            shellViscosity,
            shellDensity,
            shellKinematicViscosity,
            shellReynolds,
            shellPrandtl,
            extraValue7,
            shellHeat;
        public double
            co2Percent,
            h2oPercent,
            areaPerPass;
        public double
            shellFlow,
            shellInletTemperature,
            shellOutletTemperature,
            tubeFlow,
            tubeInletTemperature,
            tubeOutletTemperature,
            overallCoefficient;
        /// <summary>
        /// ApplyFlowPercentages applies these to the full flowRates values in both Calculate and
        /// Recalculate, so repeated runs never compound. 100 leaves a flow unchanged and 50 halves
        /// it.
        /// </summary>
        public double
            shellFlowPercent = 100,
            tubeFlowPercent = 100;
        /// <summary>
        /// Branches compare the trimmed and usually upper-cased value with Messages.Air() or
        /// Messages.Gas(). A value matching neither is treated as the non-air case by the if/else
        /// branches. The if/else-if branches in the property and outlet-estimate steps skip it
        /// entirely, leaving earlier values in place.
        /// </summary>
        public string shellFluid = Messages.Air();
        public string tubeFluid = Messages.Gas();
        /// <summary>
        /// These fouling allowances for each side are passed unchanged to
        /// HeatTransferCoefficient.Calculate.
        /// </summary>
        public double shellFoulingFactor = 0.0002;
        public double tubeFoulingFactor = 0.006;

        /// <summary>
        /// Keeps the furnace result and leaves boilerResult null, so it fits inputs whose
        /// HeatSourceType matches Messages.Furnace().
        /// </summary>
        public AirPreheater(FlowRates flows, AirPreheaterInput input, FurnaceResult furnace, GasProperties gas, HeatTransferCoefficient coefficient, GasComposition composition)
        {
            Console.WriteLine(Messages.Calculating());
            this.flowRates = flows;
            this.preheaterInput = input;
            this.furnaceResult = furnace;
            this.gasProperties = gas;
            this.heatTransfer = coefficient;
            this.gasComposition = composition;
            this.Calculate();
        }

        /// <summary>
        /// Keeps the boiler result and leaves furnaceResult null, so HeatSourceType must not match
        /// Messages.Furnace().
        /// </summary>
        public AirPreheater(FlowRates flows, AirPreheaterInput input, BoilerResult boiler, GasProperties gas, HeatTransferCoefficient coefficient, GasComposition composition)
        {
            Console.WriteLine(Messages.CalculatingWithBoiler());
            this.flowRates = flows;
            this.preheaterInput = input;
            this.boilerResult = boiler;
            this.gasProperties = gas;
            this.heatTransfer = coefficient;
            this.gasComposition = composition;
            this.Calculate();
        }

        /// <summary>
        /// The order follows field dependencies. Geometry must exist before flow areas, mass
        /// velocities before Reynolds numbers, and mean temperatures before properties. Heat duty
        /// and OverallCoefficient must precede the pass count, which must precede total area and
        /// pressure drops. DesignGeometry already sets duct width and height, so the next two calls
        /// recompute the same values.
        /// </summary>
        public void Calculate()
        {
            this.LoadInputs();
            this.ApplyFlowPercentages();
            this.DesignGeometry();
            this.CalculateDuctWidth();
            this.SetDuctHeight();
            // Replaces the design shell flow area with one built from duct dimensions, a million
            // times larger. CalculateShellMassVelocity divides that scale back out.
            this.CalculateShellFlowArea();
            this.CalculateShellMassVelocity();
            this.CalculateTubeMassVelocity();
            this.EstimateOutletTemperatures();
            this.CalculateShellProperties(shellMeanTemperature);
            this.CalculateTubeProperties(tubeMeanTemperature);
            this.CalculateHeatDuty();
            this.CalculateOverallCoefficient();// 총괄전열계수
            this.CalculatePassCount();
            this.CalculateTotalArea();
            this.CalculateOutletTemperatures();
            this.CalculateShellPressureDrop();
            this.CalculateTubePressureDrop();
        }

        /// <summary>
        /// Re-rates the existing exchanger without resizing it. DesignGeometry and
        /// CalculatePassCount are skipped, so tube layout, duct, tube length and pass count stay as
        /// last computed, while flows, temperatures, properties, coefficient, areas, outlet
        /// temperatures and pressure drops are refreshed. UpdateTemperatures replaces LoadInputs,
        /// so a changed shellFluid moves the flue-gas inlet temperature to the other side.
        /// </summary>
        public void Recalculate()
        {
            Console.WriteLine(Messages.Calculating());
            this.ApplyFlowPercentages();
            this.UpdateTemperatures();
            this.CalculateShellFlowArea();
            this.CalculateShellMassVelocity();
            this.CalculateTubeMassVelocity();
            this.EstimateOutletTemperatures();
            this.CalculateShellProperties(shellMeanTemperature);
            this.CalculateTubeProperties(tubeMeanTemperature);
            this.CalculateHeatDuty();
            this.CalculateOverallCoefficient();
            this.CalculateTotalArea();
            this.CalculateOutletTemperatures();
            this.CalculateShellPressureDrop();
            this.CalculateTubePressureDrop();
        }

        /// <summary>
        /// Fixes a default bundle and sizes it from design mass velocities. The bore is 63.5 −
        /// 2×2.03 = 59.44 and its area 0.7854×59.44² ≈ 2774.9. A TubeFlow of 300000 needs area 10,
        /// so 10×1000000/2774.9 ≈ 3603 tubes. Rows are (int)√(3603×0.22) = 28, tubes across are
        /// 3603/28 = 128, and the count is trimmed to 128×28 = 3584.
        /// </summary>
        public void DesignGeometry()
        {
            // Resets the sides to air in the shell and gas in the tubes whenever the full design
            // runs. LoadInputs has already run by this point using whatever value the field held.
            this.shellFluid = Messages.Air();
            this.tubeFluid = Messages.Gas();
            this.transversePitch = 80;
            this.longitudinalPitch = 80;
            this.designShellMassVelocity = 20500;
            this.wallConductivity = 38;
            this.tubeMaterial = Messages.DefaultTubeMaterial();
            // Starting pass count; CalculatePassCount overwrites it during Calculate.
            this.passCount = 3;
            this.sectionCount = 1;
            this.designTubeMassVelocity = 30000;
            this.outerDiameter = 63.5;
            this.wallThickness = 2.03;
            this.innerDiameter = this.OuterDiameter - 2 * this.WallThickness;
            this.tubeCrossSection = 0.7854 * Math.Pow(innerDiameter, 2);
            this.requiredTubeFlowArea = this.TubeFlow / this.designTubeMassVelocity;
            // Truncation rounds the count down, so the bore area falls slightly short of the
            // required area and the actual tube mass velocity lands a little above 30000. A flow
            // too small for one tube gives zero tubes.
            this.tubeCount = (int)(this.requiredTubeFlowArea * 1000000 / this.tubeCrossSection);
            Console.WriteLine(Messages.TubeCountLabel() + this.tubeCount.ToString());
            // Rows grow with the square root of the count, so tubes across end up about 1/0.22 ≈
            // 4.5 times the rows (128/28 ≈ 4.6). Math.Max keeps at least one row so the next
            // division is defined.
            this.rowCount = Math.Max(1, (int)Math.Pow(this.tubeCount * 0.22, 0.5));
            this.tubesAcross = this.tubeCount / this.RowCount;
            this.tubeCount = this.tubesAcross * this.rowCount;
            this.CalculateDuctWidth();
            // Sets the design shell flow area from the design mass velocity; a ShellFlow of 280000
            // gives 280000/20500 ≈ 13.66. CalculateTubeLength reads this value, so it must be set
            // first.
            this.shellFlowArea = this.ShellFlow / this.designShellMassVelocity;
            this.CalculateTubeLength();
            this.SetDuctHeight();
            Console.WriteLine(Messages.GeometryLabel() + this.tubesAcross.ToString() + Messages.Separator() + this.DuctWidth.ToString() + Messages.Separator() + this.ductHeight.ToString() + Messages.Separator() + this.TubeLength.ToString());
            Console.WriteLine(Messages.TubeLayoutLabel() + this.tubeCount.ToString() + Messages.Separator() + this.rowCount.ToString() + Messages.Separator() + this.tubesAcross.ToString());
        }

        /// <summary>
        /// Resets the fixed temperatures for the current side assignment. With air in the shell,
        /// the gas outlet target and the flue-gas temperature go to the tube side and the shell
        /// inlet is left as it was. Otherwise they go to the shell side, with the air inlet placed
        /// on the tube side.
        /// </summary>
        private void UpdateTemperatures()
        {
            if (this.shellFluid.Trim().ToUpper() == Messages.Air())
            {
                this.tubeOutletTemperature = this.preheaterInput.GasOutletTemperature;
            }
            else
            {
                this.shellOutletTemperature = this.preheaterInput.GasOutletTemperature;
                this.tubeInletTemperature = this.preheaterInput.AirInletTemperature;
            }

            double flueGasTemperature;
            // The flue-gas source is picked by HeatSourceType, which must match the result object
            // given to the constructor.
            if (this.preheaterInput.HeatSourceType.ToUpper().Trim() == Messages.Furnace())
            {
                flueGasTemperature = this.furnaceResult.FlueGasTemperature;
            }
            else
            {
                flueGasTemperature = this.boilerResult.FlueGasTemperature;
            }

            if (this.shellFluid.Trim().ToUpper() == Messages.Air())
            {
                this.tubeInletTemperature = flueGasTemperature;
            }
            else
            {
                this.shellInletTemperature = flueGasTemperature;
            }
        }

        /// <summary>
        /// Always scales the full flowRates values rather than the current fields, so repeated
        /// calls give the same flows. For example, 280000 air at 75% gives 210000.
        /// </summary>
        private void ApplyFlowPercentages()
        {
            if (this.shellFluid.Trim().ToUpper() == Messages.Air())
            {
                this.shellFlow = this.flowRates.AirFlow() * this.shellFlowPercent / 100;
                this.tubeFlow = this.flowRates.GasFlow() * this.tubeFlowPercent / 100;
            }
            else
            {
                this.shellFlow = this.flowRates.GasFlow() * this.shellFlowPercent / 100;
                this.tubeFlow = this.flowRates.AirFlow() * this.tubeFlowPercent / 100;
            }
        }

        /// <summary>
        /// Sets both flows and three fixed temperatures for the side assignment. The remaining
        /// outlet on the air side is left for EstimateOutletTemperatures to derive.
        /// </summary>
        private void LoadInputs()
        {
            Console.WriteLine(Messages.InputHeader());
            Console.WriteLine(Messages.TypeLabel() + this.preheaterInput.HeatSourceType);
            if (this.shellFluid.Trim().ToUpper() == Messages.Air())
            {
                this.shellFlow = this.flowRates.AirFlow();
                this.tubeFlow = this.flowRates.GasFlow();
                this.tubeOutletTemperature = this.preheaterInput.GasOutletTemperature;
                this.shellInletTemperature = this.preheaterInput.AirInletTemperature;
                if (this.preheaterInput.HeatSourceType.ToUpper().Trim() == Messages.Furnace())
                {
                    this.tubeInletTemperature = this.furnaceResult.FlueGasTemperature;
                }
                else
                {
                    this.tubeInletTemperature = this.boilerResult.FlueGasTemperature;
                }
            }
            else
            {
                this.shellFlow = this.flowRates.GasFlow();
                this.tubeFlow = this.flowRates.AirFlow();
                this.tubeInletTemperature = this.preheaterInput.AirInletTemperature;
                this.shellOutletTemperature = this.preheaterInput.GasOutletTemperature;
                if (this.preheaterInput.HeatSourceType.ToUpper().Trim() == Messages.Furnace())
                {
                    this.shellInletTemperature = this.furnaceResult.FlueGasTemperature;
                }
                else
                {
                    this.shellInletTemperature = this.boilerResult.FlueGasTemperature;
                }
            }
            Console.WriteLine(Messages.InputSummaryLabel() + this.ShellFlow.ToString() + Messages.Separator() + this.TubeFlow.ToString() + Messages.Separator() + this.TubeInletTemperature.ToString() + Messages.Separator() + this.tubeOutletTemperature.ToString() + Messages.Separator() + this.ShellInletTemperature.ToString() + Messages.Separator() + this.shellOutletTemperature.ToString());
        }

        /// <summary>
        /// Evaluates shell-side properties at the given temperature and forms the Prandtl number.
        /// It is called with shellMeanTemperature, so EstimateOutletTemperatures must run first.
        /// shellHeat, flow × cp × |ΔT|, is only stored and printed.
        /// </summary>
        public void CalculateShellProperties(double temperature)
        {
            if (this.shellFluid.Trim().ToUpper() == Messages.Gas())
            {
                this.shellGasProperties = new GasProperties(gasComposition);
                this.shellGasProperties.CalculateFlueGas(temperature);
                this.shellSpecificHeat = this.shellGasProperties.FlueGasSpecificHeat();
                this.shellConductivity = this.shellGasProperties.FlueGasConductivity();
                this.shellViscosity = this.shellGasProperties.FlueGasViscosity();
                this.shellDensity = this.shellGasProperties.FlueGasDensity();
                this.shellKinematicViscosity = this.shellGasProperties.FlueGasKinematicViscosity();

                // The 3600 factor here is the same one that divides the mass velocities in the
                // Reynolds numbers of CalculateOverallCoefficient.
                this.shellPrandtl = this.shellSpecificHeat * this.shellViscosity / this.shellConductivity * 3600;
                Console.WriteLine(Messages.ShellGasPropertiesLabel() + this.shellGasProperties.FlueGasConductivity().ToString() + Messages.Separator() + this.shellGasProperties.FlueGasSpecificHeat().ToString() + Messages.Separator() + this.shellGasProperties.FlueGasViscosity().ToString() + Messages.Separator() + this.shellGasProperties.FlueGasDensity().ToString());
            }
            else if (this.shellFluid.Trim().ToUpper() == Messages.Air())
            {
                // Air uses a fixed composition instead of gasComposition, and its properties come
                // from Calculate rather than CalculateFlueGas.
                this.shellAirProperties = new GasProperties(0, 0, 21, 79, 0, 0, 0, 0);
                this.shellAirProperties.Calculate(temperature);
                this.shellSpecificHeat = this.shellAirProperties.SpecificHeat();
                this.shellConductivity = this.shellAirProperties.Conductivity();
                this.shellViscosity = this.shellAirProperties.Viscosity();
                this.shellDensity = this.shellAirProperties.Density();
                this.shellKinematicViscosity = this.shellAirProperties.KinematicViscosity();

                this.shellPrandtl = this.shellSpecificHeat * this.shellViscosity / this.shellConductivity * 3600;
                Console.WriteLine(Messages.ShellAirPropertiesLabel() + this.shellAirProperties.Conductivity().ToString() + Messages.Separator() + this.shellAirProperties.SpecificHeat().ToString() + Messages.Separator() + this.shellAirProperties.Viscosity().ToString() + Messages.Separator() + this.shellAirProperties.Density().ToString());
            }
            this.shellHeat = this.ShellFlow * this.shellSpecificHeat * Math.Abs(this.ShellInletTemperature - this.shellOutletTemperature);
            Console.WriteLine(Messages.ShellHeatLabel() + this.shellHeat.ToString());
        }

        /// <summary>
        /// Mirrors CalculateShellProperties for the tube side. The printout shows
        /// tubeMeanTemperature, while the properties are evaluated at the temperature argument.
        /// </summary>
        public void CalculateTubeProperties(double temperature)
        {
            Console.WriteLine(Messages.TubeTemperatureLabel() + tubeFluid + Messages.Separator() + temperature.ToString());

            if (tubeFluid.Trim().ToUpper() == Messages.Gas())
            {
                tubeGasProperties = new GasProperties(gasComposition);
                tubeGasProperties.CalculateFlueGas(temperature);
                tubeSpecificHeat = tubeGasProperties.FlueGasSpecificHeat();
                tubeConductivity = tubeGasProperties.FlueGasConductivity();
                tubeViscosity = tubeGasProperties.FlueGasViscosity();
                this.tubeDensity = tubeGasProperties.FlueGasDensity();
                this.tubeKinematicViscosity = tubeGasProperties.FlueGasKinematicViscosity();

                this.tubePrandtl = tubeSpecificHeat * tubeViscosity / tubeConductivity * 3600;
                Console.WriteLine(Messages.TubeGasPropertiesLabel() + tubeGasProperties.FlueGasConductivity().ToString() + Messages.Separator() + tubeGasProperties.FlueGasSpecificHeat().ToString() + Messages.Separator() + tubeGasProperties.FlueGasViscosity().ToString() + Messages.Separator() + tubeGasProperties.FlueGasDensity().ToString() + Messages.Separator() + tubeGasProperties.FlueGasKinematicViscosity().ToString() + Messages.Separator() + tubeMeanTemperature.ToString());
            }
            else if (tubeFluid.Trim().ToUpper() == Messages.Air())
            {
                this.tubeAirProperties = new GasProperties(0, 0, 21, 79, 0, 0, 0, 0);
                this.tubeAirProperties.Calculate(temperature);
                tubeSpecificHeat = this.tubeAirProperties.SpecificHeat();
                tubeConductivity = this.tubeAirProperties.Conductivity();
                tubeViscosity = this.tubeAirProperties.Viscosity();
                this.tubeDensity = this.tubeAirProperties.Density();
                this.tubeKinematicViscosity = this.tubeAirProperties.KinematicViscosity();

                this.tubePrandtl = tubeSpecificHeat * tubeViscosity / tubeConductivity * 3600;
                Console.WriteLine(Messages.TubeAirPropertiesLabel() + this.tubeAirProperties.Conductivity().ToString() + Messages.Separator() + this.tubeAirProperties.SpecificHeat().ToString() + Messages.Separator() + this.tubeAirProperties.Viscosity().ToString() + Messages.Separator() + this.tubeAirProperties.Density().ToString() + Messages.Separator() + this.tubeAirProperties.KinematicViscosity().ToString() + Messages.Separator() + tubeMeanTemperature.ToString());
            }
            this.tubeHeat = this.TubeFlow * tubeSpecificHeat * Math.Abs(this.TubeInletTemperature - this.tubeOutletTemperature);
            Console.WriteLine(Messages.TubeHeatLabel() + this.tubeHeat.ToString());
        }

        /// <summary>
        /// Estimates the missing outlet temperature from a heat balance, with the fixed factor 0.26
        /// on the gas flow and 0.25 on the air flow. With air in the shell, gas 300000 cooled from
        /// 350 to 150 and air 280000 entering at 30, the air outlet is 30 +
        /// 300000×0.26×200/(280000×0.25) ≈ 252.9. The tube mean is then 250 and the shell mean
        /// about 141.4.
        /// </summary>
        private void EstimateOutletTemperatures()
        {
            double exchangeRatio = 0.26;
            double capacityFactor = 0.25;
            string shellType = this.shellFluid.Trim().ToUpper();
            if (shellType == Messages.Gas())
            {
                this.tubeOutletTemperature = this.TubeInletTemperature + this.ShellFlow * exchangeRatio * (this.ShellInletTemperature - this.shellOutletTemperature) / (this.TubeFlow * capacityFactor);
                // CO2 and H2O percentages are copied only when gas is in the shell. With air in
                // the shell they keep earlier values, zero on a fresh instance, and are passed
                // that way to the coefficient calculation.
                this.co2Percent = this.gasComposition.Co2Percent;
                this.h2oPercent = this.gasComposition.H2oPercent;
            }
            else if (shellType == Messages.Air())
            {
                this.shellOutletTemperature = this.ShellInletTemperature + this.TubeFlow * exchangeRatio * (this.TubeInletTemperature - this.tubeOutletTemperature) / (this.ShellFlow * capacityFactor);
            }
            this.tubeMeanTemperature = (this.TubeInletTemperature + this.tubeOutletTemperature) / 2;
            this.shellMeanTemperature = (this.ShellInletTemperature + this.shellOutletTemperature) / 2;
            Console.WriteLine(Messages.TemperaturesLabel() + this.ShellInletTemperature.ToString() + Messages.Separator() + this.shellOutletTemperature.ToString() + Messages.Separator() + this.TubeInletTemperature.ToString() + Messages.Separator() + this.tubeOutletTemperature.ToString());
            Console.WriteLine(Messages.MeanTemperaturesLabel() + this.tubeMeanTemperature.ToString() + Messages.Separator() + this.shellMeanTemperature.ToString());
        }

        /// <summary>
        /// Takes the duty from the shell side when the trimmed shellFluid equals Messages.Gas(),
        /// otherwise from the tube side, which is the gas in the default assignment. This
        /// comparison trims but does not upper-case.
        /// </summary>
        private void CalculateHeatDuty()
        {
            if (this.shellFluid.Trim().ToString() == Messages.Gas())
            {
                this.heatDuty = this.ShellFlow * this.shellSpecificHeat * Math.Abs(this.ShellInletTemperature - this.shellOutletTemperature);
            }
            else
            {
                this.heatDuty = this.TubeFlow * this.tubeSpecificHeat * Math.Abs(this.TubeInletTemperature - this.tubeOutletTemperature);
            }
        }

        /// <summary>
        /// Builds Reynolds numbers from mass velocities divided by 3600 and diameters divided by
        /// 1000, using the bore for the tubes and the outer diameter across the bundle. It passes
        /// these, with Prandtl numbers, pitch ratios, fouling, gas fractions and mean temperatures,
        /// to HeatTransferCoefficient. With pitch 80 and diameter 63.5 both pitch ratios are about
        /// 1.26.
        /// </summary>
        public void CalculateOverallCoefficient()
        {
            Console.WriteLine(Messages.CoefficientHeader());

            this.tubeReynolds = this.tubeMassVelocity / 3600 * (this.OuterDiameter - 2 * this.WallThickness) / 1000 / this.tubeViscosity;
            this.shellReynolds = this.shellMassVelocity / 3600 * this.OuterDiameter / 1000 / this.shellViscosity;
            double transverseRatio = this.TransversePitch / this.OuterDiameter;
            double longitudinalRatio = this.LongitudinalPitch / this.OuterDiameter;

            Console.WriteLine(Messages.PitchRatioLabel() + transverseRatio.ToString() + Messages.Separator() + longitudinalRatio.ToString());

            // The heat-source argument is always Messages.Furnace(), whatever HeatSourceType
            // holds.
            this.heatTransfer.Calculate(this.OuterDiameter, this.WallThickness, transverseRatio, longitudinalRatio, this.tubeConductivity, this.tubeReynolds, this.tubePrandtl, this.tubeFoulingFactor, this.shellConductivity, this.shellReynolds, this.shellPrandtl, this.shellFoulingFactor, this.wallConductivity, this.co2Percent / 100, this.h2oPercent / 100, this.shellMeanTemperature, this.tubeMeanTemperature, this.shellMassVelocity, this.shellDensity, this.tubeDensity, this.tubeMassVelocity, this.TubeMaterial, Messages.Furnace());
            this.overallCoefficient = this.heatTransfer.OverallCoefficient;
        }

        /// <summary>
        /// Outer surface π·D·L·n without the 1e6 division used by areaPerPass and
        /// CalculateTotalArea, so its scale differs from those areas.
        /// </summary>
        public void CalculateSurfaceArea()
        {
            this.surfaceArea = 3.1416 * this.OuterDiameter * this.TubeLength * this.tubeCount;
            Console.WriteLine(Messages.SurfaceAreaLabel() + this.surfaceArea.ToString());
        }

        /// <summary>
        /// Sizes the pass count from the log-mean temperature difference, pairing tube inlet with
        /// shell outlet and tube outlet with shell inlet. For example, 350−252.9 = 97.1 and 150−30
        /// = 120 give (97.1−120)/ln(97.1/120) ≈ 108.2. It needs heatDuty and OverallCoefficient
        /// from the two preceding steps.
        /// </summary>
        public void CalculatePassCount()
        {
            double inletDifference = this.TubeInletTemperature - this.shellOutletTemperature;
            double outletDifference = this.tubeOutletTemperature - this.ShellInletTemperature;

            // Equal differences would zero both the numerator and Math.Log. Nudging one by 0.01%
            // gives a value close to the common difference instead of NaN. A zero difference
            // drives the mean to zero and the required area to infinity, and differences of
            // opposite sign give NaN.
            if (inletDifference == outletDifference)
            {
                inletDifference = 1.0001 * outletDifference;
            }

            double logMeanTemperature = (inletDifference - outletDifference) / Math.Log(inletDifference / outletDifference);
            // When both differences are negative the formula yields a negative mean, so Abs keeps
            // the result positive.
            logMeanTemperature = Math.Abs(logMeanTemperature);

            this.requiredArea = this.heatDuty / this.heatTransfer.OverallCoefficient / logMeanTemperature;
            // This is the outer surface of every tube over one pass, divided by 1e6. The example
            // geometry gives 3.1416×63.5×6259.6×3584/1e6 ≈ 4475.
            this.areaPerPass = 3.1416 * this.OuterDiameter * this.TubeLength * this.tubeCount / 1e+06;
            // Truncating and adding one rounds up and always gives at least one pass. A ratio of
            // 1.79 gives 2 passes, while a whole ratio of exactly 2.0 gives 3.
            this.passCount = (int)(this.requiredArea / this.areaPerPass) + 1;
            this.totalTubeHeight = this.passCount * this.TubeLength;
            this.heatTransferArea = this.areaPerPass * this.passCount;
            Console.WriteLine(Messages.PassCountLabel() + this.requiredArea.ToString() + Messages.Separator() + this.passCount.ToString() + Messages.Separator() + this.heatTransferArea.ToString() + Messages.Separator() + this.areaPerPass.ToString() + Messages.Separator() + logMeanTemperature.ToString() + Messages.Separator() + this.heatDuty.ToString());
        }

        /// <summary>
        /// Recomputes the per-pass area of CalculatePassCount and multiplies it by PassCount, so
        /// straight after CalculatePassCount it equals heatTransferArea. In Recalculate it uses the
        /// pass count kept from the last full design.
        /// </summary>
        public void CalculateTotalArea()
        {
            double passArea = 3.1416 * this.OuterDiameter * this.TubeLength * this.tubeCount / 1e+06;
            this.totalArea = passArea * this.PassCount;
            Console.WriteLine(Messages.AreaDetailLabel() + this.OuterDiameter.ToString() + Messages.Separator() + this.TubeLength.ToString() + Messages.Separator() + this.TubesAcross.ToString() + Messages.Separator() + passArea.ToString() + Messages.Separator() + this.PassCount.ToString());
            Console.WriteLine(Messages.TotalAreaLabel() + this.totalArea.ToString() + Messages.Separator() + this.heatTransferArea.ToString());
        }

        /// <summary>
        /// Rates the exchanger by effectiveness–NTU with the shell stream as reference: NTU =
        /// U·A/(ShellFlow·cp) and capacityRatio is shell capacity over tube capacity. The
        /// counterflow effectiveness is used. NTU 2 with ratio 0.5 gives reducedNtu 1 and
        /// (e−1)/(e−0.5) ≈ 0.775.
        /// </summary>
        private void CalculateOutletTemperatures()
        {
            Console.WriteLine(Messages.OutletHeader());
            double ntu, area;
            // A zero total area falls back to heatTransferArea from CalculatePassCount.
            if (this.totalArea == 0)
            {
                area = this.heatTransferArea;
            }
            else
            {
                area = this.totalArea;
            }
            ntu = this.heatTransfer.OverallCoefficient * area / (this.ShellFlow * this.shellSpecificHeat);
            double capacityRatio = this.ShellFlow * this.shellSpecificHeat / (this.TubeFlow * this.tubeSpecificHeat);
            double reducedNtu = ntu * (1 - capacityRatio);
            double increasedNtu = ntu * (1 + capacityRatio);
            // At a capacity ratio of exactly 1, numerator and denominator are both zero, giving
            // NaN.
            double counterflowEffectiveness = (Math.Exp(reducedNtu) - 1) / (Math.Exp(reducedNtu) - capacityRatio);
            double parallelEffectiveness = (1 - Math.Exp(-increasedNtu)) / (1 + capacityRatio);
            double effectiveness = counterflowEffectiveness;
            Console.WriteLine(Messages.EffectivenessLabel() + effectiveness.ToString());

            // The shell outlet moves from its inlet toward the tube inlet by the effectiveness
            // fraction, and the tube outlet follows from the energy balance. Air at 30, gas at
            // 350, effectiveness 0.775 and ratio 0.5 give air out at 30 + 320×0.775 = 278 and gas
            // out at 350 − 0.5×248 = 226.
            this.calculatedShellOutletTemperature = this.ShellInletTemperature - (this.ShellInletTemperature - this.TubeInletTemperature) * effectiveness;
            this.calculatedTubeOutletTemperature = this.TubeInletTemperature + capacityRatio * (this.ShellInletTemperature - this.calculatedShellOutletTemperature);
            // Replaces the duty with the rated value. It uses the shell stream when the trimmed
            // shellFluid equals Messages.Air(), otherwise the tube stream.
            if (this.shellFluid.Trim().ToString() == Messages.Air())
            {
                this.heatDuty = this.ShellFlow * this.shellSpecificHeat * Math.Abs(this.ShellInletTemperature - this.calculatedShellOutletTemperature);
            }
            else
            {
                this.heatDuty = this.TubeFlow * this.tubeSpecificHeat * Math.Abs(this.TubeInletTemperature - this.calculatedTubeOutletTemperature);
            }
            Console.WriteLine(Messages.CapacityRatioLabel() + capacityRatio.ToString() + Messages.Separator() + this.ShellFlow.ToString() + Messages.Separator() + this.shellSpecificHeat.ToString() + Messages.Separator() + this.TubeFlow.ToString() + Messages.Separator() + this.tubeSpecificHeat.ToString());
            Console.WriteLine(Messages.NtuLabel() + ntu.ToString() + Messages.Separator() + area.ToString() + Messages.Separator() + counterflowEffectiveness.ToString() + Messages.Separator() + parallelEffectiveness.ToString() + Messages.Separator() + effectiveness.ToString());
            Console.WriteLine(Messages.OutletTemperaturesLabel() + this.calculatedShellOutletTemperature.ToString() + Messages.Separator() + this.calculatedTubeOutletTemperature.ToString());
            // Writes results back into the shared input object. The shell result becomes the air
            // outlet and the tube result the gas outlet, matching the air-in-shell assignment
            // DesignGeometry sets.
            this.preheaterInput.AirOutletTemperature = this.calculatedShellOutletTemperature;
            this.preheaterInput.CalculatedGasOutletTemperature = this.calculatedTubeOutletTemperature;

            Console.WriteLine(Messages.Divider());
            Console.WriteLine(Messages.GasOutletLabel() + this.preheaterInput.CalculatedGasOutletTemperature.ToString() + Messages.Separator() + this.preheaterInput.GasOutletTemperature.ToString());
            Console.WriteLine(Messages.Divider());
        }

        /// <summary>
        /// Scales the per-row factor from heatTransfer by rows and passes, so this must run after
        /// CalculateOverallCoefficient. With 28 rows and 3 passes the factor is multiplied by
        /// 28×3×25.4 = 2133.6.
        /// </summary>
        private void CalculateShellPressureDrop()
        {
            Console.WriteLine(Messages.ShellPressureDropFactorLabel() + this.heatTransfer.ShellPressureDropPerRow.ToString());
            this.shellPressureDrop = this.heatTransfer.ShellPressureDropPerRow * this.RowCount * this.PassCount * 25.4;
            Console.WriteLine(Messages.ShellPressureDropLabel() + this.shellPressureDrop.ToString());
        }

        /// <summary>
        /// Applies the per-meter factor over the tube length plus one outer diameter less one wall
        /// thickness, divided by 1000, per pass, and scaled by 10000. A length of 6259.6 plus 61.47
        /// gives 6.32107 per pass before the factor.
        /// </summary>
        private void CalculateTubePressureDrop()
        {
            Console.WriteLine(Messages.TubePressureDropFactorLabel() + this.heatTransfer.TubePressureDropPerMeter.ToString());
            this.tubePressureDrop = this.heatTransfer.TubePressureDropPerMeter * (this.TubeLength + (this.OuterDiameter - this.WallThickness)) / 1000 * this.PassCount * 10000;
            Console.WriteLine(Messages.TubePressureDropLabel() + this.tubePressureDrop.ToString() + Messages.Separator() + this.heatTransfer.TubePressureDropPerMeter.ToString() + Messages.Separator() + this.PassCount.ToString());
        }

        /// <summary>
        /// The free area is the duct face minus the tubes' projected area in one row. For a duct
        /// 10310 wide and 6259.6 high holding 128 tubes of 63.5, this is 6259.6×(10310−8128) ≈
        /// 13.66e6. That is the design area times 1000000, because CalculateTubeLength solved for
        /// exactly this.
        /// </summary>
        public void CalculateShellFlowArea()
        {
            this.shellFlowArea = this.DuctWidth * this.DuctHeight - this.OuterDiameter * this.TubeLength * this.TubesAcross;
            Console.WriteLine(Messages.ShellFlowAreaLabel() + this.DuctWidth.ToString() + Messages.Separator() + this.DuctHeight.ToString() + Messages.Separator() + this.OuterDiameter.ToString() + Messages.Separator() + this.TubeLength.ToString() + Messages.Separator() + this.LongitudinalPitch.ToString() + Messages.Separator() + this.TubesAcross.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue1.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue2.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue3.ToString() + Messages.Separator() + this.TubesAcross.ToString());
            Console.WriteLine(Messages.ShellFlowAreaResultLabel() + this.shellFlowArea.ToString());
        }

        /// <summary>
        /// Covers the pitches between the outermost tube centres plus a fixed 150: 128 tubes at
        /// pitch 80 give 80×127 + 150 = 10310. It reads tubesAcross, so it must follow the tube
        /// layout.
        /// </summary>
        public void CalculateDuctWidth()
        {
            this.ductWidth = this.transversePitch * (this.TubesAcross - 1) + 150;
            Console.WriteLine(Messages.DuctWidthLabel() + this.ductWidth.ToString());
        }

        /// <summary>
        /// Picks the tube length so the gaps between tubes match the design shell flow area. The
        /// area ×1000000 is divided by the clear width, duct width minus the tube diameters across.
        /// With the default pitch and diameter the clear width is 16.5·n + 70, which is 2182 for
        /// 128 tubes, giving 13.66×1000000/2182 ≈ 6260.
        /// </summary>
        private void CalculateTubeLength()
        {
            Console.WriteLine(Messages.TubeLengthHeader());
            this.tubeLength = this.shellFlowArea * 1000000 / (this.DuctWidth - this.OuterDiameter * this.TubesAcross);
            Console.WriteLine(Messages.TubeLengthLabel() + this.tubeLength.ToString() + Messages.Separator() + this.shellFlowArea.ToString() + Messages.Separator() + this.DuctWidth.ToString() + Messages.Separator() + this.LongitudinalPitch.ToString() + Messages.Separator() + this.OuterDiameter.ToString() + Messages.Separator() + this.TubesAcross.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue1.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue2.ToString() + Messages.Separator() + this.preheaterInput.ReferenceValue3.ToString());
        }

        /// <summary>
        /// Tying duct height to tube length is what lets CalculateShellFlowArea reproduce the
        /// design area.
        /// </summary>
        public void SetDuctHeight()
        {
            this.ductHeight = this.TubeLength;
        }

        /// <summary>
        /// Expects shellFlowArea in the scaled form from CalculateShellFlowArea and divides by
        /// 1000000, so 280000/13.66 returns the design 20500. Called straight after DesignGeometry,
        /// the unscaled area would give a value a million times larger.
        /// </summary>
        public void CalculateShellMassVelocity()
        {
            this.shellMassVelocity = this.ShellFlow / (this.shellFlowArea / 1000000);
            Console.WriteLine(Messages.ShellMassVelocityLabel() + this.shellMassVelocity.ToString() + Messages.Separator() + this.designShellMassVelocity.ToString());
        }

        /// <summary>
        /// Rebuilds tubeCount from TubesAcross and RowCount so edits to either take effect, then
        /// divides the tube flow by the total bore area. The example gives 300000/(2774.9×3584/1e6)
        /// ≈ 30165 against the design 30000. Zero tubes makes the divisor zero.
        /// </summary>
        public void CalculateTubeMassVelocity()
        {
            this.tubeCount = this.TubesAcross * this.RowCount;
            this.tubeMassVelocity = this.TubeFlow / (0.7854 * Math.Pow(this.OuterDiameter - 2 * this.WallThickness, 2) * this.tubeCount / 1000000);
            Console.WriteLine(Messages.TubeMassVelocityLabel() + this.tubeMassVelocity.ToString() + Messages.Separator() + this.designTubeMassVelocity.ToString());
        }

        /// <summary>
        /// The properties below only get and set their fields. Setting one triggers no
        /// recalculation, so call Recalculate or the dependent steps afterward.
        /// </summary>
        public double OuterDiameter
        {
            get { return outerDiameter; }
            set { outerDiameter = value; }
        }

        public double WallThickness
        {
            get { return wallThickness; }
            set { wallThickness = value; }
        }

        public double TubeLength
        {
            get { return tubeLength; }
            set { tubeLength = value; }
        }

        public double LongitudinalPitch
        {
            get { return longitudinalPitch; }
            set { longitudinalPitch = value; }
        }

        public double TransversePitch
        {
            get { return transversePitch; }
            set { transversePitch = value; }
        }

        public double DuctWidth
        {
            get { return ductWidth; }
            set { ductWidth = value; }
        }

        public double DuctHeight
        {
            get { return ductHeight; }
            set { ductHeight = value; }
        }

        public int TubesAcross
        {
            get { return tubesAcross; }
            set { tubesAcross = value; }
        }

        public string TubeMaterial
        {
            get { return tubeMaterial; }
            set { tubeMaterial = value; }
        }

        public double HeatTransferArea
        {
            get { return heatTransferArea; }
            set { heatTransferArea = value; }
        }

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }

        public int PassCount
        {
            get { return passCount; }
            set { passCount = value; }
        }

        public int SectionCount
        {
            get { return sectionCount; }
            set { sectionCount = value; }
        }

        /// <summary>
        /// Calculate and Recalculate both overwrite this from flowRates and shellFlowPercent, so a
        /// value set here lasts only until the next run.
        /// </summary>
        public double ShellFlow
        {
            get { return shellFlow; }
            set { shellFlow = value; }
        }

        public double TubeFlow
        {
            get { return tubeFlow; }
            set { tubeFlow = value; }
        }

        /// <summary>
        /// LoadInputs and UpdateTemperatures overwrite this on every run.
        /// </summary>
        public double TubeInletTemperature
        {
            get { return tubeInletTemperature; }
            set { tubeInletTemperature = value; }
        }

        /// <summary>
        /// LoadInputs always overwrites this, but UpdateTemperatures does so only when the shell
        /// fluid is not air.
        /// </summary>
        public double ShellInletTemperature
        {
            get { return shellInletTemperature; }
            set { shellInletTemperature = value; }
        }
    }
}
