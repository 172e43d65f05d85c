/*
 * Loads a boiler design input XML file into public fields by reading it once, from start to end,
 * with XmlTextReader and branching on each node's name. Plain text elements such as Title or
 * CodeName are taken whole with ReadElementString. Grouped data such as Steam, Composition, Tube,
 * the two economiser elements and the Shell, TEP and TIP pressure parts is read from attributes by
 * position, not by attribute name. An attribute that is present but empty leaves its field at the
 * default: zero for numbers, null for most strings, and 1 for the two twisted-tape factors. All
 * parsing happens in the constructor, and callers read the fields afterwards.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class ReadOutputDataWG
    {
        /// <summary>
        /// Header strings, each set from the whole text of an element with the same name; a missing
        /// element leaves the field null.
        /// </summary>
        public string Title;
        public string DesignedBy;
        public string CustomerName;
        public string Units;
        public string BoilerType;

        /// <summary>
        /// StmPressure and BET come from attributes 0 and 2 of the Steam element; WaterInletTemp is
        /// attribute 1 of Steam, not of Water.
        /// </summary>
        public double StmPressure;
        public double WaterInletTemp;
        /// <summary>
        /// Set from the GasSource element's text rather than from an attribute.
        /// </summary>
        public string GasSource;
        /// <summary>
        /// GasFlowValue and GasFlow are attributes 0 and 1 of the GasFlow element, and GasInletTemp
        /// and GasOutletTemp are attributes 3 and 4 of the same element.
        /// </summary>
        public double GasFlowValue;
        public double GasFlow;
        public double GasInletTemp;
        public double GasOutletTemp;
        public double BET;        // Bridge Exit Temperature
        /// <summary>
        /// Attribute 0 of Composition; the gas fractions below are attributes 1 to 8, in the order
        /// the fields are declared from GasSO2 to GasH2.
        /// </summary>
        public string GasCompositionType;
        public double GasSO2;
        public double GasSO3;
        public double GasO2;
        public double GasN2;
        public double GasH2O;
        public double GasCO;
        public double GasCO2;
        public double GasH2;
        /// <summary>
        /// Ri and Ro are attributes 9 and 10 of the same Composition element, so that element needs
        /// at least eleven attributes.
        /// </summary>
        public double Ri;
        public double Ro;
        /// <summary>
        /// The only value read from the RadiationLoss element, taken from its first attribute.
        /// </summary>
        public double RadiationLoss;
        /// <summary>
        /// Stored exactly as the text of Steam attribute 3; nothing checks the value or converts
        /// it.
        /// </summary>
        public string HeatRecovery;   // Yes or No
        /// <summary>
        /// Steam attribute 4, kept as text, so a number of passes is not parsed here.
        /// </summary>
        public string GasPasses;      // No of Gas Passes
        public double NoOfTubes;
        public double TubeOD;
        public double TubeLength;
        public double TubeThk;
        /// <summary>
        /// Parsed with Convert.ToInt32, so text such as "2.5" throws FormatException, whereas the
        /// double fields accept it.
        /// </summary>
        public int GasFlowUnitsIndex;
        /// <summary>
        /// Filled from MechGasTube attribute 0, separately from the NoOfTubes value that comes from
        /// Tube.
        /// </summary>
        public int NoOfTubesMech;

        /// <summary>
        /// Economiser tube geometry from Economiser-1: OD, thickness, length, St and Sl are
        /// attributes 1 to 5, and duct width and length are attributes 12 and 13.
        /// </summary>
        public double EconTubeOD;
        public double EconTubeThk;
        public double EconTubeLength;
        public double EconSt;
        public double EconSl;
        public double EconDuctWidth;
        public double EconDuctLength;

        /// <summary>
        /// Fin values from Economiser-2 attributes 1 to 7, in declaration order from FinHeight to
        /// FinSerrationWidth.
        /// </summary>
        public double FinHeight;
        public double FinThk;
        public double FinDensity;
        public double FinRootOD;
        public double FinTubeOD;
        public double FinUnitArea;
        public double FinSerrationWidth;

        /// <summary>
        /// EconPitchType is attribute 0 of Economiser-1 and EconomiserType is attribute 0 of
        /// Economiser-2; FinName and FinType are Economiser-2 attributes 8 and 9.
        /// </summary>
        public string EconPitchType;
        public string EconomiserType;
        public string FinType;
        /// <summary>
        /// Starts as an empty string, not null, so it stays "" when Economiser-2 is missing or its
        /// attribute 8 is empty.
        /// </summary>
        public string FinName = "";

        /// <summary>
        /// Whole text of the CodeName element.
        /// </summary>
        public string CodeName;

        /// <summary>
        /// BoilerTypeMech and PitchType are MechGasTube attributes 5 and 4, kept as text.
        /// </summary>
        public string BoilerTypeMech;
        public string PitchType;
        /// <summary>
        /// Economiser-1 attributes 6 to 11, parsed with Convert.ToInt32, so they must be whole
        /// numbers in the file.
        /// </summary>
        public int EconNoOfTubesWide;
        public int EconNoOfRowsDeep;
        public int EconGasPasses;
        public int EconNoOfWaterPassesTotal;
        public int EconNoOfWaterPassesCounter;
        public int EconNoOfWaterPassesParallel;


        /// <summary>
        /// Default of 1 is kept when the Twistedtapehtfactor or TwistedTapeDLFactor element is
        /// absent or its attribute is empty, unlike the other numeric fields, which stay 0.
        /// </summary>
        public double InputTwistedTapeHTFactorHRFTB = 1;
        public double InputTwistedTapeDLFactorHRFTB = 1;

        /// <summary>
        /// In the Shell element, attribute 0 is ShellMaxWP, followed by stress, thickness,
        /// corrosion allowance, IR and ligament, so the file order differs from this field order.
        /// </summary>
        public double ShellPermissibleStress;
        public double ShellThickness;
        public double ShellCorrosionAllowance;
        public double ShellIR;
        public double ShellLigament;
        public double ShellMaxWP;

        /// <summary>
        /// From the TIP element: MaxWP is attribute 0, then permissible stress, thickness,
        /// corrosion allowance and TipOR as attribute 4.
        /// </summary>
        public double TipPermissibleStress;
        public double TipThickness;
        public double TipCorrosionAllowance;
        public double TipOR;
        public double TipMaxWP;

        /// <summary>
        /// From the TEP element, in the same pattern as TIP, with TepOD as attribute 4.
        /// </summary>
        public double TepPermissibleStress;
        public double TepThickness;
        public double TepCorrosionAllowance;
        public double TepOD;
        public double TepMaxWP;

        /// <summary>
        /// MechGasTube attributes 1 to 3 give TubeODMech, TubePitch and BreathingSpace;
        /// SteamSpacePercent is attribute 6.
        /// </summary>
        public double TubeODMech;
        public double TubePitch;
        public double BreathingSpace;
        public double SteamSpacePercent;
        /// <summary>
        /// WaterPressure and WaterOutletTemp are Water attributes 0 and 1.
        /// </summary>
        public double WaterPressure;
        public double WaterOutletTemp;
        /// <summary>
        /// BlowDownLoss, FerruleThk and Ferrules are Steam attributes 7, 6 and 5, so Steam needs
        /// eight attributes.
        /// </summary>
        public double BlowDownLoss;
        public double FerruleThk;
        public string Ferrules;

        /// <summary>
        /// xR[n] returns the nth attribute whatever its name. If attributes in the file are
        /// reordered, values land in the wrong fields. An element with fewer attributes than the
        /// highest index read throws ArgumentOutOfRangeException. Convert parses with the current
        /// culture, so the decimal separator in the file must match the machine's culture.
        /// </summary>
        public ReadOutputDataWG(string InputFile)
        {
            Console.WriteLine("Reading Input XML Data");
            // Read visits every node, including end tags and whitespace. An end tag whose name
            // matches a case enters that case with no attributes, so for attribute-based elements
            // it only repeats the console line.
            XmlTextReader xR = new XmlTextReader(InputFile);
            bool readAhead = false;
            try
            {
            while (readAhead || xR.Read())
            {
                readAhead = false;
                switch (xR.Name)
                {
                    case "Title":
                        // ReadElementString leaves the reader on the node after the end tag, so
                        // readAhead makes the loop handle that node instead of reading past it.
                        Title = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" Title " + Title);
                        break;
                    case "DesignedBy":
                        DesignedBy = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine("  DesignedBy " + DesignedBy);
                        break;
                    case "CustomerName":
                        CustomerName = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" CustomerName " + CustomerName);
                        break;
                    case "Units":
                        Units = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" Units " + Units);
                        break;
                    case "BoilerType":
                        BoilerType = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" BoilerType " + BoilerType);
                        break;
                    case "Steam":
                        // Only the start tag carries attributes, so the fields are set once even
                        // when the end tag reaches this case again.
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                StmPressure = Convert.ToDouble(xR[0]);
                            if (xR[1] != "")
                                WaterInletTemp = Convert.ToDouble(xR[1]);
                            if (xR[2] != "")
                                BET = Convert.ToDouble(xR[2]);
                            if (xR[3] != "")
                                HeatRecovery = xR[3];
                            if (xR[4] != "")
                                GasPasses = xR[4];
                            if (xR[5] != "")
                                Ferrules = xR[5];
                            if (xR[6] != "")
                                FerruleThk = Convert.ToDouble(xR[6]);
                            if (xR[7] != "")
                                BlowDownLoss = Convert.ToDouble(xR[7]);
                        }
                        // Runs even without attributes, printing whatever values the fields
                        // already hold.
                        Console.WriteLine(" StmPressure " + StmPressure.ToString() + " " + WaterInletTemp.ToString());
                        break;
                    case "Water":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                WaterPressure = Convert.ToDouble(xR[0]);
                            if (xR[1] != "")
                            {
                                WaterOutletTemp = Convert.ToDouble(xR[1]);
                            }
                        }
                        // WaterInletTemp here was set by Steam, so it shows 0 unless the Steam
                        // element came earlier in the file.
                        Console.WriteLine(" Water Inlet Pressure " + WaterPressure.ToString() + " " + WaterInletTemp.ToString() + " " + WaterOutletTemp.ToString());
                        break;
                    case "RadiationLoss":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                RadiationLoss = Convert.ToDouble(xR[0]);
                        }
                        Console.WriteLine(" RadiationLoss " + RadiationLoss.ToString());
                        break;
                    case "GasSource":
                        GasSource = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" GasSource " + GasSource);
                        break;
                    // For example, an empty attribute 1 with attribute 3 set to 21 leaves GasSO2
                    // at 0 and sets GasO2 to 21.
                    case "Composition":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                GasCompositionType = xR[0];
                            if (xR[1] != "")
                                GasSO2 = Convert.ToDouble(xR[1]);
                            if (xR[2] != "")
                                GasSO3 = Convert.ToDouble(xR[2]);
                            if (xR[3] != "")
                                GasO2 = Convert.ToDouble(xR[3]);
                            if (xR[4] != "")
                                GasN2 = Convert.ToDouble(xR[4]);
                            if (xR[5] != "")
                                GasH2O = Convert.ToDouble(xR[5]);
                            if (xR[6] != "")
                                GasCO = Convert.ToDouble(xR[6]);
                            if (xR[7] != "")
                                GasCO2 = Convert.ToDouble(xR[7]);
                            if (xR[8] != "")
                                GasH2 = Convert.ToDouble(xR[8]);
                            if (xR[9] != "")
                                Ri = Convert.ToDouble(xR[9]);
                            if (xR[10] != "")
                                Ro = Convert.ToDouble(xR[10]);
                        }
                        // The values after GasSO2 are joined with no separator, so the numbers run
                        // together in the output.
                        Console.WriteLine(" GasSO2 " + GasSO2.ToString() + GasSO3.ToString() + GasO2.ToString() + GasN2.ToString() + GasH2O.ToString());
                        break;
                    case "GasFlow":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                GasFlowValue = Convert.ToDouble(xR[0]);
                            if (xR[1] != "")
                                GasFlow = Convert.ToDouble(xR[1]);
                            // The index is stored as given; it is not checked against any list of
                            // units here.
                            if (xR[2] != "")
                                GasFlowUnitsIndex = Convert.ToInt32(xR[2]);
                            if (xR[3] != "")
                                GasInletTemp = Convert.ToDouble(xR[3]);
                            if (xR[4] != "")
                                GasOutletTemp = Convert.ToDouble(xR[4]);
                        }
                        Console.WriteLine(" GasFlow " + GasFlowValue.ToString() + " " + GasFlow.ToString() + " " + GasFlowUnitsIndex.ToString() + 
                            GasInletTemp.ToString() + GasOutletTemp.ToString());
                        break;
                    case "Tube":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                NoOfTubes = Convert.ToDouble(xR[0]);
                            if (xR[1] != "")
                                TubeOD = Convert.ToDouble(xR[1]);
                            if (xR[2] != "")
                                TubeLength = Convert.ToDouble(xR[2]);
                            if (xR[3] != "")
                                TubeThk = Convert.ToDouble(xR[3]);
                        }
                        Console.WriteLine(" Tube " + NoOfTubes.ToString() + " " + TubeOD.ToString() + " " + TubeLength.ToString() + " " + TubeThk.ToString());
                        break;
                    // The braces only scope this case; the element's fourteen attributes are read
                    // by position like the others.
                    case "Economiser-1":
                        {
                            Console.WriteLine(" FTUBE ");
                            if (xR.HasAttributes)
                            {
                                if (xR[0] != "")
                                    EconPitchType = xR[0];
                                if (xR[1] != "")
                                    EconTubeOD = Convert.ToDouble(xR[1]);
                                if (xR[2] != "")
                                    EconTubeThk = Convert.ToDouble(xR[2]);
                                if (xR[3] != "")
                                    EconTubeLength = Convert.ToDouble(xR[3]);
                                if (xR[4] != "")
                                    EconSt = Convert.ToDouble(xR[4]);
                                if (xR[5] != "")
                                    EconSl = Convert.ToDouble(xR[5]);
                                if (xR[6] != "")
                                    EconNoOfTubesWide = Convert.ToInt32(xR[6]);
                                if (xR[7] != "")
                                    EconNoOfRowsDeep = Convert.ToInt32(xR[7]);
                                if (xR[8] != "")
                                    EconGasPasses = Convert.ToInt32(xR[8]);
                                if (xR[9] != "")
                                    EconNoOfWaterPassesTotal = Convert.ToInt32(xR[9]);
                                if (xR[10] != "")
                                    EconNoOfWaterPassesCounter = Convert.ToInt32(xR[10]);
                                if (xR[11] != "")
                                    EconNoOfWaterPassesParallel = Convert.ToInt32(xR[11]);
                                if (xR[12] != "")
                                    EconDuctWidth = Convert.ToDouble(xR[12]);
                                if (xR[13] != "")
                                    EconDuctLength = Convert.ToDouble(xR[13]);
                            }
                        }
                        break;
                    // Economiser-2 holds the fin table; its attributes 0, 8 and 9 are kept as text
                    // and the rest are parsed as doubles.
                    case "Economiser-2":
                        {
                            Console.WriteLine(" FinTable ");
                            if (xR.HasAttributes)
                            {
                                if (xR[0] != "")
                                    EconomiserType = xR[0];
                                if (xR[1] != "")
                                    FinHeight = Convert.ToDouble(xR[1]);
                                if (xR[2] != "")
                                    FinThk = Convert.ToDouble(xR[2]);
                                if (xR[3] != "")
                                    FinDensity = Convert.ToDouble(xR[3]);
                                if (xR[4] != "")
                                    FinRootOD = Convert.ToDouble(xR[4]);
                                if (xR[5] != "")
                                    FinTubeOD = Convert.ToDouble(xR[5]);
                                if (xR[6] != "")
                                    FinUnitArea = Convert.ToDouble(xR[6]);
                                if (xR[7] != "")
                                    FinSerrationWidth = Convert.ToDouble(xR[7]);
                                if (xR[8] != "")
                                    FinName = xR[8];
                                if (xR[9] != "")
                                    FinType = xR[9];
                            }
                            Console.WriteLine(" Fin Data " + EconomiserType + " " + FinHeight.ToString() + " " + FinThk.ToString() + " " + FinDensity.ToString() + " " + FinRootOD.ToString() + " " + FinTubeOD.ToString() + " " + FinUnitArea.ToString());
                            Console.WriteLine(FinSerrationWidth.ToString()+ " " + FinName + " "+ FinType);
                        }
                        break;
                    case "CodeName":
                        CodeName = xR.ReadElementString();
                        readAhead = true;
                        Console.WriteLine(" CodeName " + CodeName);
                        break;
                    // Pressure-part elements print nothing; their values are only stored.
                    case "Shell":
                        {
                            if (xR.HasAttributes)
                            {
                                if (xR[0] != "")
                                    ShellMaxWP = Convert.ToDouble(xR[0]);
                                if (xR[1] != "")
                                    ShellPermissibleStress = Convert.ToDouble(xR[1]);
                                if (xR[2] != "")
                                    ShellThickness = Convert.ToDouble(xR[2]);
                                if (xR[3] != "")
                                    ShellCorrosionAllowance = Convert.ToDouble(xR[3]);
                                if (xR[4] != "")
                                    ShellIR = Convert.ToDouble(xR[4]);
                                if (xR[5] != "")
                                    ShellLigament = Convert.ToDouble(xR[5]);
                            }
                        }
                        break;
                    case "TEP":
                        {
                            if (xR.HasAttributes)
                            {
                                if (xR[0] != "")
                                    TepMaxWP = Convert.ToDouble(xR[0]);
                                if (xR[1] != "")
                                    TepPermissibleStress = Convert.ToDouble(xR[1]);
                                if (xR[2] != "")
                                    TepThickness = Convert.ToDouble(xR[2]);
                                if (xR[3] != "")
                                    TepCorrosionAllowance = Convert.ToDouble(xR[3]);
                                if (xR[4] != "")
                                    TepOD = Convert.ToDouble(xR[4]);
                            }
                        }
                        break;
                    case "TIP":
                        {
                            if (xR.HasAttributes)
                            {
                                if (xR[0] != "")
                                    TipMaxWP = Convert.ToDouble(xR[0]);
                                if (xR[1] != "")
                                    TipPermissibleStress = Convert.ToDouble(xR[1]);
                                if (xR[2] != "") 
                                    TipThickness = Convert.ToDouble(xR[2]);
                                if (xR[3] != "")
                                    TipCorrosionAllowance = Convert.ToDouble(xR[3]);
                                if (xR[4] != "")
                                    TipOR = Convert.ToDouble(xR[4]);
                            }
                        }
                        break;
                    // A non-integer tube count in attribute 0 throws FormatException from
                    // Convert.ToInt32.
                    case "MechGasTube":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                NoOfTubesMech = Convert.ToInt32(xR[0]);
                            if (xR[1] != "")
                                TubeODMech = Convert.ToDouble(xR[1]);
                            if (xR[2] != "")
                                TubePitch = Convert.ToDouble(xR[2]);
                            if (xR[3] != "")
                                BreathingSpace = Convert.ToDouble(xR[3]);
                            if (xR[4] != "")
                                PitchType = xR[4];
                            if (xR[5] != "")
                                BoilerTypeMech = xR[5];
                            if (xR[6] != "")
                                SteamSpacePercent = Convert.ToDouble(xR[6]);
                        }
                        break;
                    // Case labels match names case-sensitively, so the file must spell this
                    // element exactly as Twistedtapehtfactor, with lowercase letters unlike
                    // TwistedTapeDLFactor.
                    case "Twistedtapehtfactor":                        
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                InputTwistedTapeHTFactorHRFTB = Convert.ToDouble(xR[0]);
                        }
                        break;
                    case "TwistedTapeDLFactor":
                        if (xR.HasAttributes)
                        {
                            if (xR[0] != "")
                                InputTwistedTapeDLFactorHRFTB = Convert.ToDouble(xR[0]);
                        }
                        break;
                }
            }
            }
            finally
            {
            // Closing releases the file handle once reading ends, whether or not it succeeded.
            xR.Close();
            }
        }
    }
}
