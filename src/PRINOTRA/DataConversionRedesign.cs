/*
 * Reads boiler, furnace, tube-pass and economiser values as text from one of two output forms and
 * parses them. Imperial (FPS) and SI entries are brought onto the metric basis that MKS entries
 * already use: kg/cm², millimetres and °C. Each constructor picks one path and runs it at once:
 * the fired-boiler path (Run) reads OutputForm and fills Economiser, and the waste-gas path
 * (RunWG) reads OutputFormWG and fills EconomiserWG. Both first store twisted-tape factors on the
 * shared InputData, then convert the general fields chosen by the Units string. Only when
 * HeatRecovery is YES do they convert and copy the economiser and fin values. Converted boiler
 * values stay in this object's public fields, and the waste-gas path ends by working out the gas
 * mass flow.
 */
using System;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class DataConversionRedesign
    {
        #region Class level variables
        
        /// <summary>
        /// Form read by the fired-boiler path. Only the first constructor sets it, so it stays null
        /// on the waste-gas path, whose methods read OutfrmWG instead.
        /// </summary>
        private OutputForm Outfrm;
        /// <summary>
        /// Form read by the waste-gas path; set only by the second constructor.
        /// </summary>
        public OutputFormWG OutfrmWG;
        /// <summary>
        /// Shared InputData. It supplies Units, BoilerType, HeatRecovery, GasFlowUnitsIndex and
        /// GasNormalDensity, and receives the twisted-tape factors, water inlet temperature, fin
        /// type and fin dimensions.
        /// </summary>
        private InputData Input;
        /// <summary>
        /// Economiser that TubeHT fills on the fired-boiler path; null on the waste-gas path.
        /// </summary>
        private Economiser Econ;
        /// <summary>
        /// EconomiserWG that TubeHTWG fills on the waste-gas path; null on the fired-boiler path.
        /// </summary>
        private EconomiserWG EconWG;
        /// <summary>
        /// Counts such as furnace quantity and tube numbers are parsed as int and never scaled,
        /// whatever the unit system; text with a decimal point or an out-of-range number makes
        /// int.Parse throw.
        /// </summary>
        public int FurnQty;
        public int SecNoOfTubes;
        public int ThirdNoOfTubes;
        public int FourthNoOfTubes;
        public int FurnRCQty;
        /// <summary>
        /// Steam capacity and pressure are read only for FIRETUBE boilers; for other types they
        /// keep their previous value, which is zero on a fresh instance. Pressure ends in kg/cm².
        /// </summary>
        public double InputStmCapacity;
        public double InputStmPressure;
        /// <summary>
        /// Water flow, read only for boilers that are not FIRETUBE; FPS entries are divided by
        /// 2.204 to turn pounds into kilograms.
        /// </summary>
        public double InputWaterFlow;
        /// <summary>
        /// Furnace and tube-pass sizes end in millimetres: FPS diameters and thicknesses arrive in
        /// inches (×25.4) and lengths in feet (×304.8).
        /// </summary>
        public double FurnID;
        public double FurnLength;
        public double SecTubeOD;
        public double SecTubeLength;
        public double SecTubeThk;
        public double ThirdTubeOD;
        public double ThirdTubeLength;
        public double ThirdTubeThk;
        public double FurnRCID;
        public double FurnRCLength;
        public double FourthTubeOD;
        public double FourthTubeLength;
        public double FourthTubeThk;
        /// <summary>
        /// Gas mass flow set by GetGasFlow at the end of the waste-gas path; the fired-boiler path
        /// never sets it.
        /// </summary>
        public double InputGasFlow;
        public double InputGasFlowValue;
        /// <summary>
        /// Tube count and sizes for the waste-gas boiler, read only by the WG conversions; FPS
        /// values in inches become millimetres.
        /// </summary>
        public double prinotraTubeOD;
        public double prinotraTubeLength;
        public double prinotraTubeThk;
        /// <summary>
        /// Gas inlet and outlet temperatures, in °C after conversion; only the waste-gas path sets
        /// them.
        /// </summary>
        public double InputGasInletTemp;
        public double InputGasOutletTemp;
        public int prinotraNoOfTubes;
        /// <summary>
        /// Economiser bundle layout, duct and tube sizes, filled by the Econ conversion methods and
        /// copied out by TubeHT or TubeHTWG.
        /// </summary>
        public int EconNoOfTubesWide;
        public int EconNoOfRowsDeep;
        public int EconNoOfWaterPassesCounter;
        public int EconNoOfWaterPassesParallel;
        public double EconDuctWidth;
        public double EconDuctLength;
        public double EconTubeOD;
        public double EconTubeThk;
        public double EconSt;
        public double EconSl;
        public double EconTubeLength;
        /// <summary>
        /// Fin dimensions for the economiser tubes; TubeHT and TubeHTWG pass them to InputData
        /// rather than to the economiser object. No tab has a fin tube OD box, so InputFinTubeOD
        /// stays unread and InputData keeps the design's FinTubeOD.
        /// </summary>
        public double InputFinHeight;
        public double InputFinThk;
        public double InputFinDensity;
        public double InputFinRootOD;
        public double InputFinTubeOD;
        public double InputFinUnitArea;
        public double InputFinSerrationWidth;
        /// <summary>
        /// Water temperatures in °C; the inlet comes from the economiser inputs, the outlet only
        /// from non-FIRETUBE waste-gas input.
        /// </summary>
        public double InputWaterInletTemp;
        public double InputWaterOutletTemp;
        /// <summary>
        /// Ferrule thickness for the waste-gas tubes, in millimetres after conversion.
        /// </summary>
        public double InputFerruleThk;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Builds the fired-boiler converter and runs the whole conversion straight away, so a text
        /// box that does not parse makes the constructor itself throw.
        /// </summary>
        public DataConversionRedesign(OutputForm Outfrm, InputData Input, Economiser Econ)
        {
            this.Econ = Econ;
            this.Outfrm = Outfrm;
            this.Input = Input;
            Run();
        }

        /// <summary>
        /// Builds the waste-gas converter and runs RunWG at once; Outfrm and Econ stay null, so the
        /// fired-boiler methods must not be called on this instance.
        /// </summary>
        public DataConversionRedesign(OutputFormWG OutfrmWG, InputData Input, EconomiserWG EconWG)
        {
            this.OutfrmWG = OutfrmWG;
            this.Input = Input;
            this.EconWG = EconWG;
            RunWG();
        }
        
        #endregion

        #region FB Version Methods

        /// <summary>
        /// Drives the fired-boiler path: twisted-tape factors first, then the general conversion
        /// chosen by Units, then the economiser conversion and the TubeHT copy only when
        /// HeatRecovery reads YES.
        /// </summary>
        public void Run()
        {
            System.Console.WriteLine("FB Analysis");
            GeneralInput();
            // The Units match is exact and case-sensitive; a value that is none of the three
            // strings converts nothing and leaves the boiler fields at their previous values.
            switch (UnitsCase())
            {
                case "METRIC-MKS":
                    ConvertMKStoMKS();
                    // HeatRecovery is upper-cased and trimmed before the compare, so " yes " also
                    // counts; an empty value simply fails the test.
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertMKStoMKS();
                    }
                    break;
                case "SI":
                    ConvertSItoMKS();
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertSItoMKS();
                    }
                    break;
                case "FPS":
                    ConvertFPStoMKS();
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertFPStoMKS();
                    }
                    break;
            }
            // TubeHT must run after the economiser conversion above, because it only copies fields
            // that conversion filled; without it they would still be zero on a fresh instance.
            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {
                TubeHT();
            }
            System.Console.WriteLine("FB Analysis Completed");
        }

        /// <summary>
        /// Copies the heat-transfer and DL twisted-tape factors for passes one to four onto
        /// InputData with no conversion, whatever the Units value. double.Parse uses the current
        /// culture, so the decimal separator typed must match the machine's regional settings, and
        /// empty text throws FormatException.
        /// </summary>
        public void GeneralInput()
        {
            Input.TwistedTapeHTFactor1p = double.Parse(Outfrm.TbTwistedTapeHTFactor1p.Text);
            Input.TwistedTapeHTFactor2p = double.Parse(Outfrm.TbTwistedTapeHTFactor2p.Text);
            Input.TwistedTapeHTFactor3p = double.Parse(Outfrm.TbTwistedTapeHTFactor3p.Text);
            Input.TwistedTapeHTFactor4p = double.Parse(Outfrm.TbTwistedTapeHTFactor4p.Text);
            Input.TwistedTapeDLFactor1p = double.Parse(Outfrm.TbTwistedTapeDLFactor1p.Text);
            Input.TwistedTapeDLFactor2p = double.Parse(Outfrm.TbTwistedTapeDLFactor2p.Text);
            Input.TwistedTapeDLFactor3p = double.Parse(Outfrm.TbTwistedTapeDLFactor3p.Text);
            Input.TwistedTapeDLFactor4p = double.Parse(Outfrm.TbTwistedTapeDLFactor4p.Text);
        }

        /// <summary>
        /// Metric entries are already on the target basis, so every value is only parsed.
        /// </summary>
        public void ConvertMKStoMKS()
        {
            // Any boiler type other than FIRETUBE, after upper-casing and trimming, is treated as
            // a water-flow boiler.
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                InputWaterFlow = double.Parse(Outfrm.TbWaterFlow.Text);
            }
            else
            {
                InputStmCapacity = double.Parse(Outfrm.TbCapacity.Text);
                InputStmPressure = double.Parse(Outfrm.TbPressure.Text);
            }
            FurnQty = int.Parse(Outfrm.TbFurnQty.Text);
            FurnID = double.Parse(Outfrm.TbFurnID.Text);
            FurnLength = double.Parse(Outfrm.TbFurnLen.Text);
            SecNoOfTubes = int.Parse(Outfrm.TbSecTubeNo.Text);
            SecTubeOD = double.Parse(Outfrm.TbSecTubeOD.Text);
            SecTubeLength = double.Parse(Outfrm.TbSecTubeLen.Text);
            SecTubeThk = double.Parse(Outfrm.TbSecTubeThk.Text);
            ThirdNoOfTubes = int.Parse(Outfrm.TbThirdTubeNo.Text);
            ThirdTubeOD = double.Parse(Outfrm.TbThirdTubeOD.Text);
            ThirdTubeLength = double.Parse(Outfrm.TbThirdTubeLen.Text);
            ThirdTubeThk = double.Parse(Outfrm.TbThirdTubeThk.Text);
            FourthNoOfTubes = int.Parse(Outfrm.TbFourthTubeNo.Text);
            FourthTubeOD = double.Parse(Outfrm.TbFourthTubeOD.Text);
            FourthTubeLength = double.Parse(Outfrm.TbFourthTubeLen.Text);
            FourthTubeThk = double.Parse(Outfrm.TbFourthTubeThk.Text);
            FurnRCQty = int.Parse(Outfrm.TbFurnRCQty.Text);
            FurnRCID = double.Parse(Outfrm.TbFurnRCID.Text);
            FurnRCLength = double.Parse(Outfrm.TbFurnRCLength.Text);
        }

        /// <summary>
        /// SI differs from MKS only in steam pressure; lengths and flows are taken as already
        /// metric.
        /// </summary>
        public void ConvertSItoMKS()
        {
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                InputWaterFlow = double.Parse(Outfrm.TbWaterFlow.Text);
            }
            else
            {
                InputStmCapacity = double.Parse(Outfrm.TbCapacity.Text);
                // Bar to kg/cm²: 10 bar / 0.9807 gives about 10.197.
                InputStmPressure = double.Parse(Outfrm.TbPressure.Text) / 0.9807;
            }
            FurnQty = int.Parse(Outfrm.TbFurnQty.Text);
            FurnID = double.Parse(Outfrm.TbFurnID.Text);
            FurnLength = double.Parse(Outfrm.TbFurnLen.Text);
            SecNoOfTubes = int.Parse(Outfrm.TbSecTubeNo.Text);
            SecTubeOD = double.Parse(Outfrm.TbSecTubeOD.Text);
            SecTubeLength = double.Parse(Outfrm.TbSecTubeLen.Text);
            SecTubeThk = double.Parse(Outfrm.TbSecTubeThk.Text);
            ThirdNoOfTubes = int.Parse(Outfrm.TbThirdTubeNo.Text);
            ThirdTubeOD = double.Parse(Outfrm.TbThirdTubeOD.Text);
            ThirdTubeLength = double.Parse(Outfrm.TbThirdTubeLen.Text);
            ThirdTubeThk = double.Parse(Outfrm.TbThirdTubeThk.Text);
            FourthNoOfTubes = int.Parse(Outfrm.TbFourthTubeNo.Text);
            FourthTubeOD = double.Parse(Outfrm.TbFourthTubeOD.Text);
            FourthTubeLength = double.Parse(Outfrm.TbFourthTubeLen.Text);
            FourthTubeThk = double.Parse(Outfrm.TbFourthTubeThk.Text);
            FurnRCQty = int.Parse(Outfrm.TbFurnRCQty.Text);
            FurnRCID = double.Parse(Outfrm.TbFurnRCID.Text);
            FurnRCLength = double.Parse(Outfrm.TbFurnRCLength.Text);
        }

        /// <summary>
        /// Imperial entries: pounds, psi, inches and feet, each scaled to the metric basis below.
        /// </summary>
        public void ConvertFPStoMKS()
        {
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                // Pounds to kilograms: 22040 / 2.204 gives 10000.
                InputWaterFlow = double.Parse(Outfrm.TbWaterFlow.Text) / 2.204;
            }
            else
            {
                InputStmCapacity = double.Parse(Outfrm.TbCapacity.Text) / 2.204;
                // psi to kg/cm²: 150 psi / 14.223 gives about 10.55.
                InputStmPressure = double.Parse(Outfrm.TbPressure.Text) / 14.223;
            }
            FurnQty = int.Parse(Outfrm.TbFurnQty.Text);
            // Diameter in inches to millimetres: 40 in × 25.4 gives 1016 mm.
            FurnID = double.Parse(Outfrm.TbFurnID.Text) * 25.4;
            // Length in feet to millimetres: 20 ft × 304.8 gives 6096 mm.
            FurnLength = double.Parse(Outfrm.TbFurnLen.Text) * 304.8;
            SecNoOfTubes = int.Parse(Outfrm.TbSecTubeNo.Text);
            SecTubeOD = double.Parse(Outfrm.TbSecTubeOD.Text) * 25.4;
            SecTubeLength = double.Parse(Outfrm.TbSecTubeLen.Text) * 304.8;
            SecTubeThk = double.Parse(Outfrm.TbSecTubeThk.Text) * 25.4;
            ThirdNoOfTubes = int.Parse(Outfrm.TbThirdTubeNo.Text);
            ThirdTubeOD = double.Parse(Outfrm.TbThirdTubeOD.Text) * 25.4;
            ThirdTubeLength = double.Parse(Outfrm.TbThirdTubeLen.Text) * 304.8;
            ThirdTubeThk = double.Parse(Outfrm.TbThirdTubeThk.Text) * 25.4;
            FourthNoOfTubes = int.Parse(Outfrm.TbFourthTubeNo.Text);
            FourthTubeOD = double.Parse(Outfrm.TbFourthTubeOD.Text) * 25.4;
            FourthTubeLength = double.Parse(Outfrm.TbFourthTubeLen.Text) * 304.8;
            FourthTubeThk = double.Parse(Outfrm.TbFourthTubeThk.Text) * 25.4;
            FurnRCQty = int.Parse(Outfrm.TbFurnRCQty.Text);
            FurnRCID = double.Parse(Outfrm.TbFurnRCID.Text) * 25.4;
            FurnRCLength = double.Parse(Outfrm.TbFurnRCLength.Text) * 304.8;
        }

        /// <summary>
        /// Parses the economiser and fin text boxes from Outfrm.edf unchanged; the results stay in this
        /// object's fields until TubeHT copies them.
        /// </summary>
        public void EconConvertMKStoMKS()
        {
            InputWaterInletTemp = double.Parse(Outfrm.edf.TbWaterInletTemp.Text);
            EconTubeOD = double.Parse(Outfrm.edf.TbTubeOD.Text);
            EconTubeThk = double.Parse(Outfrm.edf.TbTubeThk.Text);
            EconSt = double.Parse(Outfrm.edf.TbSt.Text);
            EconSl = double.Parse(Outfrm.edf.TbSl.Text);
            EconTubeLength = double.Parse(Outfrm.edf.TbTubeLength.Text);
            EconNoOfTubesWide = int.Parse(Outfrm.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(Outfrm.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(Outfrm.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(Outfrm.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(Outfrm.edf.TbDuctWidth.Text);
            EconDuctLength = double.Parse(Outfrm.edf.TbDuctLength.Text);
            InputFinHeight = double.Parse(Outfrm.edf.TbFinHeight.Text);
            InputFinThk = double.Parse(Outfrm.edf.TbFinThk.Text);
            InputFinDensity = double.Parse(Outfrm.edf.TbFinDensity.Text);
            InputFinRootOD = double.Parse(Outfrm.edf.TbFinRootOD.Text);
            InputFinUnitArea = double.Parse(Outfrm.edf.TbFinUnitArea.Text);
            InputFinSerrationWidth = double.Parse(Outfrm.edf.TbSerrationWidth.Text);
        }

        /// <summary>
        /// Same as the MKS reader: no economiser value, the water temperature included, is
        /// converted for SI.
        /// </summary>
        public void EconConvertSItoMKS()
        {
            InputWaterInletTemp = double.Parse(Outfrm.edf.TbWaterInletTemp.Text);
            EconTubeOD = double.Parse(Outfrm.edf.TbTubeOD.Text);
            EconTubeThk = double.Parse(Outfrm.edf.TbTubeThk.Text);
            EconSt = double.Parse(Outfrm.edf.TbSt.Text);
            EconSl = double.Parse(Outfrm.edf.TbSl.Text);
            EconTubeLength = double.Parse(Outfrm.edf.TbTubeLength.Text);
            EconNoOfTubesWide = int.Parse(Outfrm.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(Outfrm.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(Outfrm.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(Outfrm.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(Outfrm.edf.TbDuctWidth.Text);
            EconDuctLength = double.Parse(Outfrm.edf.TbDuctLength.Text);
            InputFinHeight = double.Parse(Outfrm.edf.TbFinHeight.Text);
            InputFinThk = double.Parse(Outfrm.edf.TbFinThk.Text);
            InputFinDensity = double.Parse(Outfrm.edf.TbFinDensity.Text);
            InputFinRootOD = double.Parse(Outfrm.edf.TbFinRootOD.Text);
            InputFinUnitArea = double.Parse(Outfrm.edf.TbFinUnitArea.Text);
            InputFinSerrationWidth = double.Parse(Outfrm.edf.TbSerrationWidth.Text);
        }

        /// <summary>
        /// Converts imperial economiser inputs field by field; counts of tubes, rows and passes
        /// stay unscaled.
        /// </summary>
        public void EconConvertFPStoMKS()
        {
            // °F to °C: (212 − 32) / 1.8 gives 100.
            InputWaterInletTemp = (double.Parse(Outfrm.edf.TbWaterInletTemp.Text) - 32) / 1.8;
            EconTubeOD = double.Parse(Outfrm.edf.TbTubeOD.Text) * 25.4;
            EconTubeThk = double.Parse(Outfrm.edf.TbTubeThk.Text) * 25.4;
            // St and Sl come in inches like the tube sizes, while tube length and duct sizes below
            // come in feet.
            EconSt = double.Parse(Outfrm.edf.TbSt.Text) * 25.4;
            EconSl = double.Parse(Outfrm.edf.TbSl.Text) * 25.4;
            EconTubeLength = double.Parse(Outfrm.edf.TbTubeLength.Text) * 304.8;
            EconNoOfTubesWide = int.Parse(Outfrm.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(Outfrm.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(Outfrm.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(Outfrm.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(Outfrm.edf.TbDuctWidth.Text) * 304.8;
            EconDuctLength = double.Parse(Outfrm.edf.TbDuctLength.Text) * 304.8;
            InputFinHeight = double.Parse(Outfrm.edf.TbFinHeight.Text) * 25.4;
            InputFinThk = double.Parse(Outfrm.edf.TbFinThk.Text) * 25.4;
            // Fins per inch to fins per metre: 5 / 0.0254 gives about 196.9.
            InputFinDensity = double.Parse(Outfrm.edf.TbFinDensity.Text) / 0.0254;
            InputFinRootOD = double.Parse(Outfrm.edf.TbFinRootOD.Text) * 25.4;
            // Divides by 3.281, the number of feet in a metre; for example 10 becomes about 3.05.
            InputFinUnitArea = double.Parse(Outfrm.edf.TbFinUnitArea.Text) / 3.281;
            InputFinSerrationWidth = double.Parse(Outfrm.edf.TbSerrationWidth.Text) * 25.4;
        }

        /// <summary>
        /// Pushes the converted economiser values into the Economiser (Econ), and the water
        /// temperature, fin type and fin sizes into InputData; it runs only when HeatRecovery is
        /// YES and only after an Econ conversion.
        /// </summary>
        private void TubeHT()
        {
            System.Console.WriteLine("TubeHT");
            Input.WaterInletTemp = InputWaterInletTemp;
            // Fin type is copied as typed, while the pitch type below is upper-cased.
            Input.FinType = Outfrm.edf.CbFinType.Text;
            Econ.TubeOD = EconTubeOD;
            Econ.TubeThk = EconTubeThk;
            Econ.St = EconSt;
            Econ.Sl = EconSl;
            Econ.TubeLength = EconTubeLength;
            Econ.NoOfTubesWide = EconNoOfTubesWide;
            Econ.NoOfRowsDeep = EconNoOfRowsDeep;
            Econ.NoOfWaterPassesCounter = EconNoOfWaterPassesCounter;
            Econ.NoOfWaterPassesParallel = EconNoOfWaterPassesParallel;
            Econ.DuctWidth = EconDuctWidth;
            Econ.DuctLength = EconDuctLength;
            Econ.PitchType = Outfrm.edf.CbPitchType.Text.ToUpper();
            Input.FinHeight = InputFinHeight;
            Input.FinThk = InputFinThk;
            Input.FinDensity = InputFinDensity;
            Input.FinRootOD = InputFinRootOD;
            Input.FinUnitArea = InputFinUnitArea;
            Input.FinSerrationWidth = InputFinSerrationWidth;
        }

        #endregion

        #region WG Version Methods

        /// <summary>
        /// Names the Units token the new-project forms set with the case labels of the switches below.
        /// </summary>
        private string UnitsCase()
        {
            return Input.Units == b.f.읉() ? "METRIC-MKS" : Input.Units == b.f.윓() ? "SI" : Input.Units == b.f.읖() ? "FPS" : Input.Units;
        }

        /// <summary>
        /// Drives the waste-gas path in the same order as Run, then always ends with GetGasFlow,
        /// which needs Units, GasFlowUnitsIndex and GasNormalDensity already set on InputData.
        /// </summary>
        public void RunWG()
        {
            System.Console.WriteLine("WG Analysis");
            GeneralInputWG();
            switch (UnitsCase())
            {
                case "METRIC-MKS":
                    ConvertMKStoMKSWG();
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertMKStoMKSWG();
                    }
                    break;
                case "SI":
                    ConvertSItoMKSWG();
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertSItoMKSWG();
                    }
                    break;
                case "FPS":
                    ConvertFPStoMKSWG();
                    if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                    {
                        EconConvertFPStoMKSWG();
                    }
                    break;
            }
            if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
            {
                TubeHTWG();
            }
            GetGasFlow();
        }

        /// <summary>
        /// Only one twisted-tape pair is read here, the HRFTB heat-transfer and DL factors, parsed
        /// without conversion.
        /// </summary>
        public void GeneralInputWG()
        {
            Input.TwistedTapeHTFactorHRFTB = double.Parse(OutfrmWG.TbTwistedTapeHTFactorHRFTB.Text);
            Input.TwistedTapeDLFactorHRFTB = double.Parse(OutfrmWG.TbTwistedTapeDLFactorHRFTB.Text);
        }

        /// <summary>
        /// Non-FIRETUBE waste-gas boilers supply a water outlet temperature instead of steam
        /// pressure; gas temperatures, tube data and ferrule thickness are read for both types.
        /// </summary>
        public void ConvertMKStoMKSWG()
        {
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                InputWaterOutletTemp = double.Parse(OutfrmWG.TbWaterOutletTemp.Text);
            }
            else
            {
                InputStmPressure = double.Parse(OutfrmWG.TbPressure.Text);
            }
            InputGasInletTemp = double.Parse(OutfrmWG.TbGasInletTemp.Text);
            InputGasOutletTemp = double.Parse(OutfrmWG.TbGasOutletTemp.Text);
            prinotraNoOfTubes = int.Parse(OutfrmWG.TbftbTubeNo.Text);
            prinotraTubeOD = double.Parse(OutfrmWG.TbftbTubeOD.Text);
            prinotraTubeThk = double.Parse(OutfrmWG.TbftbTubeThk.Text);
            InputFerruleThk = double.Parse(OutfrmWG.TbFerruleThk.Text);
        }

        /// <summary>
        /// SI converts only the steam pressure, bar to kg/cm²; temperatures and sizes pass through.
        /// </summary>
        public void ConvertSItoMKSWG()
        {
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                InputWaterOutletTemp = double.Parse(OutfrmWG.TbWaterOutletTemp.Text);
            }
            else
            {
                InputStmPressure = double.Parse(OutfrmWG.TbPressure.Text) / 0.9807;
            }
            InputGasInletTemp = double.Parse(OutfrmWG.TbGasInletTemp.Text);
            InputGasOutletTemp = double.Parse(OutfrmWG.TbGasOutletTemp.Text);
            prinotraNoOfTubes = int.Parse(OutfrmWG.TbftbTubeNo.Text);
            prinotraTubeOD = double.Parse(OutfrmWG.TbftbTubeOD.Text);
            prinotraTubeThk = double.Parse(OutfrmWG.TbftbTubeThk.Text);
            InputFerruleThk = double.Parse(OutfrmWG.TbFerruleThk.Text);
        }

        /// <summary>
        /// Imperial waste-gas inputs: temperatures in °F, pressure in psi, tube sizes and ferrule
        /// thickness in inches.
        /// </summary>
        public void ConvertFPStoMKSWG()
        {
            if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
            {
                InputWaterOutletTemp = (double.Parse(OutfrmWG.TbWaterOutletTemp.Text) - 32) / 1.8;
            }
            else
            {
                InputStmPressure = double.Parse(OutfrmWG.TbPressure.Text) / 14.223;
            }
            // For example a 932 °F gas inlet gives (932 − 32) / 1.8 = 500 °C.
            InputGasInletTemp = (double.Parse(OutfrmWG.TbGasInletTemp.Text) - 32) / 1.8;
            InputGasOutletTemp = (double.Parse(OutfrmWG.TbGasOutletTemp.Text) - 32) / 1.8;
            prinotraNoOfTubes = int.Parse(OutfrmWG.TbftbTubeNo.Text);
            prinotraTubeOD = double.Parse(OutfrmWG.TbftbTubeOD.Text) * 25.4;
            prinotraTubeThk = double.Parse(OutfrmWG.TbftbTubeThk.Text) * 25.4;
            InputFerruleThk = double.Parse(OutfrmWG.TbFerruleThk.Text) * 25.4;
        }

        /// <summary>
        /// Turns the typed gas flow into a mass flow. Index 0 means a volumetric entry, which is
        /// multiplied by GasNormalDensity; any other index means a mass entry. Console lines show
        /// the inputs and the result.
        /// </summary>
        public void GetGasFlow()
        {
            System.Console.WriteLine("GasNormalDensity: " + Input.GasNormalDensity.ToString());
            System.Console.WriteLine("InputGasFlow         : " + OutfrmWG.TbGasFlow.Text);
            System.Console.WriteLine("Units                : " + Input.Units);
            System.Console.WriteLine("GasFlowUnitsIndex    : " + Input.GasFlowUnitsIndex.ToString());

            // Here Units is trimmed and upper-cased before the compare, and MKS and SI share one
            // branch.
            if (Input.Units.Trim().ToUpper() == b.f.읉() || Input.Units.Trim().ToUpper() == b.f.윓())
            {
                if (Input.GasFlowUnitsIndex == 0)
                {
                    // Normal volume times normal density: 1000 × 1.3 gives 1300.
                    InputGasFlow = double.Parse(OutfrmWG.TbGasFlow.Text) * Input.GasNormalDensity;
                }
                else
                {
                    InputGasFlow = double.Parse(OutfrmWG.TbGasFlow.Text);
                }
            }
            else
            {
                if (Input.GasFlowUnitsIndex == 0)
                {
                    // Dividing by 35.3 turns cubic feet into cubic metres and ×60 scales a
                    // per-minute rate to per hour, with the 1.056 divisor in between; 10000 gives
                    // about 16096 before the density factor.
                    InputGasFlow = double.Parse(OutfrmWG.TbGasFlow.Text) / 35.3 / 1.056 * 60.0 * Input.GasNormalDensity;
                }
                else
                {
                    // Mass entry in pounds: ×0.4536 gives kilograms, so 1000 lb becomes 453.6 kg.
                    InputGasFlow = double.Parse(OutfrmWG.TbGasFlow.Text) * 0.4536;
                }
            }
            System.Console.WriteLine("InputGasFlow 2       : " + InputGasFlow.ToString());
        }

        /// <summary>
        /// Mirrors EconConvertMKStoMKS but reads the economiser text boxes from OutfrmWG.edf;
        /// values pass through unchanged.
        /// </summary>
        public void EconConvertMKStoMKSWG()
        {
            InputWaterInletTemp = double.Parse(OutfrmWG.edf.TbWaterInletTemp.Text);
            EconTubeOD = double.Parse(OutfrmWG.edf.TbTubeOD.Text);
            EconTubeThk = double.Parse(OutfrmWG.edf.TbTubeThk.Text);
            EconSt = double.Parse(OutfrmWG.edf.TbSt.Text);
            EconSl = double.Parse(OutfrmWG.edf.TbSl.Text);
            EconTubeLength = double.Parse(OutfrmWG.edf.TbTubeLength.Text);
            EconNoOfTubesWide = int.Parse(OutfrmWG.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(OutfrmWG.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(OutfrmWG.edf.TbDuctWidth.Text);
            EconDuctLength = double.Parse(OutfrmWG.edf.TbDuctLength.Text);
            InputFinHeight = double.Parse(OutfrmWG.edf.TbFinHeight.Text);
            InputFinThk = double.Parse(OutfrmWG.edf.TbFinThk.Text);
            InputFinDensity = double.Parse(OutfrmWG.edf.TbFinDensity.Text);
            InputFinRootOD = double.Parse(OutfrmWG.edf.TbFinRootOD.Text);
            InputFinUnitArea = double.Parse(OutfrmWG.edf.TbFinUnitArea.Text);
            InputFinSerrationWidth = double.Parse(OutfrmWG.edf.TbSerrationWidth.Text);
        }

        /// <summary>
        /// SI economiser inputs also pass through unchanged.
        /// </summary>
        public void EconConvertSItoMKSWG()
        {
            InputWaterInletTemp = double.Parse(OutfrmWG.edf.TbWaterInletTemp.Text);
            EconTubeOD = double.Parse(OutfrmWG.edf.TbTubeOD.Text);
            EconTubeThk = double.Parse(OutfrmWG.edf.TbTubeThk.Text);
            EconSt = double.Parse(OutfrmWG.edf.TbSt.Text);
            EconSl = double.Parse(OutfrmWG.edf.TbSl.Text);
            EconTubeLength = double.Parse(OutfrmWG.edf.TbTubeLength.Text);
            EconNoOfTubesWide = int.Parse(OutfrmWG.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(OutfrmWG.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(OutfrmWG.edf.TbDuctWidth.Text);
            EconDuctLength = double.Parse(OutfrmWG.edf.TbDuctLength.Text);
            InputFinHeight = double.Parse(OutfrmWG.edf.TbFinHeight.Text);
            InputFinThk = double.Parse(OutfrmWG.edf.TbFinThk.Text);
            InputFinDensity = double.Parse(OutfrmWG.edf.TbFinDensity.Text);
            InputFinRootOD = double.Parse(OutfrmWG.edf.TbFinRootOD.Text);
            InputFinUnitArea = double.Parse(OutfrmWG.edf.TbFinUnitArea.Text);
            InputFinSerrationWidth = double.Parse(OutfrmWG.edf.TbSerrationWidth.Text);
        }

        /// <summary>
        /// Uses the same imperial factors as EconConvertFPStoMKS: inches ×25.4 and feet ×304.8 to
        /// millimetres, °F to °C, and per inch ÷0.0254 to per metre.
        /// </summary>
        public void EconConvertFPStoMKSWG()
        {
            InputWaterInletTemp = (double.Parse(OutfrmWG.edf.TbWaterInletTemp.Text) - 32) / 1.8;
            EconTubeOD = double.Parse(OutfrmWG.edf.TbTubeOD.Text) * 25.4;
            EconTubeThk = double.Parse(OutfrmWG.edf.TbTubeThk.Text) * 25.4;
            EconSt = double.Parse(OutfrmWG.edf.TbSt.Text) * 25.4;
            EconSl = double.Parse(OutfrmWG.edf.TbSl.Text) * 25.4;
            EconTubeLength = double.Parse(OutfrmWG.edf.TbTubeLength.Text) * 304.8;
            EconNoOfTubesWide = int.Parse(OutfrmWG.edf.TbNoWide.Text);
            EconNoOfRowsDeep = int.Parse(OutfrmWG.edf.TbNoDeep.Text);
            EconNoOfWaterPassesCounter = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesCounter.Text);
            EconNoOfWaterPassesParallel = int.Parse(OutfrmWG.edf.TbNoOfWaterPassesParallel.Text);
            EconDuctWidth = double.Parse(OutfrmWG.edf.TbDuctWidth.Text) * 304.8;
            EconDuctLength = double.Parse(OutfrmWG.edf.TbDuctLength.Text) * 304.8;
            InputFinHeight = double.Parse(OutfrmWG.edf.TbFinHeight.Text) * 25.4;
            InputFinThk = double.Parse(OutfrmWG.edf.TbFinThk.Text) * 25.4;
            InputFinDensity = double.Parse(OutfrmWG.edf.TbFinDensity.Text) / 0.0254;
            InputFinRootOD = double.Parse(OutfrmWG.edf.TbFinRootOD.Text) * 25.4;
            InputFinUnitArea = double.Parse(OutfrmWG.edf.TbFinUnitArea.Text) / 3.281;
            InputFinSerrationWidth = double.Parse(OutfrmWG.edf.TbSerrationWidth.Text) * 25.4;
        }

        /// <summary>
        /// Copies the converted economiser values into EconomiserWG (EconWG) and the fin and water data
        /// into InputData; it runs only after an Econ WG conversion when HeatRecovery is YES.
        /// </summary>
        private void TubeHTWG()
        {
            System.Console.WriteLine("TubeHT");
            Input.WaterInletTemp = InputWaterInletTemp;
            Input.FinType = OutfrmWG.edf.CbFinType.Text;
            EconWG.TubeOD = EconTubeOD;
            EconWG.TubeThk = EconTubeThk;
            EconWG.St = EconSt;
            EconWG.Sl = EconSl;
            EconWG.TubeLength = EconTubeLength;
            EconWG.NoOfTubesWide = EconNoOfTubesWide;
            EconWG.NoOfRowsDeep = EconNoOfRowsDeep;
            EconWG.NoOfWaterPassesCounter = EconNoOfWaterPassesCounter;
            EconWG.NoOfWaterPassesParallel = EconNoOfWaterPassesParallel;
            EconWG.DuctWidth = EconDuctWidth;
            EconWG.DuctLength = EconDuctLength;
            EconWG.PitchType = OutfrmWG.edf.CbPitchType.Text.ToUpper();
            Input.FinHeight = InputFinHeight;
            Input.FinThk = InputFinThk;
            Input.FinDensity = InputFinDensity;
            Input.FinRootOD = InputFinRootOD;
            Input.FinUnitArea = InputFinUnitArea;
            Input.FinSerrationWidth = InputFinSerrationWidth;
        }

        #endregion

    }
}
