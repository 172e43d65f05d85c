/*
 * Writes a finished fire-tube boiler calculation to a file as a report in one of two layouts,
 * chosen when the object is built. The constructor stores the input, converted-output and
 * mechanical-design objects and at once calls either RunHtml, which wraps lines in simple HTML
 * tags, or Run, which writes plain text. Both paths open the shared StreamWriter field, write a
 * header and a unit banner, then call the section writers in a fixed order: boiler, optional
 * economiser, performance, optional heat recovery, combustion and mechanical data. Every section
 * writer appends to that same writer, so they work only while one of the two run methods holds it
 * open, and the run method closes it at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PRINOTRA
{
    /// <summary>
    /// The constructor writes one report file; Run and RunHtml are public, so calling either again
    /// rewrites a file from the same stored data.
    /// </summary>
    public class SaveOutputReportWG//The SaveOutputReportWG class is used for saving data in an output file
    {
        /// <summary>
        /// Shared output writer. Run or RunHtml creates it, every Print and save method writes to
        /// it, and the run method's finally block closes it, so a section method called outside a
        /// run has no open writer to use.
        /// </summary>
        StreamWriter stw;
        /// <summary>
        /// The three data sources are set once in the constructor and only read afterwards; each
        /// must be non-null before a run, or the first section that reads one throws inside the
        /// run's try block.
        /// </summary>
        InputData input;
        DataConversionOutput dataConversion;
        MechanicalDesignFormWG mDesign;
        /// <summary>
        /// Unit banner lines. UnitsDesc fills them just before the header writes them, and they
        /// stay null until then.
        /// </summary>
        string  _uOTemp, _uRHeatTemp1, _uRHeatTemp2;
        /// <summary>
        /// Report type exactly as passed in; the text-path section methods compare its upper-case
        /// form with "TEXT" to decide how much of each section to write.
        /// </summary>
        string rType;

        /// <summary>
        /// SaveOutputReportWG is the constructor that is used for saving the wG type output as text file or as excel file, based on the type of file(txt or excel) the user wants to save.
        /// If the user wants to save the output in a text file, then the data is saved as plain text and if in excel, then the data is saved in html format.
        /// </summary>
        public SaveOutputReportWG(string InputFile1, InputData Input, DataConversionOutput dco, MechanicalDesignFormWG md, string ReportType)
        {
            Console.WriteLine("SaveOutputReportWG");
            // The objects are kept by reference, so the report shows whatever values they hold
            // when the run methods read them, which is straight away because the run starts at the
            // end of this constructor.
            input = Input;//Sets the value of input object to the input passed as a parameter
            dataConversion = dco;//Assigns the value of dataConversion object to the value of dco passed as a parameter to the constructor
            mDesign = md;//Assigns the value of mDesign object to the value of md passed to the constructor
            rType = ReportType;//Stores the type of file to be stored in the output
            // Only a case-insensitive match on "EXCEL" picks the HTML layout; any other value,
            // such as "TEXT" or "PDF", goes to Run. A null ReportType throws here before any file
            // is opened.
            if (ReportType.ToUpper() == "EXCEL")
            {
                RunHtml(InputFile1);
            }
            else
            {
                Run(InputFile1);
            }

        }
        public void RunHtml(string InputFile)
        {
            // The writer is created inside the try, so a failure to create the file, for example a
            // missing folder, goes to the message boxes below. A StreamWriter built from a path
            // alone overwrites any existing file.
            try
            {
                stw = new StreamWriter(InputFile);
                stw.WriteLine("<html>");
                stw.WriteLine("<HTML>");
                stw.WriteLine("<head>");
                stw.WriteLine("<title>Fire Tube Design Calculation</title>");
                stw.WriteLine("</head>");
                stw.WriteLine("<body>");
                stw.WriteLine("<b>SAVED OUTPUT</b>");
                // An empty string and the literal text "NULL" both count as no value and give a
                // bare label. A null name fails both tests, and string concatenation turns it into
                // an empty string, so the output is the same bare label.
                if (input.CustomerName == "" || input.CustomerName == "NULL")
                {
                    stw.WriteLine("Customer Name:<br/>");//customer details
                }
                else
                {
                    stw.WriteLine("Customer Name:" + input.CustomerName + "<br/>");
                }
                // Title is handled the same way as the customer name: empty or the literal "NULL"
                // prints only the label.
                if (input.Title == "" || input.Title == "NULL")
                {
                    stw.WriteLine("Title:<br/>");
                }
                else
                {
                    stw.WriteLine("Title:" + input.Title + "<br/>");
                }
                if (input.DesignedBy == "" || input.DesignedBy == "NULL")
                {
                    stw.WriteLine("Designed By:<br/>");
                }
                else
                {
                    // This branch adds no <br/>; the three <br/> lines that follow close the
                    // header block in both cases.
                    stw.WriteLine("Designed By:" + input.DesignedBy);
                }
                stw.WriteLine("<br/>");
                stw.WriteLine("<br/>");
                stw.WriteLine("<br/>");
                // UnitsDesc must run before the three banner lines are written. Otherwise the
                // fields are still null, and each WriteLine would put out only a line break.
                UnitsDesc();
                stw.WriteLine(_uOTemp);
                stw.WriteLine(_uRHeatTemp1);
                stw.WriteLine(_uRHeatTemp2);
                stw.WriteLine("<b> the Input Details is:</b>");
                // BoilerType is trimmed and upper-cased; only the steam type takes the steam
                // branch, and anything else, including an empty string, counts as water. A null
                // BoilerType throws, and the catch below shows a message box, leaving a file cut
                // short after the header.
                if (input.BoilerType.ToUpper().Trim() != b.f.윊())//First the Input details are written. This section is for writing the input details when the fluid is water
                {
                    stw.WriteLine("the Fluid is water");
                    stw.WriteLine("Water flow = {0}", dataConversion.InputWaterFlow);
                    stw.WriteLine("Water Inlet Temperature = {0}", dataConversion.InputWaterInletTemp);
                    stw.WriteLine("Water Outlet Temperature = {0}", dataConversion.InputWaterOutletTemp);
                    stw.WriteLine("Water Pressure = {0}", dataConversion.InputWaterPressure);
                }
                else
                {
                    stw.WriteLine("the Fluid is Steam");
                    stw.WriteLine("Steam Out Put = {0}", dataConversion.InputStmCapacity);
                    stw.WriteLine("Steam Pressure = {0}", dataConversion.InputStmPressure);
                    stw.WriteLine("Steam Saturation Temperature = {0}", dataConversion.StmStmSatTemp);
                    // On the steam path the feed water temperature is the same water inlet value
                    // the water path prints as inlet temperature.
                    stw.WriteLine("Feed Water Temperature = {0}", dataConversion.InputWaterInletTemp);
                    stw.WriteLine("Blow Down Loss = {0}", dataConversion.InputBlowDownLoss);
                }
                // Write leaves the line open so the unit suffix chosen below can end it. The
                // number is the raw GasFlowValue from the input, not a value from the conversion
                // object.
                stw.Write("Hot Gas flow = {0}", input.GasFlowValue);
                // Two separate if/else pairs choose the suffix from the unit system and
                // GasFlowUnitsIndex, and for index 0 or 1 exactly one of them fires. For example,
                // SI with index 1 gives " T/hr" and FPS with index 1 gives " lb/hr x 10^3". Any
                // other index writes no suffix and no line break, so the next output runs on from
                // the same line.
                if (input.Units != b.f.읖() && input.GasFlowUnitsIndex == 0)
                {
                    stw.WriteLine(" kg/hr");
                }
                else if (input.Units != b.f.읖() && input.GasFlowUnitsIndex == 1)
                {
                    stw.WriteLine(" T/hr");
                }
                // The Units test is case-sensitive, so a value such as "fps" takes the metric
                // branches above.
                if (input.Units == b.f.읖() && input.GasFlowUnitsIndex == 0)
                {
                    stw.WriteLine(" lb/hr");
                }
                else if (input.Units == b.f.읖() && input.GasFlowUnitsIndex == 1)
                {
                    stw.WriteLine(" lb/hr x 10^3");
                }
                // A separate <br/> ends the gas flow line, because the suffix lines above do not
                // carry one.
                stw.WriteLine("<br/>");
                stw.WriteLine("Hot Gas Inlet Temperature = {0}", dataConversion.InputGasInletTemp);
                stw.WriteLine("Hot Gas Outlet Temperature = {0}", dataConversion.InputGasOutletTemp);
                PrintBoilerDetailsHtml();// Writes the Boiler section details
                // The economiser section appears only when HeatRecovery, trimmed and upper-cased,
                // equals the heat-recovery value. The same test guards the heat-recovery section
                // after the performance sheet, so the two sections appear together or not at all.
                // A null HeatRecovery throws and stops the report here.
                if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    PrintEconomiserDetailsHtml();// Writes the Economiser section details
                }
                // The performance sheet is written whatever the heat recovery setting, and always
                // between the two optional economiser sections.
                PrintPerformanceDetailsHtml();// Writes the Performance section details
                if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    redesignEconomiserHtml();// Writes the Recovery Heat Load section details
                }
                PrintCombustionDetailsHtml();// Writes the Combustion section details
                // Mechanical data comes last and is read from the design form object, so a null
                // mDesign ends the report at this point through the catch.
                saveMechanicalDesingOutputHtml();// Writes the Mechanical Design details
                stw.WriteLine("<br/>");
            }
            catch (DirectoryNotFoundException t) { MessageBox.Show(t.Message, "Directory Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            catch (Exception e) { MessageBox.Show(e.Message, "File Error!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { if (stw != null) stw.Close(); }//Helps to free the system resources
        }

        /// <summary>
        /// Writes the full boiler tube geometry with no report-type check, unlike
        /// PrintBoilerDetails. The ferrule thickness line appears only when Ferrules upper-cases to
        /// "YES". A null Ferrules throws, and the catch in RunHtml handles it.
        /// </summary>
        public void PrintBoilerDetailsHtml()
        {
            stw.WriteLine("<b> Boiler Details:</b>");
            stw.WriteLine("Tube Outer Diameter = {0}", dataConversion.prinotraTubeOD);
            stw.WriteLine("Tube Length Per Pass = {0}", dataConversion.prinotraTubeLengthPerPass);
            stw.WriteLine("Tube Thickness = {0}", dataConversion.prinotraTubeThk);
            stw.WriteLine("Number of Tubes = {0}", dataConversion.prinotraNoOfTubes);
            stw.WriteLine("Number of Pass = {0}", dataConversion.InputGasPasses);
            stw.WriteLine("Ferrules = {0}", input.Ferrules);
            if (input.Ferrules.ToUpper() == "YES")
            {
                stw.WriteLine("Ferrules Thickness = {0}", dataConversion.InputFerruleThk);
            }
        }
        /// <summary>
        /// Writes the whole performance sheet under bold headings. Ferrules appears again here, and
        /// the metal temperature follows under its own heading after both specific heats.
        /// </summary>
        public void PrintPerformanceDetailsHtml()
        {
            stw.WriteLine("<b> Performance Sheet:</b>");
            stw.WriteLine("Total Heat Duty = {0}", dataConversion.prinotraTotalHeatLoad);
            stw.WriteLine("Heat Duty of the Boiler = {0}", dataConversion.prinotraHeatLoadPRINOTRA);
            stw.WriteLine("Heat Duty of the Economiser = {0}", dataConversion.prinotraHeatLoadEcon);
            stw.WriteLine("Total Heat Transfer Area = {0}", dataConversion.TotalHSA);
            stw.WriteLine("Heat Transfer Area on ID Basis = {0}", dataConversion.TotalHSAonIDbasis);
            stw.WriteLine("Total Pressure Drop = {0}", dataConversion.PressureDrop);
            stw.WriteLine("Ferrules = {0}", input.Ferrules);
            stw.WriteLine("Radiations Losses = {0}", dataConversion.InputRadiationLoss);
            stw.WriteLine("Hot Gas Flow = {0}", dataConversion.InputGasFlow);
            stw.WriteLine("Hot Gas Mass Velocity inside the FG tubes = {0}", dataConversion.prinotraGasMassVelocity);
            stw.WriteLine("Inner Tube Surface Fouling = {0}", dataConversion.InputInsideFoulingWG);
            stw.WriteLine("Outer Tube Surface Fouling = {0}", dataConversion.InputOutsideFoulingWG);
            stw.WriteLine("Specific Heat of The Hot Gases/FT boiler = {0}", dataConversion.prinotraSpHeat);
            stw.WriteLine("Specific Heat of The Hot Gases/Eco = {0}", dataConversion.EconSpHeat);
            stw.WriteLine("<b> Tube metal temperatures in various sections:</b><br/>");
            stw.WriteLine("Tube Metal Temperature = {0}", dataConversion.prinotraMetalTemp);
            stw.WriteLine();
        }
        /// <summary>
        /// Writes the heat-recovery sheet from the economiser values of the conversion object, plus
        /// the water inlet temperature. RunHtml calls it only under the heat-recovery test, after
        /// the performance sheet.
        /// </summary>
        private void redesignEconomiserHtml()
        {
            stw.WriteLine();
            stw.WriteLine("<b> The MARINE WHR PERFORMANCE:</b>");
            stw.WriteLine("Econ. inlet hot gas temperature = {0}", dataConversion.EconGasInletTemp);
            stw.WriteLine("Econ. outlet hot gas temperature tg2 = {0}", dataConversion.EconGasOutletTempActual);
            stw.WriteLine("Water inlet temperature = {0}", dataConversion.InputWaterInletTemp);
            stw.WriteLine("Water outlet temperature = {0}", dataConversion.EconWaterOutletTempActual);
            stw.WriteLine("Surface required = {0}", dataConversion.EconHSARedesigned);
            stw.WriteLine("Draught loss = {0}", dataConversion.EconDraftLoss);
            stw.WriteLine("Pressure drop = {0}", dataConversion.EconPressureDrop);
            stw.WriteLine("Overall heat transfer coefficient = {0}", dataConversion.EconU);
        }
        /// <summary>
        /// The gas source follows the bold heading on the same line. Each flue gas component takes
        /// one line, with its volume percent first and its weight percent second. There is no
        /// report-type check here, unlike the plain-text version.
        /// </summary>
        public void PrintCombustionDetailsHtml()
        {
            stw.WriteLine("<b> Combustion Sheet:</b>{0}", input.GasSource);
            stw.WriteLine("Component by vol% by weight%");
            stw.WriteLine("Co2 = {0}   {1}", dataConversion.CombCO2ByVol, dataConversion.CombCO2ByWt);
            stw.WriteLine("H20 = {0}   {1}", dataConversion.CombH2OByVol, dataConversion.CombH2OByWt);
            stw.WriteLine("S02 = {0}   {1}", dataConversion.CombSO2ByVol, dataConversion.CombSO2ByWt);
            stw.WriteLine("N2 = {0}   {1}", dataConversion.CombN2ByVol, dataConversion.CombN2ByWt);
            stw.WriteLine("O2 = {0}   {1}", dataConversion.CombO2ByVol, dataConversion.CombO2ByWt);
            stw.WriteLine("SO3 = {0}   {1}", dataConversion.CombSO3ByVol, dataConversion.CombSO3ByWt);
            stw.WriteLine("H2 = {0}   {1}", dataConversion.CombH2ByVol, dataConversion.CombH2ByWt);
            stw.WriteLine("CO = {0}   {1}", dataConversion.CombCOByVol, dataConversion.CombCOByWt);
        }

        /// <summary>
        /// Writes the economiser geometry and then the fin data. The serration width line appears
        /// only when FinType, trimmed and upper-cased, is the serrated-fin value, while the fin label
        /// printed just above comes from FinName, a different property.
        /// </summary>
        public void PrintEconomiserDetailsHtml()
        {
            stw.WriteLine("<b> Economizer Details:</b>");
            stw.WriteLine("Economizer Type = {0}", input.EconomiserType);
            stw.WriteLine("Tube Pitch Type = {0}", dataConversion.EconPitchType);
            stw.WriteLine("Tube Outer Diameter = {0}", dataConversion.EconTubeOD);
            stw.WriteLine("Tube Thickness = {0}", dataConversion.EconTubeThk);
            stw.WriteLine("Tube Length = {0}", dataConversion.EconTubeLength);
            stw.WriteLine("Transverse tube pitch = {0}", dataConversion.EconSt);
            stw.WriteLine("Longitudinal Spacing = {0}", dataConversion.EconSl);
            stw.WriteLine("Number Of Tubes Wide = {0}", dataConversion.EconNoOfTubesWide);
            stw.WriteLine("Number Of Rows Deep = {0}", dataConversion.EconNoOfRowsDeep);
            stw.WriteLine("Number Of Gas Passes = {0}", dataConversion.EconNoOfGasPasses);
            stw.WriteLine("Number Of Water Passes in counter = {0}", dataConversion.EconNoOfWaterPassesCounter);
            stw.WriteLine("Number Of Water Passes in parallel = {0}", dataConversion.EconNoOfWaterPassesParallel);
            stw.WriteLine("Economizer Bank Width = {0}", dataConversion.EconDuctWidth);
            stw.WriteLine("Economizer Bank Length = {0}", dataConversion.EconDuctLength);
            stw.WriteLine("<b> Finned Tubes Particulars:</b>");
            stw.WriteLine("Fin Height = {0}", dataConversion.InputFinHeight);
            stw.WriteLine("Fin Thickness = {0}", dataConversion.InputFinThk);
            stw.WriteLine("Number of fins per inch or mm = {0}", dataConversion.InputFinDensity);
            stw.WriteLine("Diameter of the fin root = {0}", dataConversion.InputFinRootOD);
            stw.WriteLine("Fin Surface Area per ft or mtr = {0}", dataConversion.InputFinUnitArea);
            stw.WriteLine("Type of Fin = {0}", input.FinName);
            if (input.FinType.Trim().ToUpper() == b.f.윲())
            {
                stw.WriteLine("Fin Serration Width = {0}", dataConversion.InputFinSerrationWidth);
            }
        }
        /// <summary>
        /// Makes the same three choices as UnitsDesc. The SI and MKS values must match exactly.
        /// Any other value, FPS included, gets the deg F and BTU/hr labels.
        /// </summary>
        public void UnitsDescHtml()
        {
            if (input.Units.Equals(b.f.윓()))
            {
                // SI lists kW on the first heat-load line and Kcal/Hr on the second; MKS puts them
                // in the opposite order.
                _uOTemp = " UNITS: Output Temp. = [degC]";
                _uRHeatTemp1 = " Recoverable Heat Load = [KW]";
                _uRHeatTemp2 = "                       = [Kcal/Hr]";
            }
            else if (input.Units.Equals(b.f.읉()))
            {
                _uOTemp = " UNITS: Output Temp. = [degC]";
                _uRHeatTemp1 = " Recoverable Heat Load = [Kcal/hr]";
                _uRHeatTemp2 = "                       = [KW]";
            }
            else
            {
                _uOTemp = " UNITS: Output Temp. = [deg F]";
                _uRHeatTemp1 = " Recoverable Heat Load = [BTU/hr]";
                _uRHeatTemp2 = "                       = [KCal/hr]";
            }
        }
        /// <summary>
        /// Writes the design code, tube particulars, constructional data, shell and both tube end
        /// plates from the design form object's properties, each group under a bold heading. Unlike
        /// saveMechanicalDesingOutput, it has no report-type check.
        /// </summary>
        private void saveMechanicalDesingOutputHtml()// Writes the mechanical design data
        {
            stw.WriteLine("<b>*** MECHANICAL DESIGN DATA ***</b>");
            stw.WriteLine("Boiler Design Code: {0}", mDesign.BlrCodeName);
            stw.WriteLine("<br/>");
            stw.WriteLine("<b>TUBE PARTICULARS:</b>");
            stw.WriteLine("Number of Tubes : {0}", mDesign.NoOfTubes);
            stw.WriteLine("Tube OD: {0}", mDesign.TubeOD);
            stw.WriteLine("Tube Pitch: {0}", mDesign.TubePitch);
            stw.WriteLine("Breathing Space: {0}", mDesign.BreathingSpace);
            stw.WriteLine("<b>CONSTRUCTIONAL DATA:</b>");
            stw.WriteLine("Boiler Type = {0}", mDesign.BoilerType);
            stw.WriteLine("OTL = {0}", mDesign.OTL);
            stw.WriteLine("Shell ID = {0}", mDesign.ShellID);
            stw.WriteLine("<br/>");
            stw.WriteLine("<b>SHELL DIAMETER:</b>");
            stw.WriteLine("Shell IR = {0}", mDesign.ShellIR);
            stw.WriteLine("Shell Thickness = {0}", mDesign.ShellThickness);
            stw.WriteLine("Corrosion Allowances = {0}", mDesign.ShellCorrosionAllowance);
            stw.WriteLine("Permissible Stress = {0}", mDesign.ShellPermissibleStress);
            stw.WriteLine("Shell Ligament Efficiency = {0}", mDesign.ShellLigament);
            stw.WriteLine("Maximum working Pressure = {0}", mDesign.ShellMaxWP);
            stw.WriteLine("<br/>");
            stw.WriteLine("<b>TUBE END PLATE-1:</b>");
            stw.WriteLine("Tep OD = {0}", mDesign.TepOD);
            stw.WriteLine("Thickness = {0}", mDesign.TepThickness);
            stw.WriteLine("Corrosion Allowances = {0}", mDesign.TepCorrosionAllowance);
            stw.WriteLine("Permissible Stress = {0}", mDesign.TepPermissibleStress);
            stw.WriteLine("Maximum working Pressure = {0}", mDesign.TepMaxWP);
            stw.WriteLine("<br/>");
            stw.WriteLine("<b>TUBE END PLATE - 2:</b>");
            stw.WriteLine("Tip OR = {0}", mDesign.TipOR);
            stw.WriteLine("Thickness = {0}", mDesign.TipThickness);
            stw.WriteLine("Corrosion Allowances = {0}", mDesign.TipCorrosionAllowance);
            stw.WriteLine("Permissible Stress = {0}", mDesign.TipPermissibleStress);
            stw.WriteLine("Maximum working Pressure = {0}", mDesign.TipMaxWP);
        }

        ///////////////////////////////////Normal file which can be read by users
        public void Run(string InputFile)
        {
            // As in RunHtml, the file is opened inside the try, so an error creating it goes to
            // the message boxes. Any existing file at the path is overwritten.
            try
            {
                stw = new StreamWriter(InputFile);
                stw.WriteLine(" FIRE TUBE DESIGN CALCULATION");
                stw.WriteLine(" SAVED OUTPUT");
                // This tag line is written into the plain-text report as literal text.
                stw.WriteLine("<color=\"#00006\">");
                stw.WriteLine("");
                // Same empty or "NULL" rule as the HTML header, without the line-break tags.
                if (input.CustomerName == "" || input.CustomerName == "NULL")
                {
                    stw.WriteLine(" Customer Name:");
                }
                else
                {
                    stw.WriteLine(" Customer Name:" + input.CustomerName);
                }
                if (input.Title == "" || input.Title == "NULL")
                {
                    stw.WriteLine(" Title:");
                }
                else
                {
                    stw.WriteLine(" Title:" + input.Title);
                }
                // Write rather than WriteLine leaves this line open, so the saved-file text that
                // follows joins it. With an empty name the line reads " Designed By:SAVED FILE =
                // r.txt".
                if (input.DesignedBy == "" || input.DesignedBy == "NULL")
                {
                    stw.Write(" Designed By:");
                }
                else
                {
                    stw.Write(" Designed By:" + input.DesignedBy);
                }
                // The path is written exactly as passed to Run.
                stw.WriteLine("SAVED FILE = " + InputFile);
                stw.WriteLine("");
                // Fills the banner fields from input.Units before they are written, as in the HTML
                // path.
                UnitsDesc();
                stw.WriteLine(_uOTemp);
                stw.WriteLine(_uRHeatTemp1);
                stw.WriteLine(_uRHeatTemp2);
                stw.WriteLine("");
                stw.WriteLine("");
                // Same test as the HTML path: the trimmed, upper-cased steam type picks steam, and
                // every other value picks water.
                if (input.BoilerType.ToUpper().Trim() != b.f.윊())
                {
                    stw.WriteLine(" the Input Details is:");
                    stw.WriteLine(" the Fluid is water");
                    stw.WriteLine(" Water flow = {0}", dataConversion.InputWaterFlow);
                    stw.WriteLine(" Water Inlet Temperature = {0}", dataConversion.InputWaterInletTemp);
                    stw.WriteLine(" Water Outlet Temperature = {0}", dataConversion.InputWaterOutletTemp);
                    stw.WriteLine(" Water Pressure = {0}", dataConversion.InputWaterPressure);
                }
                else
                {
                    stw.WriteLine(" the Input Details is:");
                    stw.WriteLine(" the Fluid is Steam");
                    stw.WriteLine(" Steam Out Put = {0}", dataConversion.InputStmCapacity);
                    stw.WriteLine(" Steam Pressure = {0}", dataConversion.InputStmPressure);
                    stw.WriteLine(" Steam Saturation Temperature = {0}", dataConversion.StmStmSatTemp);
                    stw.WriteLine(" Feed Water Temperature = {0}", dataConversion.InputWaterInletTemp);
                    stw.WriteLine(" Blow Down Loss = {0}", dataConversion.InputBlowDownLoss);
                }
                // As in the HTML path, the raw input gas flow stays on an open line until a suffix
                // below ends it. An index other than 0 or 1 leaves the inlet temperature line
                // joined onto it.
                stw.Write(" Hot Gas flow = {0}", input.GasFlowValue);
                if (input.Units != b.f.읖() && input.GasFlowUnitsIndex == 0)
                {
                    stw.WriteLine(" kg/hr");
                }
                else
                    if (input.Units != b.f.읖() && input.GasFlowUnitsIndex == 1)
                {
                    stw.WriteLine(" T/hr");
                }
                if (input.Units == b.f.읖() && input.GasFlowUnitsIndex == 0)
                {
                    stw.WriteLine(" lb/hr");
                }
                else
                    if (input.Units == b.f.읖() && input.GasFlowUnitsIndex == 1)
                {
                    stw.WriteLine(" lb/hr x 10^3");
                }
                stw.WriteLine(" Hot Gas Inlet Temperature = {0}", dataConversion.InputGasInletTemp);
                stw.WriteLine(" Hot Gas Outlet Temperature = {0}", dataConversion.InputGasOutletTemp);
                //write the Boiler total information
                PrintBoilerDetails();
                // The economiser details and the heat-recovery sheet share this heat-recovery
                // test, so they appear as a pair.
                if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    PrintEconomiserDetails();
                }
                //write the Perfomance sheet
                PrintPerformanceDetails();
                if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    redesignEconomiser();
                }
                //write the Combustion Details
                PrintCombustionDetails();
                //write the Mechanical Design data
                saveMechanicalDesingOutput();
                stw.WriteLine("");
                // The end marker is written only when every section before it succeeds. After an
                // exception the catch shows a message, finally closes the writer, and the file
                // ends without this line.
                stw.WriteLine("************ END OF SAVED OUTPUT ******************");
            }
            catch (DirectoryNotFoundException t) { MessageBox.Show(t.Message, "Directory Not Found!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            catch (Exception e) { MessageBox.Show(e.Message, "File Error!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { if (stw != null) stw.Close(); }
        }

        /// <summary>
        /// Tube OD and thickness are always written. The other lines depend on rType being "TEXT"
        /// in any case. Run handles every type except "EXCEL", so a type such as "CSV" gets only
        /// these first two lines.
        /// </summary>
        public void PrintBoilerDetails()
        {
            stw.WriteLine(" Boiler Details....");
            stw.WriteLine("");
            stw.WriteLine(" Tube Outer Diameter = {0}", dataConversion.prinotraTubeOD);
            stw.WriteLine(" Tube Thickness = {0}", dataConversion.prinotraTubeThk);
            if (rType.ToUpper() == "TEXT")
            {
                stw.WriteLine(" Tube Length Per Pass = {0}", dataConversion.prinotraTubeLengthPerPass);
                stw.WriteLine(" Number of Tubes = {0}", dataConversion.prinotraNoOfTubes);
                stw.WriteLine(" Number of Pass = {0}", dataConversion.InputGasPasses);
                stw.WriteLine(" Ferrules = {0}", input.Ferrules);
                // The ferrule thickness follows only when Ferrules upper-cases to "YES"; any other
                // text, such as "NO", just prints the setting.
                if (input.Ferrules.ToUpper() == "YES")
                {
                    stw.WriteLine(" Ferrules Thickness = {0}", dataConversion.InputFerruleThk);
                }
            }
        }

        /// <summary>
        /// The first lines, down to radiation losses, are always written. Gas flow, mass velocity,
        /// fouling, metal temperature and the two specific heats are added only for a "TEXT"
        /// report.
        /// </summary>
        public void PrintPerformanceDetails()
        {
            stw.WriteLine("");
            stw.WriteLine(" Performance Sheet....");
            stw.WriteLine(" Total Heat Duty = {0}", dataConversion.prinotraTotalHeatLoad);
            stw.WriteLine(" Heat Duty of the Boiler = {0}", dataConversion.prinotraHeatLoadPRINOTRA);
            stw.WriteLine(" Heat Duty of the Economiser = {0}", dataConversion.prinotraHeatLoadEcon);
            stw.WriteLine(" Total Heat Transfer Area = {0}", dataConversion.TotalHSA);
            stw.WriteLine(" Heat Transfer Area on ID Basis = {0}", dataConversion.TotalHSAonIDbasis);
            stw.WriteLine(" Total Pressure Drop= {0}", dataConversion.PressureDrop);
            stw.WriteLine(" Ferrules = {0}", input.Ferrules);
            stw.WriteLine(" Radiations Losses = {0}", dataConversion.InputRadiationLoss);
            if (rType.ToUpper() == "TEXT")
            {
                stw.WriteLine(" Hot Gas Flow = {0}", dataConversion.InputGasFlow);
                stw.WriteLine(" Hot Gas Mass Velocity inside the FG tubes = {0}", dataConversion.prinotraGasMassVelocity);
                stw.WriteLine(" Inner Tube Surface Fouling = {0}", dataConversion.InputInsideFoulingWG);
                stw.WriteLine(" Outer Tube Surface Fouling = {0}", dataConversion.InputOutsideFoulingWG);
                stw.WriteLine("");
                stw.WriteLine(" Tube metal temperatures in various sections:- ");
                // In this layout the metal temperature comes before the specific heats, the
                // reverse of the HTML order.
                stw.WriteLine(" Tube Metal Temperature = {0}", dataConversion.prinotraMetalTemp);
                stw.WriteLine();
                stw.WriteLine(" Specific Heat of The Hot Gases/FT boiler = {0}", dataConversion.prinotraSpHeat);
                stw.WriteLine(" Specific Heat of The Hot Gases/Eco = {0}", dataConversion.EconSpHeat);
            }
        }

        /// <summary>
        /// Writes the same values in the same order as redesignEconomiserHtml. It has no
        /// report-type check, so it appears for any non-Excel type whenever heat recovery is on.
        /// </summary>
        private void redesignEconomiser()
        {
            stw.WriteLine();
            stw.WriteLine(" The MARINE WHR PERFORMANCE SHEET IS:");
            stw.WriteLine("");
            stw.WriteLine(" Econ. inlet hot gas temperature = {0}", dataConversion.EconGasInletTemp);
            stw.WriteLine(" Econ. outlet hot gas temperature tg2 = {0}", dataConversion.EconGasOutletTempActual);
            stw.WriteLine(" Water inlet temperature = {0}", dataConversion.InputWaterInletTemp);
            stw.WriteLine(" Water outlet temperature = {0}", dataConversion.EconWaterOutletTempActual);
            stw.WriteLine(" Surface required = {0}", dataConversion.EconHSARedesigned);
            stw.WriteLine(" Draught loss = {0}", dataConversion.EconDraftLoss);
            stw.WriteLine(" Pressure drop = {0}", dataConversion.EconPressureDrop);
            stw.WriteLine(" Overall heat transfer coefficient = {0}", dataConversion.EconU);
        }

        /// <summary>
        /// The whole combustion section depends on a "TEXT" report type, so any other non-Excel
        /// type writes nothing here. Columns are padded with fixed spaces, so they line up only
        /// when the values are of similar width.
        /// </summary>
        public void PrintCombustionDetails()
        {
            if (rType.ToUpper() == "TEXT")
            {
                stw.WriteLine("Combustion Sheet...{0}", input.GasSource);
                stw.WriteLine("COMPONENT     BY VOL%        WEIGHT%");
                stw.WriteLine("CO2=          {0}           {1}", dataConversion.CombCO2ByVol, dataConversion.CombCO2ByWt);
                stw.WriteLine("H20=          {0}           {1}", dataConversion.CombH2OByVol, dataConversion.CombH2OByWt);
                stw.WriteLine("S02=          {0}           {1}", dataConversion.CombSO2ByVol, dataConversion.CombSO2ByWt);
                stw.WriteLine("N2 =          {0}           {1}", dataConversion.CombN2ByVol, dataConversion.CombN2ByWt);
                stw.WriteLine("O2 =          {0}           {1}", dataConversion.CombO2ByVol, dataConversion.CombO2ByWt);
                stw.WriteLine("SO3=          {0}           {1}", dataConversion.CombSO3ByVol, dataConversion.CombSO3ByWt);
                stw.WriteLine("H2 =          {0}           {1}", dataConversion.CombH2ByVol, dataConversion.CombH2ByWt);
                stw.WriteLine("CO =          {0}           {1}", dataConversion.CombCOByVol, dataConversion.CombCOByWt);
                // Two blank lines separate this section from the mechanical data that follows.
                stw.WriteLine();
                stw.WriteLine();
            }
        }

        /// <summary>
        /// The heading, economiser type, pitch type, tube OD and thickness are always written. The
        /// geometry and finned-tube lines follow only for a "TEXT" report.
        /// </summary>
        public void PrintEconomiserDetails()
        {
            stw.WriteLine(" Economizer Details...");
            stw.WriteLine("");
            stw.WriteLine(" Economizer Type = {0}", input.EconomiserType);
            stw.WriteLine(" Tube Pitch Type = {0}", dataConversion.EconPitchType);
            stw.WriteLine(" Tube Outer Diameter = {0}", dataConversion.EconTubeOD);
            stw.WriteLine(" Tube Thickness = {0}", dataConversion.EconTubeThk);
            if (rType.ToUpper() == "TEXT")
            {
                stw.WriteLine(" Tube Length = {0}", dataConversion.EconTubeLength);
                stw.WriteLine(" Transverse tube pitch = {0}", dataConversion.EconSt);
                stw.WriteLine(" Longitudinal Spacing = {0}", dataConversion.EconSl);
                stw.WriteLine(" Number Of Tubes Wide = {0}", dataConversion.EconNoOfTubesWide);
                stw.WriteLine(" Number Of Rows Deep = {0}", dataConversion.EconNoOfRowsDeep);
                stw.WriteLine(" Number Of Gas Passes = {0}", dataConversion.EconNoOfGasPasses);
                stw.WriteLine(" Number Of Water Passes in counter = {0}", dataConversion.EconNoOfWaterPassesCounter);
                stw.WriteLine(" Number Of Water Passes in parallel = {0}", dataConversion.EconNoOfWaterPassesParallel);
                stw.WriteLine(" Economizer Bank Width = {0}", dataConversion.EconDuctWidth);
                stw.WriteLine(" Economizer Bank Length = {0}", dataConversion.EconDuctLength);
                stw.WriteLine(" Finned Tubes Particulars...");
                stw.WriteLine(" Fin Height = {0}", dataConversion.InputFinHeight);
                stw.WriteLine(" Fin Thickness = {0}", dataConversion.InputFinThk);
                stw.WriteLine(" Number of fins per inch or mm = {0}", dataConversion.InputFinDensity);
                stw.WriteLine(" Diameter of the fin root = {0}", dataConversion.InputFinRootOD);
                stw.WriteLine(" Fin Surface Area per ft or mtr = {0}", dataConversion.InputFinUnitArea);
                stw.WriteLine(" Type of Fin = {0}", input.FinName);
                // FinType decides whether the serration width is shown, while FinName supplies the
                // printed fin label. A null FinType throws here, and Run's catch reports it.
                if (input.FinType.Trim().ToUpper() == b.f.윲())
                {
                    stw.WriteLine(" Fin Serration Width = {0}", dataConversion.InputFinSerrationWidth);
                }
            }
        }
        /// <summary>
        /// Both Run and RunHtml call this method just before writing the banner fields it fills.
        /// For example, MKS units give deg C, then "[Kcal/hr]" on the first heat-load line and
        /// "[KW]" on the second. The Equals test is case-sensitive, so only the exact SI and MKS
        /// values pick the metric labels.
        /// </summary>
        public void UnitsDesc()
        {
            if (input.Units.Equals(b.f.윓()))
            {
                _uOTemp = " UNITS: Output Temp. = [degC]";
                _uRHeatTemp1 = " Recoverable Heat Load = [KW]";
                _uRHeatTemp2 = "                       = [Kcal/Hr]";
            }
            else if (input.Units.Equals(b.f.읉()))
            {
                _uOTemp = " UNITS: Output Temp. = [degC]";
                _uRHeatTemp1 = " Recoverable Heat Load = [Kcal/hr]";
                _uRHeatTemp2 = "                       = [KW]";
            }
            else
            {
                _uOTemp = " UNITS: Output Temp. = [deg F]";
                _uRHeatTemp1 = " Recoverable Heat Load = [BTU/hr]";
                _uRHeatTemp2 = "                       = [KCal/hr]";
            }
        }

        /// <summary>
        /// The whole mechanical section depends on a "TEXT" report type, unlike its HTML
        /// counterpart, so other non-Excel types end the report without it. mDesign is read only
        /// inside this check, so a null design object is reached only for "TEXT" reports.
        /// </summary>
        private void saveMechanicalDesingOutput()
        {
            if (rType.ToUpper() == "TEXT")
            {
                stw.WriteLine();
                stw.WriteLine("*** MECHANICAL DESIGN DATA ***");
                stw.WriteLine("Boiler Design Code: {0}", mDesign.BlrCodeName);
                stw.WriteLine();
                stw.WriteLine("TUBE PARTICULARS:");
                stw.WriteLine("Number of Tubes : {0}", mDesign.NoOfTubes);
                stw.WriteLine("Tube OD: {0}", mDesign.TubeOD);
                stw.WriteLine("Tube Pitch: {0}", mDesign.TubePitch);
                stw.WriteLine("Breathing Space: {0}", mDesign.BreathingSpace);
                stw.WriteLine("CONSTRUCTIONAL DATA:");
                stw.WriteLine("Boiler Type = {0}", mDesign.BoilerType);
                stw.WriteLine("OTL = {0}", mDesign.OTL);
                stw.WriteLine("Shell ID = {0}", mDesign.ShellID);
                stw.WriteLine();
                stw.WriteLine("SHELL DIAMETER");
                stw.WriteLine("Shell IR = {0}", mDesign.ShellIR);
                stw.WriteLine("Shell Thickness = {0}", mDesign.ShellThickness);
                stw.WriteLine("Corrosion Allowances = {0}", mDesign.ShellCorrosionAllowance);
                stw.WriteLine("Permissible Stress = {0}", mDesign.ShellPermissibleStress);
                stw.WriteLine("Shell Ligament Efficiency = {0}", mDesign.ShellLigament);
                stw.WriteLine("Maximum working Pressure = {0}", mDesign.ShellMaxWP);
                stw.WriteLine();
                stw.WriteLine("TUBE END PLATE-1");
                stw.WriteLine("Tep OD = {0}", mDesign.TepOD);
                stw.WriteLine("Thickness = {0}", mDesign.TepThickness);
                stw.WriteLine("Corrosion Allowances = {0}", mDesign.TepCorrosionAllowance);
                stw.WriteLine("Permissible Stress = {0}", mDesign.TepPermissibleStress);
                stw.WriteLine("Maximum working Pressure = {0}", mDesign.TepMaxWP);
                stw.WriteLine();
                stw.WriteLine("TUBE END PLATE - 2");
                stw.WriteLine("Tip OR = {0}", mDesign.TipOR);
                stw.WriteLine("Thickness = {0}", mDesign.TipThickness);
                stw.WriteLine("Corrosion Allowances = {0}", mDesign.TipCorrosionAllowance);
                stw.WriteLine("Permissible Stress = {0}", mDesign.TipPermissibleStress);
                stw.WriteLine("Maximum working Pressure = {0}", mDesign.TipMaxWP);
            }
        }
    }
}
