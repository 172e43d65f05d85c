/*
 * A single mutable record of all design inputs, shared by reference with the calculation classes.
 * HRFTB reads from it and writes results back into it: SatTemp, WaterFlow and, when the cold-end
 * difference is too small, GasOutletTemp. The string fields act as switches that are compared as
 * text, so their spelling decides which branch runs.
 */
using System;

namespace PRINOTRA
{
    public class InputData
    {
        #region public variables
        public string Title;
        public string DesignedBy;
        public string CustomerName;
        public string Units;
        public string FuelType;
        public string StmTemp;
        public string BackEnd;
        /// <summary>
        /// HRFTB takes the water-heating branch only when this field, uppercased and trimmed,
        /// equals WATER TUBE. Any other value takes the steam branch.
        /// </summary>
        public string BoilerType;
        /// <summary>
        /// Only YES, in any case, splits the duty between the tube bank and an economiser.
        /// </summary>
        public string HeatRecovery;
        /// <summary>
        /// Expected to be ONE, TWO, THREE or FOUR in any case; any other value leaves the per-pass
        /// length unchanged.
        /// </summary>
        public string GasPasses;
        public string Ferrules;
        public string StmCapType;
        public string FuelName;
        public string FuelComposition;

        public double StmCapacity;
        public double StmCapacityFullLoad;
        public double StmPressure;
        public double SatTemp;
        /// <summary>
        /// Written by HRFTB as the heat duty divided by the water or steam heat gain.
        /// </summary>
        public double WaterFlow;
        public double WaterFlowFullLoad;
        public double WaterPressure;
        public double WaterOutletTemp;
        public double GasOutletTemp;
        public double EfficiencyGCV;
        public string MoistureInFuel = HeaderStrings.s_46();
        public double WaterInletTemp = 30;
        /// <summary>
        /// Gas temperature at the economiser end, used only when HeatRecovery is YES to split the
        /// duty.
        /// </summary>
        public double BET = 240;
        public double PressureDrop = 100;
        /// <summary>
        /// A percent of the gas-side duty; 0.8 keeps 99.2 percent of it.
        /// </summary>
        public double RadiationLoss = 0.8;
        public double UnBurnt = 0.5;
        public double UnAccounted = 0.5;
        public double InsideFouling = 0.002;                //m2.K/W
        public double OutsideFouling = 0.0002;              //m2.K/W
        /// <summary>
        /// A percent added to feed water over steam, so 3 makes the feed 1.03 times the steam flow.
        /// </summary>
        public double BlowDownLoss = 3.0;
        public double RelativeHumidity = 0.0132;            //12 grain per 5000 cft -- 300 grain = 1 Pound
        public double AmbientTemp = 26.667;                 //26.667 = 80 DegF

        public double FuelC;
        public double FuelH;
        public double FuelN;
        public double FuelO;
        public double FuelS;
        public double FuelAsh;
        public double FuelH2O;
        public double ExcessAir;
        public double HeatLoss = 0.1;
        public double GCV;
        
        public double FuelCH4;
        public double FuelC2H4;
        public double FuelC2H6;
        public double FuelC3H6;
        public double FuelC3H8;
        public double FuelC4H10;
        public double FuelC5H12;
        public double FuelC6H6;
        public double FuelH2;
        public double FuelCO;
        public double FuelH2S;
        public double FuelH2OGAS;
        public double FuelSO2;
        public double FuelCO2;
        public double FuelN2;
        public double FuelO2;

        public double WGSO2ByVol;
        public double WGSO3ByVol;
        public double WGO2ByVol;
        public double WGN2ByVol;
        /// <summary>
        /// Percent by volume; HRFTB divides this and WGCO2ByVol by 100 before passing them to the
        /// heat-transfer calculation.
        /// </summary>
        public double WGH2OByVol;
        public double WGCOByVol;
        public double WGCO2ByVol;
        public double WGH2ByVol;

        public double WGSO2ByWt;
        public double WGSO3ByWt;
        public double WGO2ByWt;
        public double WGN2ByWt;
        public double WGH2OByWt;
        public double WGCOByWt;
        public double WGCO2ByWt;
        public double WGH2ByWt;

        /// <summary>
        /// Mass flow per hour: HRFTB divides it by 3600 for mass velocity and by the normal density
        /// for normal volume flow.
        /// </summary>
        public double GasFlow;
        public double GasFlowValue;
        public double GasInletTemp;
        public double GasNormalDensity;
        public double FuelSensibleHeat;
        /// <summary>
        /// HRFTB reads these two fouling values, not InsideFouling and OutsideFouling.
        /// </summary>
        public double InsideFoulingWG = 0.002;
        public double OutsideFoulingWG = 0.0002;

        public string EconomiserType = "Bare Tube";
        public string FinType = "ID";
        public string FinName = "Maxi H-L";

        public double FinHeight;            //mm
        public double FinThk;               //mm
        public double FinDensity;
        public double FinRootOD;
        public double FinTubeOD;
        public double FinUnitArea;
        public double FinSerrationWidth;
        public double FerruleThk;

        public double FGRPercent;
        public double FGR;

        public string GasSource;                //Built-In Gas Composition or Flue Gas Composition
        public string GasCompositionType;       //Built-In Gas Composition

        public int GasFlowUnitsIndex;
        public bool EnableAlerts = true;
        public double TwistedTapeHTFactor1p = 1.0;
        public double TwistedTapeHTFactor2p = 1.0;
        public double TwistedTapeHTFactor3p = 1.0;
        public double TwistedTapeHTFactor4p = 1.0;
        /// <summary>
        /// Default 1.0 for this and the HRFTB pressure-drop factor below; both are passed straight
        /// to HeatTransfer.
        /// </summary>
        public double TwistedTapeHTFactorHRFTB = 1.0;
        public double TwistedTapeDLFactor1p = 1.0;
        public double TwistedTapeDLFactor2p = 1.0;
        public double TwistedTapeDLFactor3p = 1.0;
        public double TwistedTapeDLFactor4p = 1.0;
        public double TwistedTapeDLFactorHRFTB = 1.0;
        #endregion

        public InputData()
        {
            System.Console.WriteLine("Inputdata Run");
        }

    }
}
