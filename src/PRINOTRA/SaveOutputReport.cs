/*
 * Builds the whole report while the object is being constructed. The constructor keeps the input
 * data, the converted results and the mechanical design values, then calls RunHtml or Run
 * depending on the report type. Either method opens one StreamWriter on the given path and writes
 * a header, the unit lines and the input data for the boiler type. It then calls the section
 * printers in a fixed order, and they all write through the shared sw_output field. The two
 * economiser sections are written only when heat recovery is on, and the writer is closed in
 * a finally block whether or not writing failed.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace PRINOTRA
{
	public class SaveOutputReport
	{
		/// <summary>
		/// The writer shared by every Print method. Run or RunHtml assigns it and closes it, so the
		/// Print methods may only be called between those two points; before that it is null, and
		/// after Close any write throws ObjectDisposedException.
		/// </summary>
		StreamWriter sw_output;
		InputData input;
		DataConversionOutput dco;
		MechanicalDesignForm md;
		/// <summary>
		/// These three unit lines start as null. UnitsDesc or UnitsDescHtml fills them, and Run or
		/// RunHtml writes them right after that call. Written while still null, each one would come
		/// out as an empty line.
		/// </summary>
		string massUnits;
		string pressureUnits;
		string temparatureUnits;
		/// <summary>
		/// Stored by the constructor before either writer method runs. PrintBoilerDetails,
		/// PrintPerformanceDetails, PrintCombustionDetails and MechanicalDesignPrint read it with
		/// ToUpper() to decide which lines to add.
		/// </summary>
		string reportType;

		/// <summary>
		/// The file is written during construction, so creating the object is the whole operation.
		/// Errors raised while writing are shown in a message box and are not thrown back to the
		/// caller. A null ReportType throws a NullReferenceException at the ToUpper call before any
		/// file is opened.
		/// </summary>
		public SaveOutputReport(string InputFile1, InputData Input, DataConversionOutput dco, MechanicalDesignForm md, string ReportType)
		{
			Console.WriteLine("--->  SaveOutputReport begin  ");
			input = Input;
			this.dco = dco;
			this.md = md;
			// This has to be assigned before Run or RunHtml is called, because the shared Print
			// methods test reportType while they write.
			reportType = ReportType;
			// ToUpper makes the match case-insensitive, so "html" or "Html" gives the HTML report.
			// Any other value, including an empty string, gives the plain-text report.
			if (ReportType.ToUpper() == "HTML")
				RunHtml(InputFile1);
			else
				Run(InputFile1);
		}

		public void RunHtml(string InputFile)
		{
			// The StreamWriter(string) constructor creates the file or overwrites an existing one
			// and writes UTF-8. Opening happens inside the try, so a missing folder reaches the
			// "Directory not found" message.
			try
			{
				sw_output = new StreamWriter(InputFile);
				// The pre element keeps the space padding and line breaks of every following line.
				// The report's columns are laid out with spaces and embedded \r\n rather than with
				// HTML layout, so this matters.
				sw_output.WriteLine("<pre>");
				sw_output.WriteLine("<font size=3>");
				sw_output.WriteLine("<center>");
				sw_output.WriteLine("SYVIBEX LIMITED");
				sw_output.WriteLine("Sample Road, Example City - 000 000");

				sw_output.WriteLine("<h2>");
				sw_output.WriteLine("PRINOTRA - OUTPUT REPORT ");
				// Only an empty string or a single space counts as blank. Two spaces fall to the
				// else branch, and a null name also goes there: concatenation treats null as
				// empty, so the line ends with "Customer's Name : ".
				if (input.CustomerName == " " || input.CustomerName == "")
					sw_output.WriteLine("Customer's Name :");
				else
					sw_output.WriteLine("Customer's Name : " + input.CustomerName + "</h2>");

				// The same blank test as the customer name: only "" or " " gives the label without
				// a value.
				if (input.Title == " " || input.Title == "")
					sw_output.WriteLine("AFBC Boiler ");
				else
					sw_output.WriteLine("AFBC Boiler : " + input.Title + "</h2>");

				// The blank test for the designer. When a name is present it is preceded by two br
				// tags.
				if (input.DesignedBy == " " || input.DesignedBy == "")
					sw_output.WriteLine("Designed By       ");
				else
					sw_output.WriteLine("<br><br>Designed By       : " + input.DesignedBy);

				sw_output.WriteLine("<br><br><i>NOTE : Calculations are NOT according to ASME code.</i>");                
                sw_output.WriteLine("<hr>");
				sw_output.WriteLine("<tt>");
				// This must run before the three WriteLine calls below, because it is what fills
				// massUnits, pressureUnits and temparatureUnits. UnitsDescHtml is used here
				// because its mass line carries heading markup.
				UnitsDescHtml();
				sw_output.WriteLine(massUnits);
				sw_output.WriteLine(pressureUnits);
				sw_output.WriteLine(temparatureUnits);
				sw_output.WriteLine("<hr></font>");
				sw_output.WriteLine("</h2>");
				sw_output.WriteLine(String.Format("<h3><b>Boiler Input Data  ( {1} Pass - {2}) </b></h3>", input.BoilerType, input.GasPasses, input.BackEnd));

				// Trim and ToUpper let a padded value choose the hot water block or, for the second
				// water type, the next block. Any other value, including an empty string, falls
				// through to the steam block. A null
				// BoilerType throws and lands in the Write Error catch.
				if (input.BoilerType.ToUpper().Trim() == b.f.읧을())
				{
					sw_output.WriteLine("<h4><b>Hot Water Boiler </b></h4>");
					// Each value goes into the VALUE attribute of an input box through
					// String.Format's default formatting. It therefore appears unrounded and in
					// the current culture, unlike the "0.00" columns of the text report.
					sw_output.WriteLine(String.Format("Water Flow through Boiler          : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterFlow));
					sw_output.WriteLine(String.Format("Water Inlet  Temperature           : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterInletTemp));
					sw_output.WriteLine(String.Format("Water Outlet Temperature           : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterOutletTemp));
					sw_output.WriteLine(String.Format("Water Pressure Inside Boiler       : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterPressure));
				}
				else if (input.BoilerType.ToUpper().Trim() == b.f.읧읡())
				{
					sw_output.WriteLine("<h4><b>Thermic Fluid Boiler </b></h4>");
					// The thermic fluid block reads the same dco water flow, temperature and
					// pressure fields as the hot water block, only under fluid labels.
					sw_output.WriteLine(String.Format("Fluid Flow through Boiler          : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterFlow));
					sw_output.WriteLine(String.Format("Fluid Inlet  Temperature           : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterInletTemp));
					sw_output.WriteLine(String.Format("Water Outlet Temperature           : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterOutletTemp));
					sw_output.WriteLine(String.Format("Water Pressure Inside Boiler       : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterPressure));
				}
				else
				{
					sw_output.WriteLine("<h4><b>Steam Boiler </b></h4>");
					// {0} is the capacity and {1} is the capacity type shown in italics after the
					// box. For example, a capacity of 5000 of type "F&A 100" shows 5000 and then
					// "(F&A 100)".
					sw_output.WriteLine(String.Format("Steam Capacity                     : <input NAME=\"\" SIZE=12 VALUE=\"{0}\"><i>   ({1})</i>", dco.InputStmCapacity, input.StmCapType));
					// The comparison uses ToUpper without Trim, so "at conditions" matches but "At
					// Conditions " with a trailing space does not. For every other capacity type
					// the high load steam flow line is added.
					if (input.StmCapType.ToUpper() != "AT CONDITIONS")
						sw_output.WriteLine(String.Format("High Load Steam Flow rate          : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.HLSteamFlow));
					sw_output.WriteLine(String.Format("Steam Pressure over Drum/Shell     : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputStmPressure));
					sw_output.WriteLine(String.Format("Water Inlet  Temperature           : <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputWaterInletTemp));
				}

                // The section order is fixed: fuel, boiler geometry, economiser inputs,
                // performance, economiser results, combustion, mechanical design. The two
                // economiser sections share one condition, so they always appear together or not
                // at all.
                PrintFuelCompositionHtml();
				PrintBoilerDetailsHtml();
				// Trim and ToUpper accept a padded heat-recovery value. Any other text, including
				// "NO" or an empty string, skips the economiser input section. A null
				// HeatRecovery throws a NullReferenceException, which the general catch below
				// reports.
				if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
				{
					PrintEconomiserDetailsHtml();
				}
				PrintPerformanceDetailsHtml();
				if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
				{
					PrintEconomiserOutputDetailsHtml();
				}
				PrintCombustionDetailsHtml();

				MechanicalDesignPrintHtml();
				sw_output.WriteLine("<hr>");
			}
			catch (System.IO.DirectoryNotFoundException ex)
			{
				// The method shows the message and returns normally, so the caller sees no
				// exception. The file keeps whatever lines were written before the failure.
				MessageBox.Show(ex.Message, "Directory not found", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Write Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Close flushes the writer's buffered text to disk and releases the file. It runs
				// on both the success path and the failure path, so a partial report is still
				// saved and the file is not left locked.
				if (sw_output != null)
					sw_output.Close();
			}
		}

		/// <summary>
		/// Writes the plain-text report to the given path. It follows the same order of sections as
		/// RunHtml, but uses the text printers, and values are right-aligned in fixed-width columns
		/// with two decimals.
		/// </summary>
		public void Run(string InputFile)
		{
			// As in RunHtml, the file is opened inside the try, so failures in opening and in
			// writing are shown in a message box.
			try
			{
				sw_output = new StreamWriter(InputFile);
				sw_output.WriteLine("<font size=3>");
				sw_output.WriteLine("SYVIBEX LIMITED");
				sw_output.WriteLine("Sample Road, Example City - 000 000");   
				sw_output.WriteLine(" PRINOTRA - OUTPUT REPORT ");
				// Blank means "" or " ", as in the HTML header. Otherwise the name follows the
				// label.
				if (input.CustomerName == " " || input.CustomerName == "")
					sw_output.WriteLine("Customer's Name :                       ");
				else
					sw_output.WriteLine("Customer's Name : " + input.CustomerName);

				if (input.Title == " " || input.Title == "")
					sw_output.WriteLine("AFBC Boiler ");
				else
					sw_output.WriteLine("AFBC Boiler : " + input.Title);

				// Write rather than WriteLine leaves the line open, so the input file path from
				// the next line ends up on the same row, e.g. "Designed By       : <name>
				// Input File : <path>".
				if (input.DesignedBy == " " || input.DesignedBy == "")
					sw_output.Write("Designed By       : ");
				else
					sw_output.Write("Designed By       : " + input.DesignedBy);

				// InputFile here is the path Run was given, so the header records where this
				// report was saved.
				sw_output.WriteLine("     Input File : " + InputFile);                
                sw_output.WriteLine("-----------------------------------------------------------------------------------");
				// This fills the three unit fields with plain text. It must run before they are
				// written below, or each would print as an empty line.
				UnitsDesc();
				sw_output.WriteLine(massUnits);
				sw_output.WriteLine(pressureUnits);
				sw_output.WriteLine(temparatureUnits);
				sw_output.WriteLine("-----------------------------------------------------------------------------------");
				sw_output.WriteLine(String.Format("Boiler Input Data  ( {1} Pass - {2})  ", input.BoilerType, input.GasPasses, input.BackEnd));

				// Boiler type is chosen as in RunHtml: trimmed and case-insensitive. Anything
				// other than the two water types is treated as a steam boiler.
				if (input.BoilerType.ToUpper().Trim() == b.f.읧을())
				{
					sw_output.WriteLine("Hot Water Boiler ");
					sw_output.WriteLine("-----------------------------------------------------------------------------------");
					// {0, 10:0.00} right-aligns the value in 10 characters with two decimals. For
					// example, 1234.5 becomes "   1234.50" and 80 becomes "     80.00".
					sw_output.WriteLine(String.Format("Water Flow through Boiler          = {0, 10:0.00}  ", dco.InputWaterFlow));
					sw_output.WriteLine(String.Format("Water Inlet  Temperature           = {0, 10:0.00} ", dco.InputWaterInletTemp));
					sw_output.WriteLine(String.Format("Water Outlet Temperature           = {0, 10:0.00} ", dco.InputWaterOutletTemp));
					sw_output.WriteLine(String.Format("Water Pressure Inside Boiler       = {0, 10:0.00}  ", dco.InputWaterPressure));
				}
				else if (input.BoilerType.ToUpper().Trim() == b.f.읧읡())
				{
					sw_output.WriteLine("Thermic Fluid Boiler ");
					sw_output.WriteLine("-----------------------------------------------------------------------------------");
					sw_output.WriteLine(String.Format("Fluid Flow through Boiler          = {0, 10:0.00}  ", dco.InputWaterFlow));
					sw_output.WriteLine(String.Format("Fluid Inlet  Temperature           = {0, 10:0.00}  ", dco.InputWaterInletTemp));
					sw_output.WriteLine(String.Format("Water Outlet Temperature           = {0, 10:0.00} ", dco.InputWaterOutletTemp));
					sw_output.WriteLine(String.Format("Water Pressure Inside Boiler       = {0, 10:0.00}  ", dco.InputWaterPressure));
				}
				else
				{
					sw_output.WriteLine("Steam Boiler ");
					sw_output.WriteLine("-----------------------------------------------------------------------------------");
					sw_output.WriteLine(String.Format("Steam Capacity                     = {0, 10:0.00}    ({1})", dco.InputStmCapacity, input.StmCapType));
					// The same rule as the HTML report: this line appears for every capacity type
					// other than "AT CONDITIONS", matched without trimming.
					if (input.StmCapType.ToUpper() != "AT CONDITIONS")
						sw_output.WriteLine(String.Format("High Load Steam Flow rate          = {0, 10:0.00}    ", dco.HLSteamFlow));
					sw_output.WriteLine(String.Format("Steam Pressure over Drum/Shell     = {0, 10:0.00}    ", dco.InputStmPressure));
					sw_output.WriteLine(String.Format("Water Inlet  Temperature           = {0, 10:0.00} ", dco.InputWaterInletTemp));
				}
                // The same order as RunHtml. PrintBoilerDetails, PrintPerformanceDetails,
                // PrintCombustionDetails and MechanicalDesignPrint also check reportType, so what
                // they write depends on the type given to the constructor.
                PrintFuelComposition();
				PrintBoilerDetails();
				// The heat-recovery value, trimmed and case-insensitive, turns on both sections. The
				// second test at the next check gives the same answer, because nothing in between
				// changes HeatRecovery.
				if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
				{
					PrintEconomiserDetails();
				}
				PrintPerformanceDetails();
				if (input.HeatRecovery.ToUpper().Trim() == b.f.읯())
				{
					PrintEconomiserOutputDetails();
				}
				PrintCombustionDetails();

				MechanicalDesignPrint();
				// A blank line followed by a dashed rule closes the text report before finally
				// closes the file.
				sw_output.WriteLine(" ");
				sw_output.WriteLine("----------------------------------------------------------------------------------");

			}
			catch (System.IO.DirectoryNotFoundException ex)
			{
				MessageBox.Show(ex.Message, "Directory not found", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Write Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				if (sw_output != null)
					sw_output.Close();
			}
		}

		/// <summary>
		/// Writes the fuel name and then the analysis as a two-column table, with each label and
		/// value inside a th cell. Values are written with default formatting, as stored.
		/// </summary>
		public void PrintFuelCompositionHtml()
		{
			sw_output.WriteLine(String.Format("<h3><b>FUEL : {0}</b></h3>", input.FuelName));
			sw_output.WriteLine();
			sw_output.WriteLine("<table align=\"center\" CELLPADDING=1 WIDTH=\"100%\" BORDER=0 ><tr>");

			// The comparison is exact and case-sensitive. Only the gas value selects the gas
			// component list; any other value, including empty, shows the elemental C, H2, N2, O2,
			// S, H2O and Ash analysis.
			if (input.FuelType != HeaderStrings.s_45())
			{
				sw_output.WriteLine(String.Format("<tr><th>C : {0} </th><th>H2 : {1}</th></tr>", input.FuelC, input.FuelH));
				sw_output.WriteLine(String.Format("<tr><th>N2 : {0} </th><th>O2 : {1}</th></tr>", input.FuelN, input.FuelO));
				sw_output.WriteLine(String.Format("<tr><th>S : {0} </th><th>H2O : {1}</th></tr>", input.FuelS, input.FuelH2O));
				sw_output.WriteLine(String.Format("<tr><th>Ash: {0}</th></tr>", input.FuelAsh));
			}
			else
			{
				// For gaseous fuel, sixteen components are written two per row. FuelH2OGAS is used
				// for the water content here, in place of FuelH2O from the other branch.
				sw_output.WriteLine(String.Format("<tr><th>CH4 : {0}</th><th>C2H4 : {1}</th></tr>", input.FuelCH4, input.FuelC2H4));
				sw_output.WriteLine(String.Format("<tr><th>C2H6 : {0}</th><th>C3H6 : {1}</th></tr>", input.FuelC2H6, input.FuelC3H6));
				sw_output.WriteLine(String.Format("<tr><th>C3H8 : {0}</th><th>C4H10 : {1}</th></tr>", input.FuelC3H8, input.FuelC4H10));
				sw_output.WriteLine(String.Format("<tr><th>C5H12 : {0}</th><th>C6H6 : {1}</th></tr>", input.FuelC5H12, input.FuelC6H6));
				sw_output.WriteLine(String.Format("<tr><th>H2 : {0}</th><th>CO : {1}</th></tr>", input.FuelH2, input.FuelCO));
				sw_output.WriteLine(String.Format("<tr><th>H2S : {0}</th><th>H2O : {1}</th></tr>", input.FuelH2S, input.FuelH2OGAS));
				sw_output.WriteLine(String.Format("<tr><th>SO2 : {0}</th><th>CO2 : {1}</th></tr>", input.FuelSO2, input.FuelCO2));
				sw_output.WriteLine(String.Format("<tr><th>N2 : {0}</th><th>O2 : {1}</th></tr>", input.FuelN2, input.FuelO2));
			}
		}

		/// <summary>
		/// Writes the furnace, second, third and fourth pass tube data and the refractory chamber
		/// data, each value in an input box. All four groups are written whatever the number of gas
		/// passes.
		/// </summary>
		public void PrintBoilerDetailsHtml()
		{
			sw_output.WriteLine();
			sw_output.WriteLine("<h4><b>Furnace ");
			sw_output.WriteLine("------- </b></h4>");
			sw_output.WriteLine(String.Format("Furnace ID:                       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnID));
			sw_output.WriteLine(String.Format("Furnace Length:                   <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnLength));
			sw_output.WriteLine(String.Format("Quantity Flow:                    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnQty));
			sw_output.WriteLine(String.Format("Number of back end:               <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", input.BackEnd));
			// The embedded \r\n sequences put a blank line before the heading and move the dashed
			// rule onto its own line, which the surrounding pre element keeps.
			sw_output.WriteLine("\r\n<h4><b>Second pass tubes \r\n----------------------- </b></h4>");
			sw_output.WriteLine(String.Format("Tube OD:                          <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeOD));
			sw_output.WriteLine(String.Format("Tube length:                      <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeLength));
			sw_output.WriteLine(String.Format("Tube thickness factor:            <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeThk));
			sw_output.WriteLine(String.Format("Tubes qty per row:                <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecNoOfTubes));
			sw_output.WriteLine("\r\n<h4><b>Third pass Tubes \r\n----------------------- </b></h4>");
			sw_output.WriteLine(String.Format("Tube OD:                          <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeOD));
			sw_output.WriteLine(String.Format("Tube length:                      <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeLength));
			sw_output.WriteLine(String.Format("Tube thickness factor:            <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeThk));
			sw_output.WriteLine(String.Format("Tubes qty per row:                <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdNoOfTubes));
			sw_output.WriteLine("\r\n<h4><b>Fourth pass Tubes \r\n------------------------ </b></h4>");
			sw_output.WriteLine(String.Format("Tube OD:                          <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeOD));
			sw_output.WriteLine(String.Format("Tube length:                      <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeLength));
			sw_output.WriteLine(String.Format("Tube thickness factor:            <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeThk));
			sw_output.WriteLine(String.Format("Tubes qty per row:                <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthNoOfTubes));
			sw_output.WriteLine("\r\n<h4><b>Refractory chamber data:</b></h4>");
			sw_output.WriteLine(String.Format("Refractory Chaimber ID :          <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnRCID));
			sw_output.WriteLine(String.Format("Refractory Chaimber Length:       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnRCLength));
		}

		/// <summary>
		/// Writes efficiency, heat loads, heat transfer areas, exit gas temperatures, fuel use,
		/// draft loss and gas mass velocities. Each line shows the value twice: once aligned in the
		/// text and once in an input box.
		/// </summary>
		public void PrintPerformanceDetailsHtml()
		{

			sw_output.WriteLine();
			sw_output.WriteLine("<h4><b>PERFORMANCE Details \r\n-------------------- </b></h4>");
			// The same argument fills both placeholders. {0, 13:0.00} pads the rounded value to 13
			// characters, while the VALUE attribute gets the unformatted value, e.g. 82.456 gives
			// "        82.46" and VALUE="82.456".
			sw_output.WriteLine(String.Format("Boiler Efficiency                 = {0, 13:0.00}  % (GCV)       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.CombEfficiencyGCV));
			sw_output.WriteLine(String.Format("Boiler Efficiency                 = {0, 13:0.00}  % (NCV)       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.CombEfficiencyNCV));
			sw_output.WriteLine(String.Format("Boiler Efficiency                 = {0, 13:0.00}  kCal/Kg(GCV)  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.CombGCV));
			sw_output.WriteLine(String.Format("                                  = {0, 13:0.00}  kCal/Kg(NCV)  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.CombNCV));
			sw_output.WriteLine(String.Format("Total Heat Load                   = {0, 13:0.00}  kCal/Hr       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.HLTotalHeatLoad));
			sw_output.WriteLine(String.Format("Gross Heat Input                  = {0, 13:0.00}  kCal/Hr       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.HLGrossHeatInput));
			sw_output.WriteLine(String.Format("Net Heat Input                    = {0, 13:0.00}  kCal/Hr       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.HLNetHeatInput));
			sw_output.WriteLine(String.Format("Volume Heat Release Rate          = {0, 13:0.00}  kCal/(Hr.m3)  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnVRR));
			sw_output.WriteLine(String.Format("Blow Down Heat Loss               = {0, 13:0.00}  kCal/Hr       <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputBlowDownLoss));
			sw_output.WriteLine(String.Format("Total Heat Transfer Area          = {0, 13:0.00}  m2            <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.TotalHSA));
			sw_output.WriteLine(String.Format("Total HS Area on Inner Dia Basis  = {0, 13:0.00}  m2            <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.TotalHSAonIDbasis));
			// Exact, case-sensitive match on BackEnd. Only then is the note about single pass heat
			// gain added under the two area lines.
			if (input.BackEnd == b.f.읰())
			{
				// String.Format with no arguments returns the text unchanged, because it contains
				// no braces.
				sw_output.WriteLine(String.Format("     (Not considering the single pass heat gain)"));
			}
			sw_output.WriteLine(String.Format("Exit Gas Temperature (FURNACE)    = {0, 13:0.00}  deg C         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnExitGasTemp));
			sw_output.WriteLine(String.Format("Exit Gas Temperature (SECOND)     = {0, 13:0.00}  deg C         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecExitGasTemp));
			sw_output.WriteLine(String.Format("Exit Gas Temperature (THIRD )     = {0, 13:0.00}  deg C         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdExitGasTemp));
			sw_output.WriteLine(String.Format("Exit Gas Temperature (FOURTH)     = {0, 13:0.00}  deg C         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthExitGasTemp));
			sw_output.WriteLine(String.Format("Gas Outlet/Stack Temperature      = {0, 13:0.00}  deg C         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.InputGasOutletTemp));
			sw_output.WriteLine(String.Format("Fuel Consumption Rate             = {0, 13:0.00}  kg/Hr         <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.HLFuelConsumption));
			sw_output.WriteLine(String.Format("Draft Loss                        = {0, 13:0.00}  mmWC          <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.PressureDrop));
			sw_output.WriteLine(String.Format("Second Pass Gas Mass Velocity     = {0, 13:0.00}  kg/sq.m.Hr    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecGasMassVelocity));
			sw_output.WriteLine(String.Format("Third Pass Gas Mass Velocity      = {0, 13:0.00}  kg/sq.m.Hr    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdGasMassVelocity));
			sw_output.WriteLine(String.Format("Fourth Pass Gas Mass Velocity     = {0, 13:0.00}  kg/sq.m.Hr    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthGasMassVelocity));
		}

		/// <summary>
		/// Called only when heat recovery is on. It writes the economiser bank geometry, the
		/// pass counts and the fin data, each value in an input box and followed by its unit where
		/// there is one.
		/// </summary>
		public void PrintEconomiserDetailsHtml()
		{
			sw_output.WriteLine("<h4><b>ECONOMISER Details\r\n---------------------</b></h4>");
			sw_output.WriteLine(String.Format("Type of Bank                      -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", input.EconomiserType));
			sw_output.WriteLine(String.Format("Pitch Arrangement                 -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconPitchType));
			sw_output.WriteLine(String.Format("Tube  Outer Diameter              -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconTubeOD));
			sw_output.WriteLine(String.Format("Tube  Thickness                   -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconTubeThk));
			sw_output.WriteLine(String.Format("Tube  Length                      -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconTubeLength));
			sw_output.WriteLine(String.Format("Tube  pitch across gas flow       -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconSt));
			sw_output.WriteLine(String.Format("Tube  pitch along  gas flow       -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconSl));
			sw_output.WriteLine(String.Format("No. of Tubes wide                 -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconNoOfTubesWide));
			sw_output.WriteLine(String.Format("No. of Tubes rows deep            -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconNoOfRowsDeep));
			sw_output.WriteLine(String.Format("No. of Gas Passes                 -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconNoOfGasPasses));
			sw_output.WriteLine(String.Format("No. of Water Passes (Counter Flow)-    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconNoOfWaterPassesCounter));
			sw_output.WriteLine(String.Format("No. of Water Passes (Parallel FLow)-   <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.EconNoOfWaterPassesParallel));
			sw_output.WriteLine(String.Format("Duct Width                        -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconDuctWidth));
			sw_output.WriteLine(String.Format("Duct Length (Along Hot Gas)       -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.EconDuctLength));
			sw_output.WriteLine("\r\nFin Characteristics");
			sw_output.WriteLine(String.Format("Fin    Height                     -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.InputFinHeight));
			sw_output.WriteLine(String.Format("Fin    Thickness                  -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.InputFinThk));
			sw_output.WriteLine(String.Format("Fin    Density                    -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">no/m", dco.InputFinDensity));
			sw_output.WriteLine(String.Format("Fin    Root OD                    -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m", dco.InputFinRootOD));
			sw_output.WriteLine(String.Format("Tube   Surface area per m         -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">m2/m", dco.InputFinUnitArea));
			sw_output.WriteLine(String.Format("Fin    type                       -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", input.FinName));
			// Trim and ToUpper let a padded serrated-fin value match. Only then is the serration
			// width line added. A null FinType throws, and RunHtml's general catch reports it.
			if (input.FinType.Trim().ToUpper() == b.f.윲())
			{
				sw_output.WriteLine(String.Format("Fin    Serration                  -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">mm", dco.InputFinSerrationWidth));
			}
		}

		/// <summary>
		/// Sets the three unit lines for the HTML header. Equals is case-sensitive: MKS gets kg/Hr,
		/// mmWC and Deg C, FPS gets lb/Hr, psig and Deg F, and any other value, SI included, gets
		/// kg/Sec, bar and Deg C.
		/// </summary>
		public void UnitsDescHtml()
		{
			if (input.Units.Equals(b.f.읉()))
			{
				// Only the mass line carries heading markup. The tab before the colon is kept as
				// written inside the pre element.
				massUnits = "<h3><b>All Mass flows are\t: kg/Hr</b></h3>";
				pressureUnits = "All Pressures are\t: mmWC  ";
				temparatureUnits = "All Temperatures are\t: Deg C ";
			}
			else if (input.Units.Equals(b.f.읖()))
			{
				massUnits = "<h3><b>All Mass flows are\t: lb/Hr </b></h3>";
				pressureUnits = "All Pressures are\t: psig ";
				temparatureUnits = "All Temperatures are\t: Deg F ";
			}
			else
			{
				massUnits = "<h3><b>All Mass flows are\t: kg/Sec </b></h3>";
				pressureUnits = "All Pressures are\t: bar ";
				temparatureUnits = "All Temperatures are\t: Deg C ";
			}
		}

		/// <summary>
		/// Writes the mechanical design values taken from md: the boiler code, then the shell, TEP
		/// and TIP groups. Each value is shown in an input box with default formatting and no unit.
		/// </summary>
		void MechanicalDesignPrintHtml()
		{
			sw_output.WriteLine("<h4><b>Mechanical Design\r\n------------------</b></h4>");
			sw_output.WriteLine(String.Format("Boiler Code                -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\"> ", md.BlrCodeName));
			sw_output.WriteLine("<br>");
			sw_output.WriteLine("<h4><b>Shell Details\r\n-------------</b></h4>");
			sw_output.WriteLine(String.Format("Shell Inner Radius         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellIR));
			sw_output.WriteLine(String.Format("Shell Thickness            =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellThickness));
			sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellCorrosionAllowance));
			sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellPermissibleStress));
			sw_output.WriteLine(String.Format("Shell Ligament             =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellLigament));
			sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellMaxWP));
			sw_output.WriteLine("<br>");
			sw_output.WriteLine("<h4><b>TEP Details\r\n---------------</b></h4>");
			sw_output.WriteLine(String.Format("TEP OD                     =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepOD));
			sw_output.WriteLine(String.Format("Thickness                  =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepThickness));
			sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepCorrosionAllowance));
			sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepPermissibleStress));
			sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepMaxWP));
			sw_output.WriteLine("<br>");
			sw_output.WriteLine("<h4><b>TIP Details\r\n------------------</b></h4>");
			sw_output.WriteLine(String.Format("TIP OR                     =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipOR));
			sw_output.WriteLine(String.Format("Thickness                  =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipThickness));
			sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipCorrosionAllowance));
			sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipPermissibleStress));
			sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipMaxWP));
		}

		/// <summary>
		/// Writes the fuel analysis as a text table with pipe separators. Each {0, 9} right-aligns
		/// the value's default string in nine characters, with no rounding, e.g. 0.5 becomes "
		/// 0.5".
		/// </summary>
		public void PrintFuelComposition()
		{
			sw_output.WriteLine(String.Format("FUEL : {0}", input.FuelName));
			sw_output.WriteLine();
			sw_output.WriteLine("                         |               |");
			sw_output.WriteLine("-------------------------|---------------|-------------|");
			// The same case-sensitive gas test as the HTML version decides between the elemental
			// analysis and the gas component list.
			if (input.FuelType != HeaderStrings.s_45())
			{
				sw_output.WriteLine(String.Format("        C     : {0, 9}  |   H2    : {1, 9}  |", input.FuelC, input.FuelH));
				sw_output.WriteLine(String.Format("        N2    : {0, 9}  |   O2    : {1, 9}  |", input.FuelN, input.FuelO));
				sw_output.WriteLine(String.Format("        S     : {0, 9}  |   H2O   : {1, 9}  |", input.FuelS, input.FuelH2O));
				sw_output.WriteLine(String.Format("        Ash   : {0, 9}  |", input.FuelAsh));
			}
			else
			{
				sw_output.WriteLine(String.Format("        CH4   : {0, 9}  |   C2H4  : {1, 9}  |", input.FuelCH4, input.FuelC2H4));
				sw_output.WriteLine(String.Format("        C2H6  : {0, 9}  |   C3H6  : {1, 9}  |", input.FuelC2H6, input.FuelC3H6));
				sw_output.WriteLine(String.Format("        C3H8  : {0, 9}  |   C4H10 : {1, 9}  |", input.FuelC3H8, input.FuelC4H10));
				sw_output.WriteLine(String.Format("        C5H12 : {0, 9}  |   C6H6  : {1, 9}  |", input.FuelC5H12, input.FuelC6H6));
				sw_output.WriteLine(String.Format("        H2    : {0, 9}  |   CO    : {1, 9}  |", input.FuelH2, input.FuelCO));
				sw_output.WriteLine(String.Format("        H2S   : {0, 9}  |   H2O   : {1, 9}  |", input.FuelH2S, input.FuelH2OGAS));
				sw_output.WriteLine(String.Format("        SO2   : {0, 9}  |   CO2   : {1, 9}  |", input.FuelSO2, input.FuelCO2));
				sw_output.WriteLine(String.Format("        N2    : {0, 9}  |   O2    : {1, 9}  |", input.FuelN2, input.FuelO2));
			}
		}

		/// <summary>
		/// The body runs only when reportType, taken from the constructor, is HTML in any case.
		/// When it runs, it writes the boiler geometry with input boxes and "=" labels instead of
		/// the headed layout of PrintBoilerDetailsHtml.
		/// </summary>
		public void PrintBoilerDetails()
		{
			if (reportType.ToUpper() == "HTML")
			{
				sw_output.WriteLine();
				sw_output.WriteLine("Boiler Details");
				sw_output.WriteLine("------------------------");
				sw_output.WriteLine("Furnace ");
				sw_output.WriteLine(String.Format("Furnace ID                       =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnID));
				sw_output.WriteLine(String.Format("Furnace Length                   =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnLength));
				sw_output.WriteLine(String.Format("Quantity Flow per hour           =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnQty));
				sw_output.WriteLine(String.Format("Number of back end               =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", input.BackEnd));
				sw_output.WriteLine("\r\nSecond pass tubes \r\n-----------------------");
				sw_output.WriteLine(String.Format("Tube OD                            =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeOD));
				sw_output.WriteLine(String.Format("Tube length                        =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeLength));
				sw_output.WriteLine(String.Format("Tube thickness factor              =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecTubeThk));
				sw_output.WriteLine(String.Format("Tubes qty per row                  =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.SecNoOfTubes));
				sw_output.WriteLine("\r\nThird pass Tubes \r\n-----------------------");
				sw_output.WriteLine(String.Format("Tube OD                            =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeOD));
				sw_output.WriteLine(String.Format("Tube length                        =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeLength));
				sw_output.WriteLine(String.Format("Tube thickness factor              =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdTubeThk));
				sw_output.WriteLine(String.Format("Tubes qty per row                  =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.ThirdNoOfTubes));
				sw_output.WriteLine("\r\nFourth pass Tubes \r\n------------------------");
				sw_output.WriteLine(String.Format("Tube OD                            =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeOD));
				sw_output.WriteLine(String.Format("Tube length                        =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeLength));
				sw_output.WriteLine(String.Format("Tube thickness factor              =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthTubeThk));
				sw_output.WriteLine(String.Format("Tubes qty per row                  =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FourthNoOfTubes));
				sw_output.WriteLine("\r\nRefractory chamber data:");
				sw_output.WriteLine(String.Format("Refractory Chaimber ID             =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnRCID));
				sw_output.WriteLine(String.Format("Refractory Chaimber Length         =     <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", dco.FurnRCLength));
			}
		}

		/// <summary>
		/// Writes the performance figures in fixed-width text. The efficiency, heat load, heat
		/// input, release rate, blow down, stack temperature, fuel use and draft loss lines are
		/// always written.
		/// </summary>
		public void PrintPerformanceDetails()
		{

			sw_output.WriteLine();
			sw_output.WriteLine("PERFORMANCE Details ");
			sw_output.WriteLine("--------------------");
			// Values are rounded to two decimals and right-aligned in 13 characters, e.g. 82.456
			// prints as "        82.46", so all numbers end in the same column.
			sw_output.WriteLine(String.Format("Boiler Efficiency                 = {0, 13:0.00}  % (GCV)  ", dco.CombEfficiencyGCV));
			sw_output.WriteLine(String.Format("                                  = {0, 13:0.00}  % (NCV)", dco.CombEfficiencyNCV));
			sw_output.WriteLine(String.Format("Boiler Efficiency                 = {0, 13:0.00}  kCal/Kg(GCV)", dco.CombGCV));
			sw_output.WriteLine(String.Format("                                  = {0, 13:0.00}  kCal/Kg(NCV)", dco.CombNCV));
			sw_output.WriteLine(String.Format("Total Heat Load                   = {0, 13:0.00}  kCal/Hr", dco.HLTotalHeatLoad));
			sw_output.WriteLine(String.Format("Gross Heat Input                  = {0, 13:0.00}  kCal/Hr", dco.HLGrossHeatInput));
			sw_output.WriteLine(String.Format("Net Heat Input                    = {0, 13:0.00}  kCal/Hr", dco.HLNetHeatInput));
			sw_output.WriteLine(String.Format("Volume Heat Release Rate          = {0, 13:0.00}  kCal/(Hr.m3)", dco.FurnVRR));
			sw_output.WriteLine(String.Format("Blow Down Heat Loss               = {0, 13:0.00}  kCal/Hr", dco.InputBlowDownLoss));
			// The area and exit gas temperature lines depend on reportType being HTML, which is
			// the same test PrintBoilerDetails uses.
			if (reportType.ToUpper() == "HTML")
			{
				sw_output.WriteLine(String.Format("Total Heat Transfer Area          = {0, 13:0.00}  m2", dco.TotalHSA));
				sw_output.WriteLine(String.Format("Total HS Area on Inner Dia Basis  = {0, 13:0.00}  m2", dco.TotalHSAonIDbasis));
				// Exact, case-sensitive match: the note is added only for the dry back end.
				if (input.BackEnd == b.f.읰())
				{
					sw_output.WriteLine(String.Format("     (Not considering the single pass heat gain)"));
				}
				sw_output.WriteLine(String.Format("Exit Gas Temperature (FURNACE)    = {0, 13:0.00}  deg C", dco.FurnExitGasTemp));
				sw_output.WriteLine(String.Format("Exit Gas Temperature (SECOND)     = {0, 13:0.00}  deg C", dco.SecExitGasTemp));
				sw_output.WriteLine(String.Format("Exit Gas Temperature (THIRD )     = {0, 13:0.00}  deg C", dco.ThirdExitGasTemp));
				sw_output.WriteLine(String.Format("Exit Gas Temperature (FOURTH)     = {0, 13:0.00}  deg C", dco.FourthExitGasTemp));
			}
			sw_output.WriteLine(String.Format("Gas Outlet/Stack Temperature      = {0, 13:0.00}  deg C", dco.InputGasOutletTemp));
			sw_output.WriteLine(String.Format("Fuel Consumption Rate             = {0, 13:0.00}  kg/Hr", dco.HLFuelConsumption));
			sw_output.WriteLine(String.Format("Draft Loss                        = {0, 13:0.00}  mmWC", dco.PressureDrop));
			// The mass velocities of the three tube passes share the same reportType condition as
			// the area block above.
			if (reportType.ToUpper() == "HTML")
			{
				sw_output.WriteLine(String.Format("Second Pass Gas Mass Velocity     = {0, 13:0.00}  kg/sq.m.Hr", dco.SecGasMassVelocity));
				sw_output.WriteLine(String.Format("Third Pass Gas Mass Velocity      = {0, 13:0.00}  kg/sq.m.Hr", dco.ThirdGasMassVelocity));
				sw_output.WriteLine(String.Format("Fourth Pass Gas Mass Velocity     = {0, 13:0.00}  kg/sq.m.Hr", dco.FourthGasMassVelocity));
			}
		}

		/// <summary>
		/// Called from RunHtml after the performance section, and only when heat recovery is on.
		/// Unlike the other HTML sections it uses aligned text with two decimals rather than input
		/// boxes.
		/// </summary>
		void PrintEconomiserOutputDetailsHtml()
		{
			sw_output.WriteLine();
			// The \r\n inside the string puts the dashed rule on its own line under the heading.
			sw_output.WriteLine("ECONOMISER Output Details\r\n-------------------------");
			sw_output.WriteLine(String.Format("Gas Inlet  Temperature            = {0, 13:0.00}  deg C", dco.EconGasInletTemp));
			sw_output.WriteLine(String.Format("Gas Outlet Temperature            = {0, 13:0.00}  deg C", dco.EconGasOutletTempActual));
			sw_output.WriteLine(String.Format("Water Inlet Temperature           = {0, 13:0.00}  deg C", dco.InputWaterInletTemp));
			sw_output.WriteLine(String.Format("Water Outlet Temperature          = {0, 13:0.00}  deg C", dco.EconWaterOutletTempActual));
			sw_output.WriteLine(String.Format("Heat Transfer Area Redesigned     = {0, 13:0.00}  m2", dco.EconHSARedesigned));
			sw_output.WriteLine(String.Format("Draft Loss                        = {0, 13:0.00}  mmWC", dco.EconDraftLoss));
			// Water pressure loss is reported in bar, while the draft loss just above is in mmWC.
			sw_output.WriteLine(String.Format("Water Pressure Loss              = {0, 13:0.00}  bar", dco.EconPressureDrop));
			sw_output.WriteLine(String.Format("Overall Heat Transfer Coefficient = {0, 13:0.00}  Kcal/sq.m.Hr.C", dco.EconU));
			sw_output.WriteLine(String.Format("Heat Load                         = {0, 13:0.00}  Kcal/Hr", dco.EconHeatLoad));
		}

		/// <summary>
		/// Writes the combustion section for the HTML report: loss break-up, gas flows, air
		/// quantities, excess air, specific heats per pass, tube metal temperatures and flue gas
		/// composition. Most values go into named input boxes.
		/// </summary>
		public void PrintCombustionDetailsHtml()
		{
			sw_output.WriteLine("\r\n<h4><b>Combustion Details \r\n---------------------</b></h4>");
			// The two string pieces are joined before formatting, so the input tag is complete
			// when String.Format fills {0}.
			sw_output.WriteLine(String.Format("Ambient air temperature                      = <input NAME=\"TheortTemp\" SIZE=12 " +
				"VALUE=\"{0}\">deg C", dco.InputAmbientTemp));
			sw_output.WriteLine(String.Format("Relative Humidity                            = <input NAME=\"TheortTemp\" SIZE=12" +
				" VALUE=\"{0}\">%", dco.InputRelativeHumidity));
			sw_output.WriteLine("Heat Loss Break Up");
			sw_output.WriteLine(String.Format("Heat Loss due to Dry Gas                     = <input NAME=\"DryGas\" SIZE=12 VALUE=" +
				"\"{0}\">%", dco.CombDryGasLoss));
			sw_output.WriteLine("        -------------------");
			sw_output.WriteLine(String.Format("Heat Loss due to Moist in the Fuel           = <input NAME=\"MoistE\" SIZE=12 " +
				"VALUE=\"{0}\">%", dco.CombMoistLoss));
			sw_output.WriteLine(String.Format("Heat Loss due to Moist in the Air            = <input NAME=\"MoistA\" SIZE=12 " +
				"VALUE=\"{0}\">%", dco.CombMoistAirLoss));
			sw_output.WriteLine(String.Format("Heat Loss due to Unburnt Losses              = <input NAME=\"UnBurn\" SIZE=12" +
				" VALUE=\"{0}\">%", dco.InputUnBurnt));
			sw_output.WriteLine(String.Format("Heat Loss due to Unaccounted Losses          = <input NAME=\"UnAccount\" SIZE=12" +
				" VALUE=\"{0}\">%", dco.InputUnAccounted));
			sw_output.WriteLine(String.Format("Total Heat Losses                            = <input NAME=\"UnAccount\" SIZE=12 " +
				"VALUE=\"{0}\">%", dco.CombTotalLoss));
			sw_output.WriteLine(String.Format("Gross Boiler Efficiency (GCV Basis )         = <input NAME=\"UnAccount\" SIZE=12 " +
				"VALUE=\"{0}\">%", dco.CombEfficiencyGCV));

			sw_output.WriteLine(String.Format("Combustion Gas Flow ( Wet) at 2 pass         = <input NAME=\"CombGas\" SIZE=12" +
				" VALUE=\"{0}\">kg/Hr", dco.HLGasFlow));
			// Three pieces are joined into one label, so the reference temperature text sits on
			// the same line as the value box.
			sw_output.WriteLine(String.Format("Combustion Gas Flow ( Wet)  at 2 pass at    " +
				" Normal temperature = 273.15 deg.K      = <input NAME=\"V4Gas\" SIZE=12" +
				" VALUE=\"{0}\">Nm3/Hr", dco.SecGasNormalFlow));
			sw_output.WriteLine(String.Format("Wet Gas Qty                                  = <input NAME=\"CombWetAir\" SIZE=12" +
				" VALUE=\"{0}\">kg/Hr", dco.CombUnitWetGas));
			sw_output.WriteLine(String.Format("Actual Air Qty                               = <input NAME=\"CombWetGas\"  SIZE=12" +
				" VALUE=\"{0}\">kg/Hr", dco.CombUnitWetActAir));

			// Excess air is followed by an empty line, which separates the flow figures from the
			// specific heat group.
			sw_output.WriteLine(String.Format("Excess Air                                   = <input NAME=\"ExcessA\" SIZE=12 VALUE=" +
				"\"{0}\">%", dco.InputExcessAir));
			sw_output.WriteLine();

			sw_output.WriteLine(String.Format("Second Pass Gas Specific Heat               = <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">kCal/kg.Deg C", dco.SecSpHeat));
			sw_output.WriteLine(String.Format("Third Pass Gas Specific Heat                = <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">kCal/kg.Deg C", dco.ThirdSpHeat));
			sw_output.WriteLine(String.Format("Fourth Pass Gas Specific Heat               = <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">kCal/kg.Deg C", dco.FourthSpHeat));
			sw_output.WriteLine(String.Format("Economiser Gas Specific Heat                = <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">kCal/kg.Deg C", dco.EconSpHeat));
			sw_output.WriteLine();

			sw_output.WriteLine("Additional outputs:");
			// The metal temperatures are given for the furnace, second and third pass only; there
			// is no fourth pass line.
			sw_output.WriteLine(String.Format("FURNACE METAL TEMPERATURE (TUBE) :  <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">Deg C", dco.FurnaceMetalTemp));
			sw_output.WriteLine(String.Format("SECOND PASS METAL TEMPERATURE (TUBE) :  <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">Deg C", dco.SecondPassMetalTemp));
			sw_output.WriteLine(String.Format("THIRD PASS METAL TEMPERATURE (TUBE) :  <input NAME=\"SpHeat\" SIZE=12 VALUE" +
				"=\"{0}\">Deg C", dco.ThirdPassMetalTemp));

			sw_output.WriteLine();
			sw_output.WriteLine("GAS COMPOSITION");
			sw_output.WriteLine("---------------");
			// {0,22:0.00} right-aligns the volume percentage in 22 characters with two decimals.
			// The weight percentage follows with two decimals and no padding, e.g. 12.3456 and
			// 18.9 give "12.35 %V   18.90 %W".
			sw_output.WriteLine(String.Format("CO2 {0,22:0.00} %V   {1:0.00} %W", dco.CombCO2ByVol, dco.CombCO2ByWt));
			sw_output.WriteLine(String.Format("H2O {0,22:0.00} %V   {1:0.00} %W", dco.CombH2OByVol, dco.CombH2OByWt));
			sw_output.WriteLine(String.Format("SO2 {0,22:0.00} %V   {1:0.00} %W", dco.CombSO2ByVol, dco.CombSO2ByWt));
			sw_output.WriteLine(String.Format("N2  {0,22:0.00} %V   {1:0.00} %W", dco.CombN2ByVol, dco.CombN2ByWt));
			sw_output.WriteLine(String.Format("O2  {0,22:0.00} %V   {1:0.00} %W", dco.CombO2ByVol, dco.CombO2ByWt));
			sw_output.WriteLine();
			sw_output.WriteLine();
		}

		/// <summary>
		/// The plain-text version of the economiser results, called from Run only when heat
		/// recovery is on. It uses the same fields and two-decimal columns as
		/// PrintEconomiserOutputDetailsHtml.
		/// </summary>
		void PrintEconomiserOutputDetails()
		{
			sw_output.WriteLine();
			sw_output.WriteLine("ECONOMISER Output Details");
			sw_output.WriteLine("-------------------------");
			sw_output.WriteLine(String.Format("Gas Inlet  Temperature            = {0, 13:0.00}  deg C", dco.EconGasInletTemp));
			sw_output.WriteLine(String.Format("Gas Outlet Temperature            = {0, 13:0.00}  deg C", dco.EconGasOutletTempActual));
			sw_output.WriteLine(String.Format("Water Inlet Temperature           = {0, 13:0.00}  deg C", dco.InputWaterInletTemp));
			sw_output.WriteLine(String.Format("Water Outlet Temperature          = {0, 13:0.00}  deg C", dco.EconWaterOutletTempActual));
			sw_output.WriteLine(String.Format("Heat Transfer Area Redesigned     = {0, 13:0.00}  m2", dco.EconHSARedesigned));
			sw_output.WriteLine(String.Format("Draft Loss                        = {0, 13:0.00}  mmWC", dco.EconDraftLoss));
			sw_output.WriteLine(String.Format("Water Pressure Loss               = {0, 13:0.00}  bar", dco.EconPressureDrop));
			sw_output.WriteLine(String.Format("Overall Heat Transfer Coefficient = {0, 13:0.00}  Kcal/sq.m.Hr.C", dco.EconU));
			sw_output.WriteLine(String.Format("Heat Load                         = {0, 13:0.00}  Kcal/Hr", dco.EconHeatLoad));
		}

		/// <summary>
		/// Writes the combustion results in fixed-width text. The heat loss break-up, the flue gas
		/// recirculation split, the normal gas flow and excess air are always written, and the
		/// remaining figures depend on reportType.
		/// </summary>
		public void PrintCombustionDetails()
		{
			sw_output.WriteLine();
			sw_output.WriteLine("Combustion Details ");
			sw_output.WriteLine("---------------------");
			sw_output.WriteLine(String.Format("Ambient Air Temperature                      = {0, 13:0.00}  deg C", dco.InputAmbientTemp));
			sw_output.WriteLine(String.Format("Relative Humidity                            = {0, 13:0.00}  %", dco.InputRelativeHumidity));
			sw_output.WriteLine("Heat Loss Break Up");
			sw_output.WriteLine(String.Format("Heat Loss due to Dry Gas                     = {0, 13:0.00}  %", dco.CombDryGasLoss));
			sw_output.WriteLine("        -------------------");
			sw_output.WriteLine(String.Format("Heat Loss due to Moist in the Fuel           = {0, 13:0.00}  %", dco.CombMoistLoss));
			sw_output.WriteLine(String.Format("Heat Loss due to Moist in the Air            = {0, 13:0.00}  %", dco.CombMoistAirLoss));
			sw_output.WriteLine(String.Format("Heat Loss due to Unburnt Losses              = {0, 13:0.00}  %", dco.InputUnBurnt));
			sw_output.WriteLine(String.Format("Heat Loss due to Unaccounted Losses          = {0, 13:0.00}  %", dco.InputUnAccounted));
			sw_output.WriteLine(String.Format("Total Heat Losses                            = {0, 13:0.00}  %", dco.CombTotalLoss));
			sw_output.WriteLine(String.Format("Gross Boiler Efficiency (GCV Basis )         = {0, 13:0.00}  %", dco.CombEfficiencyGCV));
			// HLGasFlow is treated as including recirculated gas, and dividing by 1 + FGR/100
			// removes it. For example, 11000 kg/Hr at 10 percent gives 11000 / 1.1 = 10000 kg/Hr.
			sw_output.WriteLine(String.Format("Combustion Gas Flow ( Wet) without FGR       = {0, 13:0.00}  kg/Hr", dco.HLGasFlow / (1d + input.FGRPercent / 100d)));
			// The recirculated part is HLGasFlow / (100/FGR + 1), so for 11000 at 10 percent it is
			// 11000 / 11 = 1000, and the two lines add up to HLGasFlow. With FGRPercent at 0,
			// double division makes 100/0 infinite, so this prints 0 and the line above prints the
			// full flow.
			sw_output.WriteLine(String.Format("Flue Gas Recirculation Flow                  = {0, 13:0.00}  kg/Hr", dco.HLGasFlow / (100d / input.FGRPercent + 1d)));
			sw_output.WriteLine(String.Format("Combustion Gas Flow ( Wet) at 2 pass         = {0, 13:0.00}  Nm3/Hr", dco.SecGasNormalFlow));
			sw_output.WriteLine(String.Format("Excess Air                                   = {0, 13:0.00}  %", dco.InputExcessAir));
			// The unit gas and air quantities, metal temperatures, specific heats and gas
			// composition are written only when reportType is HTML.
			if (reportType.ToUpper() == "HTML")
			{
				sw_output.WriteLine(String.Format("Unit Wet Gas Quantity                        = {0, 13:0.00}", dco.CombUnitWetGas));
				sw_output.WriteLine(String.Format("Unit Wet Actual Air Quantity                 = {0, 13:0.00}", dco.CombUnitWetActAir));
				sw_output.WriteLine("Additional outputs:");
				sw_output.WriteLine("-------------------");
				sw_output.WriteLine(String.Format("FURNACE METAL TEMPERATURE (TUBE)             = {0, 13:0.00}  Deg C", dco.FurnaceMetalTemp));
				sw_output.WriteLine(String.Format("SECOND PASS METAL TEMPERATURE (TUBE)         = {0, 13:0.00}  Deg C", dco.SecondPassMetalTemp));
				sw_output.WriteLine(String.Format("THIRD PASS METAL TEMPERATURE (TUBE)          = {0, 13:0.00}  Deg C", dco.ThirdPassMetalTemp));
				// Specific heats use four decimals instead of two, e.g. 0.28765 prints as "
				// 0.2877", because two decimals would round most values to the same figure.
				sw_output.WriteLine(String.Format("Second Pass Gas Specific Heat                = {0, 13:0.0000}  kCal/kg.Deg C", dco.SecSpHeat));
				sw_output.WriteLine(String.Format("Third Pass Gas Specific Heat                 = {0, 13:0.0000}  kCal/kg.Deg C", dco.ThirdSpHeat));
				sw_output.WriteLine(String.Format("Fourth Pass Gas Specific Heat                = {0, 13:0.0000}  kCal/kg.Deg C", dco.FourthSpHeat));
				sw_output.WriteLine(String.Format("Economiser Gas Specific Heat                 = {0, 13:0.0000}  kCal/kg.Deg C", dco.EconSpHeat));
				sw_output.WriteLine();
				sw_output.WriteLine("GAS COMPOSITION");
				sw_output.WriteLine("---------------");
				// The header's column titles sit above the two percentage columns that the
				// following lines fill.
				sw_output.WriteLine("                     By Volume   By Weight");
				sw_output.WriteLine(String.Format("CO2 {0,22:0.00} %V   {1:0.00} %W", dco.CombCO2ByVol, dco.CombCO2ByWt));
				sw_output.WriteLine(String.Format("H2O {0,22:0.00} %V   {1:0.00} %W", dco.CombH2OByVol, dco.CombH2OByWt));
				sw_output.WriteLine(String.Format("SO2 {0,22:0.00} %V   {1:0.00} %W", dco.CombSO2ByVol, dco.CombSO2ByWt));
				sw_output.WriteLine(String.Format("N2  {0,22:0.00} %V   {1:0.00} %W", dco.CombN2ByVol, dco.CombN2ByWt));
				sw_output.WriteLine(String.Format("O2  {0,22:0.00} %V   {1:0.00} %W", dco.CombO2ByVol, dco.CombO2ByWt));
				sw_output.WriteLine();
			}
		}

		/// <summary>
		/// The plain-text version of the economiser inputs, called from Run only when heat recovery
		/// is on. Values are written with their default string and right-aligned without rounding.
		/// </summary>
		public void PrintEconomiserDetails()
		{
			sw_output.WriteLine("ECONOMISER Details");
			sw_output.WriteLine("------------------------");
			sw_output.WriteLine(String.Format("Type of Bank                      -    {0, 9}", input.EconomiserType));
			sw_output.WriteLine(String.Format("Pitch Arrangement                 -    {0, 9}", dco.EconPitchType));
			sw_output.WriteLine(String.Format("Tube  Outer Diameter              -    {0, 9}m", dco.EconTubeOD));
			sw_output.WriteLine(String.Format("Tube  Thickness                   -    {0, 9}m", dco.EconTubeThk));
			sw_output.WriteLine(String.Format("Tube  Length                      -    {0, 9}m", dco.EconTubeLength));
			sw_output.WriteLine(String.Format("Tube  pitch across gas flow       -    {0, 9}m", dco.EconSt));
			sw_output.WriteLine(String.Format("Tube  pitch along  gas flow       -    {0, 9}m", dco.EconSl));
			sw_output.WriteLine(String.Format("No. of Tubes wide                 -    {0, 9}", dco.EconNoOfTubesWide));
			sw_output.WriteLine(String.Format("No. of Tubes rows deep            -    {0, 9}", dco.EconNoOfRowsDeep));
			sw_output.WriteLine(String.Format("No. of Gas Passes                 -    {0, 9}", dco.EconNoOfGasPasses));
			sw_output.WriteLine(String.Format("No. of Water Passes (Counter Flow)-    {0, 9}", dco.EconNoOfWaterPassesCounter));
			sw_output.WriteLine(String.Format("No. of Water Passes (Parallel FLow)-   {0, 9}", dco.EconNoOfWaterPassesParallel));
			sw_output.WriteLine(String.Format("Duct Width                        -    {0, 9}m", dco.EconDuctWidth));
			sw_output.WriteLine(String.Format("Duct Length (Along Hot Gas)       -    {0, 9}m", dco.EconDuctLength));
			sw_output.WriteLine("\r\nFin Characteristics");
			sw_output.WriteLine(String.Format("Fin    Height                     -    {0, 9}m", dco.InputFinHeight));
			sw_output.WriteLine(String.Format("Fin    Thickness                  -    {0, 9}m", dco.InputFinThk));
			// The field widths differ from line to line (9, 11, 6), so the unit suffixes do not
			// all start in the same column.
			sw_output.WriteLine(String.Format("Fin    Density                    -    {0, 11}no/m", dco.InputFinDensity));
			sw_output.WriteLine(String.Format("Fin    Root OD                    -    {0, 9}m", dco.InputFinRootOD));
			sw_output.WriteLine(String.Format("Tube   Surface area per m         -    {0, 6}m2/m", dco.InputFinUnitArea));
			sw_output.WriteLine(String.Format("Fin    type                       -    {0, 9}", input.FinName));
			// The same trimmed, case-insensitive serrated-fin test as the HTML version adds the
			// serration width line.
			if (input.FinType.Trim().ToUpper() == b.f.윲())
			{
				sw_output.WriteLine(String.Format("Fin    Serration                  -    {0, 9}mm", dco.InputFinSerrationWidth));
			}
		}

		/// <summary>
		/// The same unit choice as UnitsDescHtml without markup. MKS and FPS must match exactly,
		/// and any other value gives kg/Sec, bar and Deg C.
		/// </summary>
		public void UnitsDesc()
		{
			if (input.Units.Equals(b.f.읉()))
			{
				massUnits = "All Mass flows are\t: kg/Hr";
				pressureUnits = "All Pressures are\t: mmWC  ";
				temparatureUnits = "All Temperatures are\t: Deg C ";
			}
			else if (input.Units.Equals(b.f.읖()))
			{
				massUnits = "All Mass flows are\t: lb/Hr ";
				pressureUnits = "All Pressures are\t: psig ";
				temparatureUnits = "All Temperatures are\t: Deg F ";
			}
			else
			{
				massUnits = "All Mass flows are\t: kg/Sec ";
				pressureUnits = "All Pressures are\t: bar ";
				temparatureUnits = "All Temperatures are\t: Deg C ";
			}
		}

		/// <summary>
		/// Writes only when reportType is HTML. It shows the same md values as
		/// MechanicalDesignPrintHtml, but labels the Tep fields as the bottom header and the Tip
		/// fields as the top header.
		/// </summary>
		void MechanicalDesignPrint()
		{
			if (reportType.ToUpper() == "HTML")
			{
				sw_output.WriteLine("Mechanical Design");
				sw_output.WriteLine("------------------");
				sw_output.WriteLine(String.Format("Boiler Code                -    <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.BlrCodeName));
				sw_output.WriteLine(" ");
				sw_output.WriteLine("Shell Details\r\n-------------");
				sw_output.WriteLine(String.Format("Shell Inner Radius         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellIR));
				sw_output.WriteLine(String.Format("Shell Thickness            =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellThickness));
				sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellCorrosionAllowance));
				sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellPermissibleStress));
				sw_output.WriteLine(String.Format("Shell Ligament             =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellLigament));
				sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.ShellMaxWP));
				sw_output.WriteLine(" ");
				sw_output.WriteLine("Bottom Header Details\r\n---------------------");
				sw_output.WriteLine(String.Format("Bottom Header OD           =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepOD));
				sw_output.WriteLine(String.Format("Header Thickness           =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepThickness));
				sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepCorrosionAllowance));
				sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepPermissibleStress));
				sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TepMaxWP));
				sw_output.WriteLine(" ");
				sw_output.WriteLine("Top Header Details\r\n------------------");
				// This label reads "OD", and the value shown is md.TipOR, the same field
				// MechanicalDesignPrintHtml labels "TIP OR".
				sw_output.WriteLine(String.Format("Top Header OD              =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipOR));
				sw_output.WriteLine(String.Format("Header Thickness           =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipThickness));
				sw_output.WriteLine(String.Format("Corrosion Allowance        =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipCorrosionAllowance));
				sw_output.WriteLine(String.Format("Permissible Stress         =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipPermissibleStress));
				sw_output.WriteLine(String.Format("MaxWP                      =  <input NAME=\"\" SIZE=12 VALUE=\"{0}\">", md.TipMaxWP));
			}
		}
	}
}
