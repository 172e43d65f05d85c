/*
 * Reads the new-project form's text boxes, parses each as a double and stores it in the public
 * fields at the bottom, scaling it from the unit system named in the units combo box. There are
 * two input paths. One constructor takes a NewProjectForm and runs Run. The other takes a
 * NewProjectFormWG plus a Gas and runs RunWG, which after the unit conversion also computes
 * GasFlow from the gas normal density. Each Run method picks one Convert method by the units text,
 * and each Convert method branches on the boiler type before reading the values common to both
 * types.
 */
using System;

namespace PRINOTRA
{
    public class DataConversionInput
    {
        /// <summary>
        /// Set only by the first constructor; Run and the three non-WG Convert methods read it, so
        /// they need an instance built that way.
        /// </summary>
        private PRINOTRA.NewProjectForm NewPrjFrm;
        /// <summary>
        /// Set only by the second constructor together with G; RunWG, the WG Convert methods and
        /// GetGasFlow read both, so calling them on an instance made with the first constructor
        /// dereferences null.
        /// </summary>
        private PRINOTRA.NewProjectFormWG NewPrjFrmWG;
        private PRINOTRA.Gas G;
        /// <summary>
        /// Conversion runs inside the constructor, so the fields are filled by the time the object
        /// exists, and a parse failure surfaces as an exception from new.
        /// </summary>
        public DataConversionInput(PRINOTRA.NewProjectForm NewPrjFrm)
        {
            this.NewPrjFrm = NewPrjFrm;
            this.Run();
        }

        /// <summary>
        /// The gas is stored before RunWG runs, because RunWG ends in GetGasFlow, which multiplies
        /// by G.NormalDensity.
        /// </summary>
        public DataConversionInput(PRINOTRA.NewProjectFormWG NewPrjFrmWG, PRINOTRA.Gas gas)
        {
            G = gas;
            this.NewPrjFrmWG = NewPrjFrmWG;
            this.RunWG();
        }

        public void Run()
        {
            System.Console.WriteLine("DataConversionInput");
            // Matches the combo text exactly, case and spacing included; any other text matches no
            // case, no field is written and all keep their default 0.0.
            switch (this.NewPrjFrm.CbUnits.Text)
            {
                case "MKS English":
                    this.ConvertMKStoMKS();
                    break;
                case "S.I Metric(kgf/cm2)":
                    this.ConvertSItoMKS();
                    break;
                case "F.P.S":
                    this.ConvertFPStoMKS();
                    break;
            }
        }

        /// <summary>
        /// This input is already in the internal units, so each value is parsed with no scaling.
        /// Double.Parse uses the current culture and throws FormatException on empty or non-numeric
        /// text, and fields assigned before the failing box keep their new values.
        /// </summary>
        public void ConvertMKStoMKS()
        {
            // The boiler type text, trimmed and upper-cased, is compared with b.f.윊(). When they
            // differ, water outlet temperature, flow and pressure are read; otherwise steam
            // capacity and pressure are read, and the other group is left untouched.
            if (NewPrjFrm.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                WaterOutletTemp =
                  Double.Parse(NewPrjFrm.TbWaterOutletTemp.Text);
                WaterFlow =
                  Double.Parse(NewPrjFrm.TbWaterFlow.Text);
                WaterPressure =
                  Double.Parse(NewPrjFrm.TbWaterPressure.Text);
            }
            else
            {
                StmCapacity =
                  Double.Parse(NewPrjFrm.TbStmCapacity.Text);
                StmPressure =
                  Double.Parse(NewPrjFrm.TbStmPressure.Text);
            }
            // These values are read for either boiler type.
            WaterInletTemp =
              Double.Parse(NewPrjFrm.TbWaterInletTemp.Text);
            GCV =
              Double.Parse(NewPrjFrm.TbGCV.Text);
            BackEndTemp =
              Double.Parse(NewPrjFrm.TbBackEndTemp.Text);
            FuelSensibleHeat =
              Double.Parse(NewPrjFrm.TbSHFuel.Text);
            AmbientTemp =
              Double.Parse(NewPrjFrm.TbAmbientTemp.Text);
            BlowDownLoss =
              Double.Parse(NewPrjFrm.TbBlowDownLoss.Text);
            RelativeHumidity =
              Double.Parse(NewPrjFrm.TbRelativeHumidity.Text);
            FinHeight =
              Double.Parse(NewPrjFrm.TbFinHeight.Text);
            FinThk =
              Double.Parse(NewPrjFrm.TbFinThk.Text);
            FinDensity =
              Double.Parse(NewPrjFrm.TbFinDensity.Text);
            FinRootOD =
              Double.Parse(NewPrjFrm.TbFinRootOD.Text);
            FinTubeOD =
              Double.Parse(NewPrjFrm.TbFinTubeOD.Text);
            FinUnitArea =
              Double.Parse(NewPrjFrm.TbFinUnitArea.Text);
        }

        /// <summary>
        /// Performs the same reads as ConvertMKStoMKS, but pressures are divided by 0.9807, and GCV
        /// and fuel sensible heat by 4.186; temperatures, percentages and fin geometry pass through
        /// unchanged.
        /// </summary>
        public void ConvertSItoMKS()
        {
            Double tmpNum;
            if (NewPrjFrm.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                WaterOutletTemp =
                  Double.Parse(NewPrjFrm.TbWaterOutletTemp.Text);
                WaterFlow =
                  Double.Parse(NewPrjFrm.TbWaterFlow.Text);
                tmpNum = Double.Parse(NewPrjFrm.TbWaterPressure.Text);
                // Example: 9.807 entered gives 9.807 / 0.9807 = 10.0.
                WaterPressure = tmpNum / 0.9807;
            }
            else
            {
                StmCapacity =
                  Double.Parse(NewPrjFrm.TbStmCapacity.Text);
                tmpNum = Double.Parse(NewPrjFrm.TbStmPressure.Text);
                StmPressure = tmpNum / 0.9807;
            }
            WaterInletTemp =
              Double.Parse(NewPrjFrm.TbWaterInletTemp.Text);
            tmpNum = Double.Parse(NewPrjFrm.TbGCV.Text);
            // Example: 41860 entered gives 41860 / 4.186 = 10000.
            GCV = tmpNum / 4.186;
            BackEndTemp =
              Double.Parse(NewPrjFrm.TbBackEndTemp.Text);
            tmpNum = Double.Parse(NewPrjFrm.TbSHFuel.Text);
            FuelSensibleHeat = tmpNum / 4.186;
            AmbientTemp =
              Double.Parse(NewPrjFrm.TbAmbientTemp.Text);
            BlowDownLoss =
              Double.Parse(NewPrjFrm.TbBlowDownLoss.Text);
            RelativeHumidity =
              Double.Parse(NewPrjFrm.TbRelativeHumidity.Text);
            FinHeight =
              Double.Parse(NewPrjFrm.TbFinHeight.Text);
            FinThk =
              Double.Parse(NewPrjFrm.TbFinThk.Text);
            FinDensity =
              Double.Parse(NewPrjFrm.TbFinDensity.Text);
            FinRootOD =
              Double.Parse(NewPrjFrm.TbFinRootOD.Text);
            FinTubeOD =
              Double.Parse(NewPrjFrm.TbFinTubeOD.Text);
            FinUnitArea =
              Double.Parse(NewPrjFrm.TbFinUnitArea.Text);
        }

        /// <summary>
        /// Fahrenheit temperatures become Celsius by subtracting 32 and dividing by 1.8, and inch
        /// lengths become millimetres by multiplying by 25.4. Mass flows, pressures, heat values,
        /// fin density and fin unit area each use their own divisor.
        /// </summary>
        public void ConvertFPStoMKS()
        {
            Double tmpNum;
            if (NewPrjFrm.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                tmpNum = Double.Parse(NewPrjFrm.TbWaterOutletTemp.Text);
                // Example: 212 entered gives (212 − 32) / 1.8 = 100.
                WaterOutletTemp = (tmpNum - 32.0) / 1.8;
                tmpNum = Double.Parse(NewPrjFrm.TbWaterFlow.Text);
                // Example: 2204 entered gives 2204 / 2.204 = 1000.
                WaterFlow = tmpNum / 2.204;
                tmpNum = Double.Parse(NewPrjFrm.TbWaterPressure.Text);
                // Example: 142.23 entered gives 142.23 / 14.223 = 10.
                WaterPressure = tmpNum / 14.223;
            }
            else
            {
                tmpNum = Double.Parse(NewPrjFrm.TbStmCapacity.Text);
                StmCapacity = tmpNum / 2.204;
                tmpNum = Double.Parse(NewPrjFrm.TbStmPressure.Text);
                StmPressure = tmpNum / 14.223;
            }
            tmpNum = Double.Parse(NewPrjFrm.TbWaterInletTemp.Text);
            WaterInletTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrm.TbGCV.Text);
            // Divided by 1.8 with no offset, unlike the temperatures: 18000 entered gives 10000.
            GCV = tmpNum / 1.8;
            tmpNum = Double.Parse(NewPrjFrm.TbBackEndTemp.Text);
            BackEndTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrm.TbSHFuel.Text);
            FuelSensibleHeat = tmpNum / 1.8;
            tmpNum = Double.Parse(NewPrjFrm.TbAmbientTemp.Text);
            AmbientTemp = (tmpNum - 32.0) / 1.8;
            // Blow-down loss and relative humidity are taken as entered in every unit system.
            BlowDownLoss =
              Double.Parse(NewPrjFrm.TbBlowDownLoss.Text);
            RelativeHumidity =
              Double.Parse(NewPrjFrm.TbRelativeHumidity.Text);
            tmpNum = Double.Parse(NewPrjFrm.TbFinHeight.Text);
            // Example: 0.5 entered gives 0.5 × 25.4 = 12.7.
            FinHeight = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrm.TbFinThk.Text);
            FinThk = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrm.TbFinDensity.Text);
            // Example: 5 entered gives 5 / 0.0254 ≈ 196.85.
            FinDensity = tmpNum / 0.0254;
            tmpNum = Double.Parse(NewPrjFrm.TbFinRootOD.Text);
            FinRootOD = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrm.TbFinTubeOD.Text);
            FinTubeOD = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrm.TbFinUnitArea.Text);
            // Example: 3.281 entered gives 1.0.
            FinUnitArea = tmpNum / 3.281;
        }

        /// <summary>
        /// Unlike Run, this always calls GetGasFlow after the switch, even when the units text
        /// matched no case.
        /// </summary>
        public void RunWG()
        {
            System.Console.WriteLine("DataConversionInput WG");
            switch (this.NewPrjFrmWG.CbUnits.Text)
            {
                case "MKS English":
                    ConvertMKStoMKSWG();
                    break;
                case "S.I Metric(kgf/cm2)":
                    ConvertSItoMKSWG();
                    break;
                case "F.P.S":
                    ConvertFPStoMKSWG();
                    break;
            }
            GetGasFlow();
        }

        /// <summary>
        /// Reads the WG form without scaling. Steam pressure comes from TbPressure, and on the
        /// steam branch blow-down loss is also read. No water flow or steam capacity is read here;
        /// the only flow is GasFlow from GetGasFlow.
        /// </summary>
        public void ConvertMKStoMKSWG()
        {
            if (NewPrjFrmWG.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                WaterOutletTemp =
                  Double.Parse(NewPrjFrmWG.TbWaterOutletTemp.Text);
                WaterPressure =
                  Double.Parse(NewPrjFrmWG.TbWaterPressure.Text);
            }
            else
            {
                StmPressure =
                  Double.Parse(NewPrjFrmWG.TbPressure.Text);
                BlowDownLoss =
                  Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            }
            WaterInletTemp =
              Double.Parse(NewPrjFrmWG.TbWaterInletTemp.Text);
            GasInletTemp =
              Double.Parse(NewPrjFrmWG.TbGasInletTemp.Text);
            GasOutletTemp =
              Double.Parse(NewPrjFrmWG.TbGasOutletTemp.Text);
            InsideFoulingWG =
              Double.Parse(NewPrjFrmWG.TbInsideFouling.Text);
            OutsideFoulingWG =
              Double.Parse(NewPrjFrmWG.TbOutsideFouling.Text);
            BackEndTemp =
              Double.Parse(NewPrjFrmWG.TbBackEndTemp.Text);
            FerruleThk =
              Double.Parse(NewPrjFrmWG.TbFerruleThk.Text);
            BlowDownLoss =
              Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            FinHeight =
              Double.Parse(NewPrjFrmWG.TbFinHeight.Text);
            FinThk =
              Double.Parse(NewPrjFrmWG.TbFinThk.Text);
            FinDensity =
              Double.Parse(NewPrjFrmWG.TbFinDensity.Text);
            FinRootOD =
              Double.Parse(NewPrjFrmWG.TbFinRootOD.Text);
            FinTubeOD =
              Double.Parse(NewPrjFrmWG.TbFinTubeOD.Text);
            FinUnitArea =
              Double.Parse(NewPrjFrmWG.TbFinUnitArea.Text);
        }
        
        /// <summary>
        /// Divides pressures by 0.9807 and both fouling factors by 0.86, and everything else passes
        /// through. BlowDownLoss is read on the steam branch and again unconditionally below, so it
        /// is set for both boiler types.
        /// </summary>
        public void ConvertSItoMKSWG()
        {
            Double tmpNum;
            if (NewPrjFrmWG.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                WaterOutletTemp =
                  Double.Parse(NewPrjFrmWG.TbWaterOutletTemp.Text);
                tmpNum = Double.Parse(NewPrjFrmWG.TbWaterPressure.Text);
                WaterPressure = tmpNum / 0.9807;
            }
            else
            {
                tmpNum = Double.Parse(NewPrjFrmWG.TbPressure.Text);
                StmPressure = tmpNum / 0.9807;
                BlowDownLoss =
                  Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            }
            WaterInletTemp =
              Double.Parse(NewPrjFrmWG.TbWaterInletTemp.Text);
            GasInletTemp =
              Double.Parse(NewPrjFrmWG.TbGasInletTemp.Text);
            GasOutletTemp =
              Double.Parse(NewPrjFrmWG.TbGasOutletTemp.Text);

            tmpNum = Double.Parse(NewPrjFrmWG.TbInsideFouling.Text);
            // Example: 0.00086 entered gives 0.00086 / 0.86 = 0.001.
            InsideFoulingWG = tmpNum / 0.86;
            tmpNum = Double.Parse(NewPrjFrmWG.TbOutsideFouling.Text);
            OutsideFoulingWG = tmpNum / 0.86;
            BackEndTemp =
              Double.Parse(NewPrjFrmWG.TbBackEndTemp.Text);
            FerruleThk =
              Double.Parse(NewPrjFrmWG.TbFerruleThk.Text);
            BlowDownLoss =
              Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            FinHeight =
              Double.Parse(NewPrjFrmWG.TbFinHeight.Text);
            FinThk =
              Double.Parse(NewPrjFrmWG.TbFinThk.Text);
            FinDensity =
              Double.Parse(NewPrjFrmWG.TbFinDensity.Text);
            FinRootOD =
              Double.Parse(NewPrjFrmWG.TbFinRootOD.Text);
            FinTubeOD =
              Double.Parse(NewPrjFrmWG.TbFinTubeOD.Text);
            FinUnitArea =
              Double.Parse(NewPrjFrmWG.TbFinUnitArea.Text);
        }

        /// <summary>
        /// Follows the same shape as ConvertFPStoMKS. It also reads gas inlet and outlet
        /// temperatures through the Fahrenheit formula, divides fouling factors by 4.882 and turns
        /// ferrule thickness into millimetres with 25.4.
        /// </summary>
        public void ConvertFPStoMKSWG()
        {
            Double tmpNum;
            if (NewPrjFrmWG.CbBoilerType.Text.ToUpper().Trim() != b.f.윊())
            {
                tmpNum = Double.Parse(NewPrjFrmWG.TbWaterOutletTemp.Text);
                WaterOutletTemp = (tmpNum - 32.0) / 1.8;
                tmpNum = Double.Parse(NewPrjFrmWG.TbWaterPressure.Text);
                WaterPressure = tmpNum / 14.223;
            }
            else
            {
                tmpNum = Double.Parse(NewPrjFrmWG.TbPressure.Text);
                StmPressure = tmpNum / 14.223;
                BlowDownLoss =
                  Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            }
            tmpNum = Double.Parse(NewPrjFrmWG.TbWaterInletTemp.Text);
            WaterInletTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrmWG.TbGasInletTemp.Text);
            GasInletTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrmWG.TbGasOutletTemp.Text);
            GasOutletTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrmWG.TbInsideFouling.Text);
            // Example: 0.004882 entered gives 0.004882 / 4.882 = 0.001.
            InsideFoulingWG = tmpNum / 4.882;
            tmpNum = Double.Parse(NewPrjFrmWG.TbOutsideFouling.Text);
            OutsideFoulingWG = tmpNum / 4.882;
            tmpNum = Double.Parse(NewPrjFrmWG.TbBackEndTemp.Text);
            BackEndTemp = (tmpNum - 32.0) / 1.8;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFerruleThk.Text);
            FerruleThk = tmpNum * 25.4;
            // Read unconditionally, so blow-down loss is set for both boiler types; on the steam
            // branch it repeats the earlier read of the same box.
            BlowDownLoss =
              Double.Parse(NewPrjFrmWG.TbBlowDownLoss.Text);
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinHeight.Text);
            FinHeight = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinThk.Text);
            FinThk = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinDensity.Text);
            FinDensity = tmpNum / 0.0254;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinRootOD.Text);
            FinRootOD = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinTubeOD.Text);
            FinTubeOD = tmpNum * 25.4;
            tmpNum = Double.Parse(NewPrjFrmWG.TbFinUnitArea.Text);
            FinUnitArea = tmpNum / 3.281;
        }

        /// <summary>
        /// Turns the gas flow box into GasFlow. Index 0 of the flow-units combo means the entry is
        /// a volume, which is multiplied by the gas normal density; any other index means the entry
        /// is already a mass and gets only unit scaling.
        /// </summary>
        public void GetGasFlow()
        {
            Console.WriteLine("GasDenstiy= " + G.NormalDensity);
            // Trimmed and upper-cased here, so this check accepts case and spacing that the switch
            // in RunWG would not. Anything but the two metric labels, F.P.S included, takes the
            // else branch.
            string units = NewPrjFrmWG.CbUnits.Text.Trim().ToUpper();
            if (units == "MKS ENGLISH" || units == "S.I METRIC(KGF/CM2)")
            {
                if (NewPrjFrmWG.CbGasFlowUnits.SelectedIndex == 0)
                {
                    // Example: 1000 entered with a density of 1.3 gives 1300.
                    this.GasFlow = Double.Parse(NewPrjFrmWG.TbGasFlow.Text)
                      * this.G.NormalDensity;
                }
                else
                {
                    this.GasFlow = Double.Parse(NewPrjFrmWG.TbGasFlow.Text);
                }
            }
            else
            {
                if (NewPrjFrmWG.CbGasFlowUnits.SelectedIndex == 0)
                {
                    // Example: 3727.68 entered gives 3727.68 / 35.3 = 105.6, then / 1.056 = 100,
                    // then × 60 = 6000, then × a density of 1.3 = 7800.
                    this.GasFlow = Double.Parse(NewPrjFrmWG.TbGasFlow.Text)
                      / 35.3 / 1.056 * 60.0 * this.G.NormalDensity;
                }
                else
                {
                    // Example: 1000 entered gives 1000 × 0.4536 = 453.6.
                    this.GasFlow = Double.Parse(NewPrjFrmWG.TbGasFlow.Text)
                      * 0.4536;
                }
            }
            Console.WriteLine("GasFlow(kg/hr)= " + GasFlow);
        }


        /// <summary>
        /// Callers read these public results after construction. Each conversion writes only its
        /// own subset, chosen by path and boiler type, and the rest keep 0.0. GasFlow, the gas
        /// temperatures, the WG fouling factors and ferrule thickness are written only on the WG
        /// path.
        /// </summary>
        public double WaterInletTemp, WaterOutletTemp, StmCapacity, StmPressure,
          WaterFlow, WaterPressure, GCV, GasFlow, GasInletTemp, GasOutletTemp,
          InsideFoulingWG, OutsideFoulingWG, InsideFouling, OutsideFouling,
          FinHeight, FinThk, FinDensity, FinRootOD, FinTubeOD, FinUnitArea,
          FuelSensibleHeat, BackEndTemp, AmbientTemp, BlowDownLoss,
          RelativeHumidity, FerruleThk;
    }
}
