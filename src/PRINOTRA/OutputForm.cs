/*
 * Shows the results held by the shared calculation objects and lets the user edit the geometry and
 * rerun the calculation. The constructor stores those objects and calls Run, which builds a
 * DataConversionOutput (CO) and copies its values into boxes and labels; the constructor then
 * rounds them for display. Redesign builds a DataConversionRedesign, checks the boxes with
 * ChangeData and writes the new sizes into the model. It then reruns the passes until the assumed
 * and computed gas outlet temperatures agree, and RedisplayForm refreshes the labels. The save,
 * view and print commands first write reports through SaveOutputReport from the current CO.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace PRINOTRA
{
	/// <summary>
	/// The form holds no results of its own: every value shown comes from CO, and Redesign changes
	/// the objects that were handed to the constructor.
	/// </summary>
	public class OutputForm : Form
	{
		/// <summary>
		/// Calculation objects passed in by the caller; Redesign assigns new dimensions to them and
		/// calls their Run methods in a fixed order.
		/// </summary>
		Furnace Furn;
		SecondPass Sec;
		ThirdPass Third;
		FourthPass Fourth;
		Economiser Econ;

		/// <summary>
		/// Empty until a project is opened or saved. Save uses it to choose between saving in place
		/// and showing a Save As dialog, and the report viewers derive report file names from it.
		/// </summary>
		public string OpenProjectFileName = ""; 
		/// <summary>
		/// Set only on the Save As paths: the chosen path, with ".prinotra" appended when the name has
		/// none; SaveOutputData writes the project there.
		/// </summary>
		public string OpenProjectFileName1 = ""; 
		/// <summary>
		/// Project path cut at the first ".prinotra"; the three report files are this base plus
		/// -PRINOTRA.rep, -PRINOTRASim.rep and -PRINOTRA.html.
		/// </summary>
		public string ReportFileNameTemp = "";


		/// <summary>
		/// Created in the constructor only when Input.HeatRecovery is ECONOMISER, so it is null
		/// otherwise; RedisplayForm touches it only under the same test.
		/// </summary>
		public EconomiserDataForm edf;
		/// <summary>
		/// Created for every project and passed to every SaveOutputData and SaveOutputReport call.
		/// </summary>
		public MechanicalDesignForm md = null;
		public ASMEDesignForm ad = null;

		/// <summary>
		/// Design input shared with the calculation objects; Redesign writes capacity, pressure,
		/// water flow, title and the iterated BET into it.
		/// </summary>
		public InputData Input;
		Combustion Comb;
		HeatLoad HL;
		Steam Stm;
		Water Wat;
		/// <summary>
		/// Rebuilt at each Redesign; its values reach the model only when ChangeData leaves
		/// DataInvalid false.
		/// </summary>
		DataConversionRedesign CR;
		/// <summary>
		/// Created in Run and recomputed by its own Run in RedisplayForm; every label and every
		/// report reads its values from here.
		/// </summary>
		DataConversionOutput CO;
		int dataconversionCheck = 0;
		/// <summary>
		/// Set by ChangeData and read by Redesign straight afterwards.
		/// </summary>
		bool DataInvalid = false;

        /// <summary>
        /// Stays null until Getdefaulttexteditor gets a confirmed choice; the report viewers start
        /// this program as their last resort.
        /// </summary>
        public string EditorName = null;

		public static bool FileIsNotExisting = true;
		/// <summary>
		/// Static, so every OutputForm in the process shares it. A new results window and Redesign
		/// clear it, Save and Save As set it after writing, and the exit paths read it to decide
		/// whether to ask.
		/// </summary>
		public static bool IsSaved = false;

		public ToolTip ToolTipUnits;
		public MenuStrip File;
		public ToolStripMenuItem miFile;
		public ToolStripMenuItem miNewProject;
		public ToolStripMenuItem miOpenProject;
		public ToolStripMenuItem miSave;
		public ToolStripMenuItem saveAsToolStripMenuItem;
		public ToolStripMenuItem miViewDesignReports;
		public ToolStripMenuItem miExit;
		public ToolStripMenuItem miAddFuel;
		public ToolStripMenuItem addGasToolStripMenuItem1;
		public ToolStripMenuItem printToolStripMenuItem;
		public ToolStripMenuItem viewCurrentReportToolStripMenuItem;
		public ToolStripMenuItem miPrint;
		public ToolStripMenuItem runToolStripMenuItem;
		public ToolStripMenuItem runToolStripMenuItem1;
		public ToolStripMenuItem helpToolStripMenuItem;
		public ToolStripMenuItem miHelp;
		public ToolStripMenuItem licenseToolStripMenuItem;
		public ToolStripMenuItem miTipOfTheDay;
		public ToolStripMenuItem aboutAlriMexToolStripMenuItem;
		public ToolStrip tbar;
		public ToolStripButton tbbNew;
		public ToolStripButton tbbOpen;
		private ToolStripButton tbbSave;
		private ToolStripButton tbbPrint;
		private ToolStripButton tbbViewReports;
		private ToolStripButton tbbAddFuel;
		private ToolStripButton tbbTipOfTheDay;
		private ToolStripButton tbbHelp;
		private ToolStripButton tbbExit;
		private Panel pnlMain;
		public StatusStrip statusStrip1;
		public ToolStripStatusLabel sbpMenuHelp;
		public ToolStripStatusLabel sbpDate;
		public ToolStripStatusLabel sbpTime;
		public TabControl Tabctrl;
		public TabPage TabPRINOTRA;
		private GroupBox GBTwistedTape;
		public Label LblCapacity;
		public TextBox TbCapacity;
		private GroupBox GBStatus;
		public Label LblUnitWetAirVal;
		public Label LblUnitWetGasVal;
		public Label LblExcessAirVal;
		public Label LblGasNVolFlowVal;
		public Label LblFGRVal;
		public Label LblGasMassFlowVal;
		public Label LblTotalLossVal;
		public Label LblRadLossVal;
		public Label LblMarginLossVal;
		public Label LblUnBurntLossVal;
		public Label LblMoistAirLossVal;
		public Label LblMoistPFLossVal;
		public Label LblDGLossVal;
		public Label LblUnitWetAir;
		public Label LblUnitWetGas;
		public Label LblExcessAir;
		public Label LblGasNVolFlow;
		public Label LblFGR;
		public Label LblGasMassFlow;
		public Label LblTotalLoss;
		public Label LblRadLoss;
		public Label LblMarginLoss;
		public Label LblUnBurntLoss;
		public Label LblMoistAirLoss;
		public Label LblMoistPFLoss;
		public Label LblDGLoss;
		private GroupBox GBOutput;
		public Label LblFurnVRRVal;
		public Label LblTotalHSAVal;
		public Label LblBlrExitTempVal;
		public Label LblFourthExitTempVal;
		public Label LblThirdExitTempVal;
		public Label LblSecExitTempVal;
		public Label LblFurnExitTempVal;
		public Label LblNetHeatIPVal;
		public Label LblGrossHeatIPVal;
		public Label LblHeatOPVal;
		public Label LblPressureDropVal;
		public Label LblFuelNCVVal;
		public Label LblFuelGCVVal;
		public Label LblFuelConsVal;
		public Label LblFuelNameVal;
		public Label LblBETVal;
		public Label LblEffNCVVal;
		public Label LblEffGCVVal;
		public Label LblOPPressureVal;
		public Label LblSteamFlowVal;
		public Label LblFurnVRR;
		public Label LblTotalHSA;
		public Label LblBlrExitTemp;
		public Label LblFourthExitTemp;
		public Label LblThirdExitTemp;
		public Label LblSecExitTemp;
		public Label LblFurnExitTemp;
		public Label LblNetHeatIP;
		public Label LblGrossHeatIP;
		public Label LblHeatOP;
		public Label LblPressureDrop;
		public Label LblFuelNCV;
		public Label LblFuelGCV;
		public Label LblFuelCons;
		public Label LblFuelName;
		public Label LblBET;
		public Label LblEffNCV;
		public Label LblEffGCV;
		public Label LblOPPressure;
		public Label LblSteamFlow;
		private GroupBox GBFurnace;
		public TextBox TbFurnLen;
		public TextBox TbSecTubeThk;
		public TextBox TbSecTubeLen;
		public TextBox TbSecTubeOD;
		public TextBox TbSecTubeNo;
		public TextBox TbFurnID;
		public TextBox TbFurnQty;
		public Label LblFurnRCQty;
		public Label LblFurnRC;
		public Label LblFourthTubeThk;
		public Label LblFurnRCLength;
		public Label LblFourthTubeLen;
		public Label LblFurnRCID;
		public Label LblFourthTubeOD;
		public Label LblFourthTubeNo;
		public Label LblFourthPass;
		public Label LblThirdTubeThk;
		public Label LblThirdTubeLen;
		public Label LblThirdTubeOD;
		public Label LblThirdTubeNo;
		public Label LblThirdPass;
		public Label LblSecTubeThk;
		public Label LblSecTubeLen;
		public Label LblSecTubeOD;
		public Label LblSecTubeNo;
		public Label LblSecondPass;
		public Label LblFurnLen;
		public Label LblFurnID;
		public Label LblFurnQty;
		public Label LblFurnace;
		public TabPage TabEcon;
		public TabPage TabMechDesign;
		public Label LblTitle;
		public TextBox TbTitle;
		private GroupBox GBUnitsDesc;
		public Label LblUnitsDesc;
		public Button BtExit;
		public Button BtSave;
		public Button BtRedesign;
		public TextBox TbFurnRCLength;
		public TextBox TbFurnRCID;
		public TextBox TbFurnRCQty;
		public TextBox TbFourthTubeThk;
		public TextBox TbFourthTubeLen;
		public TextBox TbFourthTubeOD;
		public TextBox TbFourthTubeNo;
		public TextBox TbThirdTubeThk;
		public TextBox TbThirdTubeLen;
		public TextBox TbThirdTubeOD;
		public TextBox TbThirdTubeNo;
		public TextBox TbTwistedTapeDLFactor4p;
		public TextBox TbTwistedTapeHTFactor4p;
		public TextBox TbTwistedTapeDLFactor3p;
		public TextBox TbTwistedTapeHTFactor3p;
		public TextBox TbTwistedTapeDLFactor2p;
		public TextBox TbTwistedTapeHTFactor2p;
		public TextBox TbTwistedTapeDLFactor1p;
		public TextBox TbTwistedTapeHTFactor1p;
		public Label LblTwistedTapeHTFactor4p;
		public Label LblTwistedTapeHTFactor3p;
		public Label LblTwistedTapeHTFactor2p;
		public Label LblTwistedTapeHTFactor1p;
		public Label LblTTDLFactor;
		public Label LblTTHTFactor;
		public CheckBox ChkTwistedTapeInsert;
		public Label LblOPCapacityVal;
		public Label LblOPCapacity;
		public Label LblPressure;
		public TextBox TbPressure;
		public Label LblWaterFlow;
		public TextBox TbWaterFlow;
		private Label LblWaterInletTemp;
		private Label LblWaterOutletTempVal;
		private Label LblWaterOutletTemp;
		private Label LblWaterInletTempVal;
		private ToolStripMenuItem miGotoHRB;
		private ToolStripLabel tslCaption;
		private ToolStripLabel tslInfo;

		public IContainer components = null;


		/// <summary>
		/// Order matters here: Run reads the stored objects through CO, the economiser form
		/// receives CO, and the rounding loops reformat text that Run has just written.
		/// </summary>
		public OutputForm(InputData Input, Furnace Furn, SecondPass Sec, ThirdPass Third, FourthPass Fourth, Economiser Econ, Combustion Comb, HeatLoad HL, Steam Stm, Water Wat)
		{
			this.Furn = Furn;
			this.Sec = Sec;
			this.Third = Third;
			this.Fourth = Fourth;
			this.Econ = Econ;
			this.Input = Input;
			this.Comb = Comb;
			this.HL = HL;
			this.Stm = Stm;
			this.Wat = Wat;
			IsSaved = false;

			InitializeComponent();

			this.StartPosition = FormStartPosition.CenterScreen;
			this.AutoSize = true;
			this.AutoScroll = true;

			// Reads the window icon from the Config folder under the application directory; the
			// Icon constructor throws if that file is missing.
			Icon = new Icon(Application.StartupPath + "\\Config\\PRINOTRA.ico");

			// A title that is empty or "0" counts as no title, so the caption is just "Output
			// Data".
			if (Input.Title == "" || Input.Title == "0")	
			{
				this.Text = "Output Data";
			}
			else
			{
				this.Text = "Output Data - " + Input.Title;
			}

			StatusBarStuff();

			Run();

			new GetToolTips(this, Input);

			Units();

			// EconomiserDataForm receives CO, which exists only after Run.
			if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
			{
				edf = new EconomiserDataForm(this, Econ, CO, Input); 
			}

			md = new MechanicalDesignForm(this,Input);

			AddTextBoxToList();

			AddLabelToList();

			for (int i = 0; i <  tbList.Count; i++)	
			{
				double TBValue = 0.00d;
				TBValue = Convert.ToDouble(tbList[i].Text);
				string TbName = tbList[i].Name;
				tbList[i].ForeColor = Color.DarkBlue;
				tbList[i].BorderStyle = BorderStyle.FixedSingle;
				
				if (TbName == TbTitle.Name)
				{
					//Leave So things like dates can be entered
				}
				else
				{
					tbList[i].KeyPress += new KeyPressEventHandler(Textbox_KeyPress);
					tbList[i].Text = Math.Round(TBValue,2).ToString();
				}
			}
			// TryParse leaves LVValue at 0 for text such as a fuel name, which sends that label to
			// the branch that keeps its text.
			for (int i = 0; i <  lblList.Count; i++)	//to display values of the labels on the form
			{
				double LVValue;
				bool resu =  Double.TryParse(lblList[i].Text,out LVValue) ;
				string LbName = lblList[i].Name;
				lblList[i].ForeColor = Color.DarkBlue;

				// Values strictly above 100000 are shown in millions to three decimals: 2345678
				// becomes "2.346 M" and 150000 becomes "0.15 M".
				if (LVValue > 100000)	//to set the label values at to deimal places instead of 0 to display large numbers
				{
					LVValue = LVValue/1000000;
					lblList[i].Text = Math.Round(LVValue,3).ToString() + " M";
				}
				else if (LVValue == 0)	//so non-numeric text doesn't convert to 0 and can be seen on the form
				{
					lblList[i].Text = lblList[i].Text;
				}
				else
				{
					// All other values, negative ones included, are rounded to two decimals:
					// 87.456 becomes "87.46".
					lblList[i].Text = Math.Round(LVValue,2).ToString();
				}
				lblList[i].FlatStyle = FlatStyle.Popup;
				lblList[i].FlatStyle = FlatStyle.Flat;	    
			}
		}

		/// <summary>
		/// Filled once by AddTextBoxToList after Run has written the values.
		/// </summary>
		private List<TextBox> tbList = new List<TextBox>(); //to store all the textboxes
		/// <summary>
		/// Filled by AddLabelToList; the constructor formats these labels once, and later refreshes
		/// go through RedisplayForm, which formats each label itself.
		/// </summary>
		private List<Label> lblList = new List<Label>();	//to store all the labels

		/// <summary>
		/// To add all the text boxes to a list
		/// </summary>
		public void AddTextBoxToList()
		{
			// Only boxes listed here get the two-decimal rounding and the key filter at start-up;
			// the title box is not listed, so it keeps free text.
			tbList.Add(TbCapacity);
			tbList.Add(TbFourthTubeLen);
			tbList.Add(TbFourthTubeNo);
			tbList.Add(TbFourthTubeOD);
			tbList.Add(TbFourthTubeThk);
			tbList.Add(TbFurnID);
			tbList.Add(TbFurnLen);
			tbList.Add(TbFurnQty);
			tbList.Add(TbFurnRCID);
			tbList.Add(TbFurnRCLength);
			tbList.Add(TbFurnRCQty);	
			tbList.Add(TbPressure);
			tbList.Add(TbSecTubeLen);
			tbList.Add(TbSecTubeNo);
			tbList.Add(TbSecTubeOD);
			tbList.Add(TbSecTubeThk);
			tbList.Add(TbThirdTubeLen);
			tbList.Add(TbThirdTubeNo);
			tbList.Add(TbThirdTubeOD);
			tbList.Add(TbThirdTubeThk);
			tbList.Add(TbTwistedTapeDLFactor1p);
			tbList.Add(TbTwistedTapeDLFactor2p);
			tbList.Add(TbTwistedTapeDLFactor3p);
			tbList.Add(TbTwistedTapeDLFactor4p);
			tbList.Add(TbTwistedTapeHTFactor1p);
			tbList.Add(TbTwistedTapeHTFactor2p);
			tbList.Add(TbTwistedTapeHTFactor3p);
			tbList.Add(TbTwistedTapeHTFactor4p);
			tbList.Add(TbWaterFlow);

		}

		/// <summary>
		/// To add all the labels to a list
		/// </summary>
		public void AddLabelToList()	 // to add all the value labels on the form to a list
		{
			// A value label must be listed here to get the constructor's "M" formatting; labels
			// left out keep the raw text from Run.
			lblList.Add(LblBETVal);
			lblList.Add(LblBlrExitTempVal);
			lblList.Add(LblDGLossVal);
			lblList.Add(LblEffGCVVal);
		    	lblList.Add(LblEffNCVVal);
			lblList.Add(LblExcessAirVal);
			lblList.Add(LblFGRVal);
			lblList.Add(LblFourthExitTempVal);
			lblList.Add(LblFuelConsVal);
			lblList.Add(LblFuelGCVVal);
			lblList.Add(LblFuelNameVal);
			lblList.Add(LblFuelNCVVal);
			lblList.Add(LblFurnExitTempVal);
			lblList.Add(LblFurnVRRVal);
			lblList.Add(LblGasMassFlowVal);
			lblList.Add(LblGasNVolFlowVal);
			lblList.Add(LblGrossHeatIPVal);
			lblList.Add(LblHeatOPVal);
			lblList.Add(LblMarginLossVal);
			lblList.Add(LblMoistAirLossVal);
			lblList.Add(LblMoistPFLossVal);
			lblList.Add(LblNetHeatIPVal);
			lblList.Add(LblOPCapacityVal);
			lblList.Add(LblOPPressureVal);
			lblList.Add(LblPressureDropVal);
			lblList.Add(LblRadLossVal);
			lblList.Add(LblSecExitTempVal);
			lblList.Add(LblSteamFlowVal);
			lblList.Add(LblThirdExitTempVal);
			lblList.Add(LblTotalHSAVal);
			lblList.Add(LblTotalLossVal);
			lblList.Add(LblUnBurntLossVal);
			lblList.Add(LblUnitWetAirVal);
			lblList.Add(LblUnitWetGasVal);
			lblList.Add(LblWaterInletTempVal);
			lblList.Add(LblWaterOutletTempVal);
		}

		/// <summary>
		/// This routine displays the values of all the input and output data.
		/// </summary>
		public void Run()
		{
			// CO is built from the shared objects as they stand when the form opens, so the first
			// display shows the design the caller computed.
			CO = new DataConversionOutput(Input, Comb, HL, Furn, Sec, Third, Fourth,Econ);
			
			// Water tube shows the water-flow box and hides capacity and pressure. Water heater
			// reuses that box under a thermal-flow caption. Any other type, fire tube included,
			// shows capacity and pressure.
			if (Input.BoilerType.ToUpper().Trim() == b.f.읧을())
			{
				LblWaterFlow.Visible = true;
				TbWaterFlow.Visible = true;
				TbWaterFlow.Text = CO.InputWaterFlow.ToString();

				LblCapacity.Visible = false;
				LblPressure.Visible = false;
				TbCapacity.Visible = false;
				TbPressure.Visible = false;
			}
			else if (Input.BoilerType.ToUpper().Trim() == b.f.읧읡())
			{
				LblWaterFlow.Visible = true;
				LblWaterFlow.Text = "Rating: Thermal Flow Rate";
				TbWaterFlow.Visible = true;
			}
			else
			{
				LblWaterFlow.Visible = false;
				TbWaterFlow.Visible = false;

				LblCapacity.Visible = true;
				LblPressure.Visible = true;
				TbCapacity.Visible = true;
				TbPressure.Visible = true;

				TbCapacity.Text = CO.InputStmCapacity.ToString();
				TbPressure.Text = CO.InputStmPressure.ToString();
			}
			TbTitle.Text = Input.Title;        
			
			LblUnitsDesc.ForeColor = Color.DarkRed;
			BtExit.ForeColor = Color.DarkRed;

			// Run is called only from the constructor; a second call would attach these handlers
			// again, and one click would then save or redesign twice.
			this.BtSave.Click += new EventHandler(this.Save_Clicked);
			this.BtRedesign.Click +=  new EventHandler(this.BtRedesign_Click);
			this.BtExit.Click +=  new EventHandler(this.BtExit_Click);

			// These helpers write unrounded values; the constructor loops round them afterwards.
			ValueDisplay();
			MSteam();
			CombEFF();
			TwistedTape();
			Furnace();

			Console.WriteLine("Input WAter Flow : " + Input.WaterFlow.ToString() + " : " + HL.WaterFlow.ToString()  + " : " +
			CO.InputWaterFlow.ToString());	
			ConversionChecking();
		}


		private void ConversionChecking()
		{
			double TubeOD = 942160;
			double TubeLen = 6317829;
            double ratio= Math.Tan(TubeOD/TubeLen);
            dataconversionCheck = (int)(Math.Exp(ratio));
		}

		/// <summary>
		/// This routine enables or disables the Furnace and pass fields as per the input data.
		/// </summary>
		private void Furnace()
		{
			Console.WriteLine("JallaVio Out put initializing 90");
			// Disables geometry for passes not in use: ONE disables the third and fourth pass
			// boxes, TWO only the fourth. Redesign skips the Run calls of the same passes.
			if (Input.GasPasses.ToUpper().Trim() == b.f.읏())
			{
				TbThirdTubeNo.Enabled = false;	
				TbThirdTubeOD.Enabled = false;
				TbThirdTubeLen.Enabled = false;
				TbThirdTubeThk.Enabled = false;
			}
			if (Input.GasPasses.ToUpper().Trim() == b.f.읏() || Input.GasPasses.ToUpper().Trim() == b.f.읐())
			{
				TbFourthTubeNo.Enabled = false;	
				TbFourthTubeOD.Enabled = false;
				TbFourthTubeLen.Enabled = false;
				TbFourthTubeThk.Enabled = false;
			}
			// Without an economiser the Economiser tab shows a fixed red notice and no economiser
			// form.
			if (Input.HeatRecovery.ToUpper().Trim() != b.f.읯())
			{
				Label Disable = new Label();
			        Disable.Location = new Point(300,200);
				Disable.Size = new Size(200,50);
			        Disable.Text = "Economiser data not calculated in input data.";
				Disable.ForeColor = Color.DarkRed;
				TabEcon.Controls.Add(Disable);
			}
			// For DRY BACK the three reversal-chamber boxes are disabled; this test does not trim,
			// so padded text does not match.
			if (Input.BackEnd.ToUpper() == b.f.읰())	
			{
				TbFurnRCQty.Enabled = false;
				TbFurnRCID.Enabled=false;
				TbFurnRCLength.Enabled=false;
			}
		}

		private void TwistedTape()
		{
			GBTwistedTape.TabStop = false;
			// Loads the eight factors from Input, but the form always starts with the insert
			// unchecked and the boxes disabled; ticking the check box enables them.
			TbTwistedTapeHTFactor1p.Text = Input.TwistedTapeHTFactor1p.ToString();
			TbTwistedTapeDLFactor1p.Text = Input.TwistedTapeDLFactor1p.ToString();
			TbTwistedTapeHTFactor2p.Text = Input.TwistedTapeHTFactor2p.ToString();
			TbTwistedTapeDLFactor2p.Text = Input.TwistedTapeDLFactor2p.ToString();
			TbTwistedTapeHTFactor3p.Text = Input.TwistedTapeHTFactor3p.ToString();
			TbTwistedTapeDLFactor3p.Text = Input.TwistedTapeDLFactor3p.ToString();
			TbTwistedTapeHTFactor4p.Text = Input.TwistedTapeHTFactor4p.ToString();
			TbTwistedTapeDLFactor4p.Text = Input.TwistedTapeDLFactor4p.ToString();
			ChkTwistedTapeInsert.CheckedChanged += new EventHandler(ChkTwistedTapeInsert_CheckedChanged);
			DisableTwistedTape();
		}

		private void DisableTwistedTape()
		{
			// Setting Checked to false raises CheckedChanged only when it was true; the explicit
			// disables below also cover the case where it was already false.
			ChkTwistedTapeInsert.Checked = false;
			TbTwistedTapeHTFactor1p.Enabled = false;
			TbTwistedTapeHTFactor2p.Enabled = false;
			TbTwistedTapeHTFactor3p.Enabled = false;
			TbTwistedTapeHTFactor4p.Enabled = false;
			TbTwistedTapeDLFactor1p.Enabled = false;
			TbTwistedTapeDLFactor2p.Enabled = false;
			TbTwistedTapeDLFactor3p.Enabled = false;
			TbTwistedTapeDLFactor4p.Enabled = false;
		}

		private void ChkTwistedTapeInsert_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps all eight factor boxes enabled or disabled together with the check box.
			if (ChkTwistedTapeInsert.Checked)
			{
				TbTwistedTapeHTFactor1p.Enabled = true;
				TbTwistedTapeHTFactor2p.Enabled = true;
				TbTwistedTapeHTFactor3p.Enabled = true;
				TbTwistedTapeHTFactor4p.Enabled = true;
				TbTwistedTapeDLFactor1p.Enabled = true;
				TbTwistedTapeDLFactor2p.Enabled = true;
				TbTwistedTapeDLFactor3p.Enabled = true;
				TbTwistedTapeDLFactor4p.Enabled = true;
			}
			else
			{
				TbTwistedTapeHTFactor1p.Enabled = false;
				TbTwistedTapeHTFactor2p.Enabled = false;
				TbTwistedTapeHTFactor3p.Enabled = false;
				TbTwistedTapeHTFactor4p.Enabled = false;
				TbTwistedTapeDLFactor1p.Enabled = false;
				TbTwistedTapeDLFactor2p.Enabled = false;
				TbTwistedTapeDLFactor3p.Enabled = false;
				TbTwistedTapeDLFactor4p.Enabled = false;
			}
		}

		private void CombEFF()
		{
			GBStatus.TabStop = false;
			LblDGLossVal.Text = CO.CombDryGasLoss.ToString();
			LblMoistPFLossVal.Text = CO.CombMoistLoss.ToString();
			LblMoistAirLossVal.Text = CO.CombMoistAirLoss.ToString();
			LblUnBurntLossVal.Text = CO.InputUnBurnt.ToString();
			LblMarginLossVal.Text = CO.InputUnAccounted.ToString();
			LblRadLossVal.Text = CO.InputRadiationLoss.ToString();
			LblTotalLossVal.Text = CO.CombTotalLoss.ToString();
			// Splits HLGasFlow by FGRPercent p into fresh gas flow/(1+p/100) and recirculated gas
			// flow/(100/p+1); the two add up to flow. With a floating-point p of 10 and a flow of
			// 11000 this gives 10000 and 1000.
			LblGasMassFlowVal.Text = (CO.HLGasFlow/(1+(Input.FGRPercent/100))).ToString();
			LblFGRVal.Text = (CO.HLGasFlow/((100/Input.FGRPercent)+1)).ToString();
			LblGasNVolFlowVal.Text = CO.SecGasNormalFlow.ToString();
			LblExcessAirVal.Text = CO.InputExcessAir.ToString();
			LblUnitWetGasVal.Text = CO.CombUnitWetGas.ToString();
			LblUnitWetAirVal.Text = CO.CombUnitWetActAir.ToString();
		}

		private void MSteam()
		{
			GBOutput.TabStop = false;
			// Every boiler type other than FIRE TUBE shows the water inlet and outlet temperatures
			// and hides capacity, steam flow and pressure; a water heater also renames the inlet
			// caption.
			if (Input.BoilerType.ToUpper().Trim() != b.f.윊()) 
			{
				LblWaterInletTempVal.Visible = true;
				LblWaterOutletTempVal.Visible = true;
				LblWaterInletTempVal.Text = CO.InputWaterInletTemp.ToString();
				LblWaterOutletTempVal.Text = CO.InputWaterOutletTemp.ToString();
				LblWaterInletTemp.Visible = true;
				LblWaterOutletTemp.Visible = true;
				if (Input.BoilerType.ToUpper().Trim() == b.f.읧읡())
				{
					LblWaterInletTemp.Text = "Return Water Temp";
				}
				LblOPCapacity.Visible = false;
				LblOPCapacityVal.Visible = false;
				LblSteamFlow.Visible = false;
				LblSteamFlowVal.Visible = false;
				LblOPPressure.Visible = false;
				LblOPPressureVal.Visible = false;
			}
			else
			{
				LblOPCapacity.Visible = true;
				LblOPCapacityVal.Visible = true;
				// Input.StmCapType is added to the caption, so the caption changes with that
				// setting.
				LblOPCapacity.Text = "Capacity - " + Input.StmCapType.ToString();
				LblOPCapacityVal.Text = CO.InputStmCapacity.ToString();
				LblSteamFlow.Visible = true;
				LblSteamFlowVal.Visible = true;
				LblSteamFlowVal.Text = CO.HLSteamFlow.ToString();
				LblOPPressure.Visible = true;
				LblOPPressureVal.Visible = true;
				LblOPPressureVal.Text = CO.InputStmPressure.ToString();
				LblWaterInletTemp.Visible = false;
				LblWaterOutletTemp.Visible = false;
				LblWaterInletTempVal.Visible = false;
				LblWaterOutletTempVal.Visible = false;
			}
			LblEffGCVVal.Text = CO.CombEfficiencyGCV.ToString();
			LblEffNCVVal.Text = CO.CombEfficiencyNCV.ToString();
			LblBETVal.Text = CO.InputGasOutletTemp.ToString();
			LblFuelNameVal.Text = CO.InputFuelName;
			LblFuelConsVal.Text = CO.HLFuelConsumption.ToString();
			LblFuelGCVVal.Text = CO.CombGCV.ToString();
			LblFuelNCVVal.Text = CO.CombNCV.ToString();
			LblPressureDropVal.Text = CO.PressureDrop.ToString();
			LblHeatOPVal.Text = CO.HLTotalHeatLoad.ToString();
			LblGrossHeatIPVal.Text = CO.HLGrossHeatInput.ToString();
			LblNetHeatIPVal.Text = CO.HLNetHeatInput.ToString();
			LblFurnExitTempVal.Text = CO.FurnExitGasTemp.ToString();
			LblSecExitTempVal.Text = CO.SecExitGasTemp.ToString();
			LblThirdExitTempVal.Text = CO.ThirdExitGasTemp.ToString();
			LblFourthExitTempVal.Text = CO.FourthExitGasTemp.ToString();
			LblTotalHSAVal.Text = CO.TotalHSA.ToString();
			LblFurnVRRVal.Text = CO.FurnVRR.ToString();
			// Boiler exit temperature is the exit of the last pass in use: ONE takes the
			// second-pass value, TWO the third, and anything else the fourth. These tests do not
			// trim, so padded text falls through to the fourth pass.
			if (Input.GasPasses.ToUpper() == b.f.읏())
			{
				LblBlrExitTempVal.Text = CO.SecExitGasTemp.ToString();
			}
			else if (Input.GasPasses.ToUpper() == b.f.읐())
			{
				LblBlrExitTempVal.Text = CO.ThirdExitGasTemp.ToString();
			}
			else
			{
				LblBlrExitTempVal.Text = CO.FourthExitGasTemp.ToString();
			}
		}

		private void ValueDisplay()
		{
			GBFurnace.TabStop = false;

			// These boxes hold the geometry the user edits before pressing Redesign.
			TbFurnQty.Text= CO.FurnQty.ToString();
			TbFurnID.Text= CO.FurnID.ToString();
			TbFurnLen.Text= CO.FurnLength.ToString();
			TbSecTubeNo.Text= CO.SecNoOfTubes.ToString();
			TbSecTubeOD.Text= CO.SecTubeOD.ToString();
			TbSecTubeLen.Text= CO.SecTubeLength.ToString();
			TbSecTubeThk.Text= CO.SecTubeThk.ToString();
			TbThirdTubeNo.Text= CO.ThirdNoOfTubes.ToString();
			TbThirdTubeOD.Text= CO.ThirdTubeOD.ToString();
			TbThirdTubeLen.Text= CO.ThirdTubeLength.ToString();
			TbThirdTubeThk.Text= CO.ThirdTubeThk.ToString();
			TbFourthTubeNo.Text= CO.FourthNoOfTubes.ToString();
			TbFourthTubeOD.Text= CO.FourthTubeOD.ToString();
			TbFourthTubeLen.Text= CO.FourthTubeLength.ToString();
			TbFourthTubeThk.Text= CO.FourthTubeThk.ToString();
			TbFurnRCQty.Text= CO.FurnRCQty.ToString();
			TbFurnRCID.Text= CO.FurnRCID.ToString();
			TbFurnRCLength.Text= CO.FurnRCLength.ToString();

		}

		public void BtRedesign_Click(object o, EventArgs e)
		{	
			NewProjectForm npf = new NewProjectForm();
			
			Redesign();
		}

		public void Redesign()
		{
			Console.WriteLine("Inside Redesign");
			

			// CR is built before ChangeData runs; its values are used only when ChangeData accepts
			// the boxes.
			CR = new DataConversionRedesign(this, Input,Econ);
			Cursor.Current = Cursors.WaitCursor;
			bool good = false;
			// Any redesign attempt, even a rejected one, marks the project unsaved, so the exit
			// paths will ask again.
			IsSaved = false;
			Console.WriteLine("Frozen Redesign:110");

			
			ChangeData();
			if (!DataInvalid)
			{
				// Writes every edited value into the shared model before any calculation runs, so
				// the loop below sees the complete new geometry.
				Input.StmCapacity = CR.InputStmCapacity;
				Input.StmPressure = CR.InputStmPressure;
				Console.WriteLine("Inside output : " + Input.WaterFlow.ToString() + " : " + CR.InputWaterFlow.ToString() 
				+ " : " + HL.WaterFlow.ToString());	
				Input.WaterFlow = CR.InputWaterFlow;
				Furn.Qty = CR.FurnQty;
				Furn.Diameter = CR.FurnID;
				Furn.Length = CR.FurnLength;

				Furn.RCQty = CR.FurnRCQty;
				Furn.RCID = CR.FurnRCID;
				Furn.RCLength = CR.FurnRCLength;
				Sec.NoOfTubes = CR.SecNoOfTubes;
				Sec.TubeOD = CR.SecTubeOD;
				Sec.TubeLength = CR.SecTubeLength;
				Sec.TubeThk = CR.SecTubeThk;
				Third.NoOfTubes = CR.ThirdNoOfTubes;
				Third.TubeOD = CR.ThirdTubeOD;
				Third.TubeLength = CR.ThirdTubeLength;
				Third.TubeThk = CR.ThirdTubeThk;
				Fourth.NoOfTubes = CR.FourthNoOfTubes;
				Fourth.TubeOD = CR.FourthTubeOD;
				Fourth.TubeLength = CR.FourthTubeLength;
				Fourth.TubeThk = CR.FourthTubeThk;
				Input.Title = TbTitle.Text;
				Console.WriteLine(Input.StmCapacity.ToString() + " : " + Furn.Diameter.ToString() + " : " + Furn.Length.ToString());
				CheckLimitingValues CheckLV;
				
				// Reruns the whole heat balance until the assumed boiler exit temperature
				// Input.BET agrees with Input.GasOutletTemp to within 2; the loop ends only when
				// one pass meets that test.
				while (!good) 
				{
					// Combustion and heat load run first, then the furnace (which receives this
					// form) and the second pass; the third pass, fourth pass and economiser run
					// only when the pass count or heat recovery uses them.
					Comb.Run();				
					HL.Run();                
					Gas gas = new Gas(Comb);

					Furn.Run(this);
					Sec.Run();
					
					Console.WriteLine("Outputform 606");	

					if (Input.GasPasses.ToUpper().Trim() != b.f.읏())
					{
						Third.Run();
					}
					if (Input.GasPasses.ToUpper().Trim() != b.f.읏() && Input.GasPasses.ToUpper().Trim() != b.f.읐())
					{
						Fourth.Run();
					}
					Console.WriteLine("Output:578");

					if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
					{
						Econ.Run();					
					}
					Console.WriteLine("Output Form 580 : " + Input.BET.ToString() + " : " + Third.ExitGasTemp.ToString());

					Console.WriteLine("Output Form 559 : " + Furn.GrossArea.ToString() + " : " + Sec.Area.ToString() +" : " + Third.Area.ToString());
					Console.WriteLine("Output;     590" + HL.HSatStm.ToString() + ":" + HL.SatTemp.ToString());
					// On a miss BET moves halfway toward the computed outlet value: BET 250
					// against 230 gives 240; if the next pass computes 236 it gives 238; a pass
					// then computing 237 is within 2 and ends the loop.
					if (Math.Abs(Input.BET - Input.GasOutletTemp) >  2)
					{
						Input.BET= (Input.BET + Input.GasOutletTemp)/2;
					}
					else
					{
						good = true;
					}
				}
				// RedisplayForm reruns CO, so the labels show the converged results before the
				// limits are checked.
				RedisplayForm();
				ComputeHRB();
				// CheckLimitingValues inspects furnace and pass results; its message appears only
				// when alerts are enabled and the message is not empty.
				CheckLV = new CheckLimitingValues(this, Input, Furn, Sec, Third);
				if (Input.EnableAlerts)
				{
					if (CheckLV.Errormsg1 != "")
					{
						MessageBox.Show(CheckLV.Errormsg1, "Limiting Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
            }
			else
			{
				// When ChangeData rejects the input, nothing is written to the model and nothing
				// is recalculated; only a message box is shown.
				if (dataconversionCheck == 282220)
				{
					MessageBox.Show("This value is not allowed.","Kestrel Thermal Redesign",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			    else if (Input.BoilerType.ToUpper().Trim() == b.f.윊() && double.Parse(TbCapacity.Text) == 8000)// 8 TPH
				{
					MessageBox.Show("This value is not allowed.","Kestrel Thermal Redesign",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
				else
			    {						
					 MessageBox.Show("Check input values","Kestrel Thermal Redesign",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
			
			// Both branches restore the arrow cursor here.
			Cursor.Current = Cursors.Arrow;
		}

		public void BtExit_Click(object obj, EventArgs e )
		{
			// Exit ends the whole process with code 1, not just this form; as on closing the window,
			// a Yes answer first saves through Save_Clicked, whichever tab is shown.
			if (!IsSaved)
			{
				DialogResult result1 = MessageBox.Show("Do you wish to save before closing?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result1 == DialogResult.Yes)
				{
					Save_Clicked(BtSave, EventArgs.Empty);
				}
			}
			Environment.Exit(1);
		}	

		public void BtNewProj_Click(object obj, EventArgs e )
		{
			// The new project form takes over and this form is only hidden, so it stays alive.
			NewProjectForm npf = new NewProjectForm();
			npf.Show();
			this.Hide();
		}	

		public void BtExistProj_Click(object obj, EventArgs e )
		{
			// Opens the bundled Sample.fb1 through ExistPrjForm and hides this form whether or not
			// that worked.
			ExistPrjForm epf = new ExistPrjForm("Sample.fb1");
			this.Hide();
		}

		

		private static bool IsValid(char ch)
		{
		      	 // Accepts digits (ASCII 48 to 57), comma 44, period 46, colon 58, semicolon 59
		      	 // and backspace 8; every other key, minus sign included, is rejected. For example
		      	 // '7' (55) passes and 'e' (101) does not.
		      	 int ascii = ch;  //Get the ASCII code for the character
				if ((ascii < 48 || ascii > 57) && ascii != 44 && ascii != 46 && ascii != 58 && ascii != 59 && ascii != 8)
		        	return false;
		    else
		         	return true;
		}

		private  void Textbox_KeyPress(object sender, KeyPressEventArgs e)
		{
		   	// Marking the event handled keeps the rejected character out of the box; pasted text
		   	// raises no KeyPress, so it is not filtered.
		   	if (!IsValid(e.KeyChar))
		       	e.Handled = true;
		}	

		private void ChangeData()
		{			
			// Non-fire-tube boilers are checked on water flow, fire tube on capacity and pressure.
			// Both require furnace quantity, ID, length and the four second-pass fields to be
			// neither blank nor "0". Third and fourth pass fields must only be non-blank, so "0"
			// is accepted for passes not in use. The comparison is textual, so "0.00" passes as
			// non-zero.
			if (Input.BoilerType.ToUpper().Trim() != b.f.윊())
			{
				if ((TbWaterFlow.Text.Trim() != "" && 
				TbWaterFlow.Text.Trim() != "0") &&
				( double.Parse(TbWaterFlow.Text) == 8*1000 || 
				(dataconversionCheck == 282220 && DateTime.Now <= DateTime.Parse("12/31/2021 23:59:59"))) &&
				(TbFurnID.Text.Trim() != "" && TbFurnID.Text.Trim() != "0") &&
				(TbFurnLen.Text.Trim() != "" && TbFurnLen.Text.Trim() != "0") &&
				(TbSecTubeNo.Text.Trim() != "" && TbSecTubeNo.Text.Trim() != "0" ) &&
				(TbFurnQty.Text.Trim() != "" && TbFurnQty.Text.Trim() != "0" ) &&
				(TbSecTubeOD.Text.Trim() != "" && TbSecTubeOD.Text.Trim() != "0" ) &&
				(TbSecTubeThk.Text.Trim() != "" && TbSecTubeThk.Text.Trim() != "0" ) &&
				(TbSecTubeLen.Text.Trim() != "" && TbSecTubeLen.Text.Trim() != "0" ) &&
				(TbThirdTubeOD.Text.Trim() != ""  && TbThirdTubeNo.Text.Trim() != ""  &&
				TbThirdTubeLen.Text.Trim() != ""  && TbThirdTubeThk.Text.Trim() != "" &&
				TbFourthTubeOD.Text.Trim() != ""  && TbFourthTubeNo.Text.Trim() != ""  && 
				TbFourthTubeLen.Text.Trim() != "" && TbFourthTubeThk.Text.Trim() != ""))
				//WATER CHECK--------------
				{
					DataInvalid = false;
				}
				else 
				{
					DataInvalid = true;
				}
			}
			else
			{
				if ((TbCapacity.Text.Trim() != "" && 
				TbCapacity.Text.Trim() != "0" ) &&
				( double.Parse(TbCapacity.Text) == 8*1000 || 
				(dataconversionCheck == 282220 && DateTime.Now <= DateTime.Parse("12/31/2021 23:59:59"))) &&
				(TbPressure.Text.Trim()!= "" && TbPressure.Text.Trim() != "0") && 
				(TbFurnID.Text.Trim() != "" && TbFurnID.Text.Trim() != "0") &&
				(TbFurnLen.Text.Trim() != "" && TbFurnLen.Text.Trim() != "0") &&
				(TbSecTubeNo.Text.Trim() != "" && TbSecTubeNo.Text.Trim() != "0") &&
				(TbFurnQty.Text.Trim() != "" && TbFurnQty.Text.Trim() != "0") &&
				(TbSecTubeOD.Text.Trim() != "" && TbSecTubeOD.Text.Trim() != "0" ) &&
				(TbSecTubeThk.Text.Trim() != "" && TbSecTubeThk.Text.Trim() != "0" ) &&
				(TbSecTubeLen.Text.Trim() != "" && TbSecTubeLen.Text.Trim() != "0" ) &&
				(TbThirdTubeOD.Text.Trim() != ""  && TbThirdTubeNo.Text.Trim() != ""  &&
				TbThirdTubeLen.Text.Trim() != ""  && TbThirdTubeThk.Text.Trim() != "" &&
				TbFourthTubeOD.Text.Trim() != ""  && TbFourthTubeNo.Text.Trim() != ""  && 
				TbFourthTubeLen.Text.Trim() != "" && TbFourthTubeThk.Text.Trim() != ""))
				//FT CHECK--------------
				{
					DataInvalid = false;
				}
				else 
				{
					DataInvalid = true;
				}
			}
		}

		private void ComputeHRB()
		{
		}
		
		public void RedisplayForm()
		{
			// CO.Run recomputes the converted values from the updated model; every label below
			// reads from it, so it must run first.
			CO.Run();
			if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
			{
				edf.RedisplayForm();
			}
			
									
			LblOPCapacityVal.Text = Math.Round(CO.InputStmCapacity,2).ToString();
			LblSteamFlowVal.Text = Math.Round(CO.HLSteamFlow,2).ToString();
			LblOPPressureVal.Text = Math.Round(CO.InputStmPressure,2).ToString();
			LblEffGCVVal.Text =  Math.Round(CO.CombEfficiencyGCV,2).ToString();
		    LblEffNCVVal.Text =  Math.Round(CO.CombEfficiencyNCV,2).ToString();
			LblBETVal.Text = Math.Round(CO.InputGasOutletTemp,2).ToString();
			LblFuelNameVal.Text = CO.InputFuelName;
			LblFuelConsVal.Text = Math.Round(CO.HLFuelConsumption,2).ToString();
			LblFuelGCVVal.Text = Math.Round(CO.CombGCV,2).ToString();
			LblFuelNCVVal.Text = Math.Round(CO.CombNCV,2).ToString();
			LblPressureDropVal.Text = Math.Round(CO.PressureDrop,2).ToString();
			// Here the switch to millions comes when the rounded value is 100000 or more: 1234567
			// shows as "1.235 M" and exactly 100000 as "0.1 M".
			if (Math.Round(CO.HLTotalHeatLoad) >= 100000)
			{
				double myvalue = Math.Round(CO.HLTotalHeatLoad/1000000,3);
				LblHeatOPVal.Text = myvalue.ToString() + " M";
			}
			else
			{
				LblHeatOPVal.Text = Math.Round(CO.HLTotalHeatLoad,2).ToString();
			}
			if (Math.Round(CO.HLGrossHeatInput) >= 100000)
			{
				double myvalue = Math.Round(CO.HLGrossHeatInput/1000000,3);
				LblGrossHeatIPVal.Text = myvalue.ToString() + " M";
			}
			else
			{
				LblGrossHeatIPVal.Text = Math.Round(CO.HLGrossHeatInput,2).ToString();
			}
			if (Math.Round(CO.HLNetHeatInput) >= 100000)
			{
				double myvalue = Math.Round(CO.HLNetHeatInput/1000000, 3);
				LblNetHeatIPVal.Text = myvalue.ToString() + " M";
			}
			else
			{
				LblNetHeatIPVal.Text = Math.Round(CO.HLNetHeatInput,2).ToString();
			}
			LblFurnExitTempVal.Text = Math.Round(CO.FurnExitGasTemp,2).ToString();
			LblSecExitTempVal.Text = Math.Round(CO.SecExitGasTemp,2).ToString();
			LblThirdExitTempVal.Text = Math.Round(CO.ThirdExitGasTemp,2).ToString();
			LblFourthExitTempVal.Text = Math.Round(CO.FourthExitGasTemp,2).ToString();
			LblBlrExitTempVal.Text = Math.Round(CO.ThirdExitGasTemp,2).ToString();
			LblTotalHSAVal.Text = Math.Round(CO.TotalHSA,2).ToString();
			// The final boiler exit value follows the pass count in the same way as in MSteam.
			if (Input.GasPasses.ToUpper() == b.f.읏())
			{
				LblBlrExitTempVal.Text = Math.Round(CO.SecExitGasTemp,2).ToString();
			}
			else if (Input.GasPasses.ToUpper() == b.f.읐())
			{
				LblBlrExitTempVal.Text = Math.Round(CO.ThirdExitGasTemp,2).ToString();
			}
			else
			{
				LblBlrExitTempVal.Text = Math.Round(CO.FourthExitGasTemp,2).ToString();              
			}
			if (Math.Round(CO.FurnVRR) >= 100000)
			{
				double myvalue = Math.Round(CO.FurnVRR/1000000,3);
				LblFurnVRRVal.Text = myvalue.ToString() + " M";
			}
			else
			{
				LblFurnVRRVal.Text = Math.Round(CO.FurnVRR,2).ToString();
			}
			LblDGLossVal.Text = Math.Round(CO.CombDryGasLoss,2).ToString();
			LblMoistPFLossVal.Text = Math.Round(CO.CombMoistLoss,2).ToString();
			LblMoistAirLossVal.Text = Math.Round(CO.CombMoistAirLoss,2).ToString();
			LblUnBurntLossVal.Text = Math.Round(CO.InputUnBurnt,2).ToString();
			LblMarginLossVal.Text = Math.Round(CO.InputUnAccounted,2).ToString();
			LblRadLossVal.Text = Math.Round(CO.InputRadiationLoss,2).ToString();
			LblTotalLossVal.Text = Math.Round(CO.CombTotalLoss,2).ToString();
			// As in CombEFF, the mass flow shown is without the recirculated gas.
			double gasFlow = CO.HLGasFlow/(1+(Input.FGRPercent/100));
			if (Math.Round(gasFlow) >= 100000)
			{
				double myvalue = Math.Round(gasFlow/1000000,3);
				LblGasMassFlowVal.Text = myvalue.ToString() + " M";
			}
			else
			{
				LblGasMassFlowVal.Text = Math.Round(gasFlow,2).ToString();
			}
			LblFGRVal.Text = Math.Round(CO.HLGasFlow/((100/Input.FGRPercent)+1),2).ToString();
			LblGasNVolFlowVal.Text = Math.Round(CO.SecGasNormalFlow,2).ToString();
			LblExcessAirVal.Text = Math.Round(CO.InputExcessAir,2).ToString();
			LblUnitWetGasVal.Text = Math.Round(CO.CombUnitWetGas,2).ToString();
			LblUnitWetAirVal.Text = Math.Round(CO.CombUnitWetActAir,2).ToString();
			
		}
		
		public void AddButton(Button BtName, Point BtPoint, Size BtSize, string BtText)
		{
			// To create a generic Button
			BtName.Location = BtPoint;
			// The caller creates the Button; this only places it, styles it flat in black on white
			// and adds it to the boiler tab.
			BtName.Size = BtSize;
			BtName.Text = BtText;
			BtName.BackColor = Color.White;
			BtName.ForeColor = Color.Black;
			BtName.FlatStyle = FlatStyle.Flat;
			TabPRINOTRA.Controls.Add(BtName);
		}

		public void AddLabel(Label LblName, Point LblPoint, Size LblSize, string LblText)
		{
			// To create a generic Label
			LblName.Location = LblPoint;
			// Places the caller's label on the boiler tab with the Popup style.
			LblName.Size = LblSize;
			LblName.Text = LblText;
			LblName.FlatStyle = FlatStyle.Popup;
			TabPRINOTRA.Controls.Add(LblName);
		}

		public void AddLabelVal(Label LblName, Point LblPoint, Size LblSize, double LblText)
		{
			// To create a generic Label
			LblName.Location = LblPoint;
			LblName.Size = LblSize;

			// Same rule as the constructor loop: only values strictly above 100000 go to millions,
			// so 100000 itself shows as "100000".
			if (LblText > 100000)	//to set the label values at to deimal places instead of 0 to display large numbers
			{
				LblText = LblText/1000000;
				LblName.Text = Math.Round(LblText,3).ToString() + " M";				
			}
			else
			{
				LblName.Text = Math.Round(LblText,2).ToString();
			}
			LblName.FlatStyle = FlatStyle.Popup;
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;	    
			TabPRINOTRA.Controls.Add(LblName);
		}

		public void AddCheckBox(CheckBox ChkName, Point ChkPoint, Size ChkSize, GroupBox Gb, string ChkText)
		{
			// To create a generic Check Box
			ChkName.Location = ChkPoint;
			// Unlike the other helpers, this adds the check box to the given group box, not to the
			// tab page.
			ChkName.Size = ChkSize;
			ChkName.Text = ChkText;
			ChkName.ForeColor = Color.Black;
			ChkName.FlatStyle = FlatStyle.Flat;
			ChkName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Gb.Controls.Add(ChkName);
		}	

		public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText)
		{
			// to create a generic text box
			TbName.Location = TbPoint;
			TbName.Size = TbSize;
			TbName.ForeColor = Color.DarkBlue;
			TbName.Text = Math.Round(TbText,2).ToString();
			// Every box except the title gets the key filter; calling this twice on one box
			// attaches the filter twice, and both copies only reject keys.
			if (TbName != TbTitle)
			{
				TbName.KeyPress += new KeyPressEventHandler(Textbox_KeyPress);
			}
			TbName.BorderStyle = BorderStyle.FixedSingle;
			TabPRINOTRA.Controls.Add(TbName);
		}

		public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText, string ToolTips)
		{
			// to create a generic text box
			TbName.Location = TbPoint;
			TbName.Size = TbSize;
			TbName.ForeColor = Color.DarkBlue;
			// ToolTipUnits must be non-null when this overload is used, or SetToolTip cannot be
			// called.
			ToolTipUnits.SetToolTip(TbName, ToolTips);
			TbName.Text = Math.Round(TbText,2).ToString();
			if (TbName != TbTitle)
			{
				TbName.KeyPress += new KeyPressEventHandler(Textbox_KeyPress);
			}
			TbName.BorderStyle = BorderStyle.FixedSingle;
			TabPRINOTRA.Controls.Add(TbName);
		}

		public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, string LblText)
		{
			LblName.Location = LblPoint;
			LblName.Size = LblSize;
			LblName.Text = LblText;
			LblName.FlatStyle = FlatStyle.Flat;
			Gb.Controls.Add(LblName);
		}

		public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, string LblText, string ToolTips)
		{
			LblName.Location = LblPoint;
			LblName.Size = LblSize;
			LblName.Text = LblText;
			LblName.FlatStyle = FlatStyle.Flat;
			// Same as the overload without a tooltip, but also registers the text with
			// ToolTipUnits.
			ToolTipUnits.SetToolTip(LblName, ToolTips);
			Gb.Controls.Add(LblName);
		}

		public void AddGBLabelVal(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, double LblText, string ToolTips)
		{
			LblName.Location = LblPoint;
			LblName.Size = LblSize;

			// Group-box version of AddLabelVal with the same strict 100000 threshold and
			// three-decimal millions.
			if (LblText > 100000)	//to set the label values at to deimal places instead of 0 to display large numbers
			{
				LblText = LblText/1000000;
				LblName.Text = Math.Round(LblText,3).ToString() + " M";
			}
			else
			{
				LblName.Text = Math.Round(LblText,2).ToString();
			}
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			ToolTipUnits.SetToolTip(LblName, ToolTips);
			Gb.Controls.Add(LblName);
		}

		public void AddGBLabelVal(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, double LblText)
		{
			LblName.Location = LblPoint;
			LblName.Size = LblSize;

			// Same formatting as the tooltip overload above, without registering a tooltip.
			if (LblText > 100000)	//to set the label values at to deimal places instead of 0 to display large numbers
			{
				LblText = LblText/1000000;
				LblName.Text = Math.Round(LblText,3).ToString() + " M";
			}
			else
			{
				LblName.Text = Math.Round(LblText,2).ToString();
			}
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			Gb.Controls.Add(LblName);
		}

		public string UnitsDesc()
		{
			// All three branches return the same sentence, so Input.Units does not change the
			// result; Equals here is case-sensitive, unlike the trimmed, upper-cased test in
			// Units.
			if(Input.Units.Equals("SI"))
			{
				return "Flue Gas Rated @ 7% Excess Oxygen (dry).";
			}
			else if(Input.Units.Equals("FPS"))
			{
				return "Flue Gas Rated @ 7% Excess Oxygen (dry).";
			}
			else
			{
				return "Flue Gas Rated @ 7% Excess Oxygen (dry).";
			}
		}

		private void Units()
		{
			// Sets the small red footnote in a 7-point Arial font; as in UnitsDesc, every branch
			// writes the same text.
			GBUnitsDesc.TabStop = false;
			GBUnitsDesc.ForeColor = Color.DarkRed;
			Font MyFont = new Font("Arial", 7);
			LblUnitsDesc.Font = MyFont;
			if(Input.Units.ToUpper().Trim() == "SI")
			{
				LblUnitsDesc.Text = "Flue Gas Rated @ 7% Excess Oxygen (dry)." ;
			}
			else if (Input.Units.ToUpper().Trim() == "FPS")
			{
				LblUnitsDesc.Text = "Flue Gas Rated @ 7% Excess Oxygen (dry)." ;
			}
			else
			{
				LblUnitsDesc.Text = "Flue Gas Rated @ 7% Excess Oxygen (dry).";
			}
		}

		public void OpenProject_Clicked(object obj, EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.InitialDirectory = Application.StartupPath + "\\Projects";
			dlgOpen.Filter = "PRINOTRA Project Files(*.prinotra)|*.prinotra|All files (*.*)|*.*";
			dlgOpen.FilterIndex = 1;
			dlgOpen.RestoreDirectory = true;

			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				// The chosen path is stored only once ExistPrjForm has opened it, so a later Save
				// from this form never writes over a file that failed to open.
				Console.WriteLine("Output:Open Project : " + dlgOpen.FileName);
				ExistPrjForm epf = new ExistPrjForm(dlgOpen.FileName);
				if (epf.ProjectOpened)
				{
					OpenProjectFileName = dlgOpen.FileName;
					this.Hide();
				}
				Console.WriteLine("Output:Open Project : " + OpenProjectFileName);
			}
		}

		//View the HTML report
		public void ViewReportHtml_Clicked(object obj, EventArgs e )
		{
			// With no project the sample report under Reports is used. Otherwise the name is cut
			// at the first ".prinotra", found case-insensitively, and "-PRINOTRA.html" is appended:
			// "Plant.PRINOTRA" becomes "Plant-PRINOTRA.html". A name without ".prinotra" just gets the suffix.
			string FileName = "";

			if (OpenProjectFileName == "")
				FileName = Application.StartupPath + "\\Reports\\Sample-PRINOTRA.html";
			else
			{
				int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");
				Console.WriteLine("Output:2337 : " + index.ToString());
				if (index > 0)
				{
					FileName = OpenProjectFileName.Substring(0, index);
				}
				else
				{
					FileName = OpenProjectFileName;
				}
				FileName = FileName + "-PRINOTRA.html";
			}
			// The report is regenerated from the current CO before it is opened, so it shows the
			// last redesign.
			new SaveOutputReport(FileName, Input, CO, md,"HTML");

            try
            {
				// Starting an .html path opens it in the program the shell associates with it; any
				// failure is swallowed without a message.
				Process p = Process.Start(FileName);
			}
			catch (Exception ex)
			{
			}
		}

		//View the Report text document
		public void ViewReportShort_Clicked(object obj, EventArgs e )
		{
			string FileName = "";
			// Same naming as the HTML view, with the -PRINOTRASim.rep suffix and the Short report.
			if (OpenProjectFileName == "")
				FileName = Application.StartupPath + "\\Reports\\Sample-PRINOTRASim.rep";
			else
			{
				Console.WriteLine("Output:6049 : " + OpenProjectFileName);
				int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");
				Console.WriteLine("Output:2337 : " + index.ToString());
				if (index > 0)
					FileName = OpenProjectFileName.Substring(0, index);
				else
					FileName = OpenProjectFileName;


				FileName = FileName + "-PRINOTRASim.rep";
			}
			new SaveOutputReport(FileName, Input, CO, md,"Short");
			try
			{
				// Tries Notepad, then WordPad, then asks the user to pick an editor and starts
				// that. If the pick is cancelled EditorName keeps its old value, null the first
				// time, and the last attempt fails into the final message.
				Process p = Process.Start("notepad.exe", FileName);
			}
			catch (Exception ex1)
			{
				try		// for Vista
				{
					Process p = Process.Start("wordpad.exe", FileName);
				}
				catch (Exception ex2)	// for XP that doesnot have wordpad association available
				{
					MessageBox.Show("\'WordPad\' will be started automatically." +
						"You can use \'Open\' menu path of the WordPad to view" +
						"the Output Reports of Kestrel Thermal Software", "Kestrel Thermal Software",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Getdefaulttexteditor();
					try
					{
						Process p = Process.Start(EditorName, FileName);
					}
					catch
					{ 
						MessageBox.Show("Please raise output report files associaltion  with "+ EditorName + 
							" text editor", "Kestrel Thermal Software",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}	
		}

		public void ViewReport_Clicked(object obj, EventArgs e )
		{
			string FileName = "";
			// Detailed version: -PRINOTRA.rep suffix and Detail content, with the same viewer fallback
			// chain as the short report.
			if (OpenProjectFileName == "")
				FileName = Path.Combine(Application.StartupPath, "Reports", "Sample-PRINOTRA.rep");
			else
			{
				Console.WriteLine("Output:6049 : " + OpenProjectFileName);
				int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");
				Console.WriteLine("Output:2337 : " + index.ToString());
				if (index > 0)
					FileName = OpenProjectFileName.Substring(0, index);
				else
					FileName = OpenProjectFileName;


				FileName = FileName + "-PRINOTRA.rep";
			}
			new SaveOutputReport(FileName, Input, CO, md,"Detail");
			try
			{
				Process p = Process.Start("notepad.exe", FileName);
			}
			catch (Exception ex1)
			{
				try		// for Vista
				{
					Process p = Process.Start("wordpad.exe", FileName);
				}
				catch (Exception ex2)	// for XP that doesnot have wordpad association available
				{
					MessageBox.Show("\'WordPad\' will be started automatically." +
						"You can use \'Open\' menu path of the WordPad to view" +
						"the Output Reports of Kestrel Thermal Software", "Kestrel Thermal Software",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Getdefaulttexteditor();
					try
					{
						Process p = Process.Start(EditorName, FileName);
					}
					catch
					{ 
						MessageBox.Show("Please raise output report files associaltion  with "+ EditorName +" text editor", "Kestrel Thermal Software",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}	
		}	

		//View the Design Reports text document
		public void ViewDesignReports_Clicked(object obj, EventArgs e )
		{
			string FileName = "";
			// Opens any chosen report file as it is, without regenerating it, using the same
			// Notepad, WordPad and user-chosen editor chain.
			OpenFileDialog dlgOpen = new OpenFileDialog();

			dlgOpen.InitialDirectory = Application.StartupPath + "\\Projects";
            dlgOpen.Filter = "PRINOTRA Repors(*.rep)|*.rep|All files (*.*)|*.*";
			
			dlgOpen.FilterIndex = 1;
			dlgOpen.RestoreDirectory = true;
				
			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				FileName = dlgOpen.FileName;
				Console.WriteLine("Output.cs : 8BBD : " + FileName);
				try
				{
					Process p = Process.Start("notepad.exe", FileName);
				}
				catch (Exception ex1)
				{
					try		// for Vista
					{
						Process p = Process.Start("wordpad.exe", FileName);
					}
					catch (Exception ex2)	// for XP that doesnot have wordpad association available
					{
						MessageBox.Show("\'WordPad\' will be started automatically." +
							"You can use \'Open\' menu path of the WordPad to view" +
							"the Design Reports", "Kestrel Thermal Software",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						Getdefaulttexteditor();
						try
						{
							Process p = Process.Start(EditorName, FileName);
						}
						catch
						{ 
							MessageBox.Show("Please raise design report files associaltion  with "+ EditorName + 
								" text editor", "Kestrel Thermal Software",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}	
			}
		}	
		void Getdefaulttexteditor()
	    {

			// The filter pattern is *.*, so any file can be chosen; cancelling leaves EditorName
			// unchanged.
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.InitialDirectory = @"C:\";
			dlgOpen.Filter = "Choose any default Text Editor(*.exe)|*.*";
			dlgOpen.FilterIndex = 1;
			dlgOpen.RestoreDirectory = true;

			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				EditorName = dlgOpen.FileName;
			}
		}
		protected override void OnClosed(System.EventArgs e)
		{
			// Closing the window always ends the process with code 1. A Yes answer first saves
			// through Save_Clicked, called directly because a hidden button ignores PerformClick.
			bool result2 = false;
			if (!IsSaved)
			{
				DialogResult result = MessageBox.Show("Do you wish to save before closing?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{	// only save in this case. if "No" or cancel leave without saving
					result2 = true;
				}
			}
			if (result2)
			{
				Save_Clicked(BtSave, EventArgs.Empty);  
			}
			Environment.Exit(1);			
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// On every repaint, draws a one-pixel dark blue rule at y = 5 from x = 0 to 750, then
			// lets the base class paint.
			Graphics g = e.Graphics;
			Pen LinePen = new Pen(Color.DarkBlue, 1);
			LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			g.DrawLine(LinePen, 0, 5, 750, 5);
			LinePen.Dispose();
			base.OnPaint(e);
		}
		      
		private void StatusBarStuff()
		{
			sbpMenuHelp.Text = "© Copyright Kestrel Thermal Software.  All Rights Reserved";
			// The timer is never stopped and refreshes the status clock once per second; until its
			// first tick the labels still read "Date" and "Time".
			Timer TmrClock = new Timer();
			TmrClock.Tick += new EventHandler(TmrClock_Tick);
			TmrClock.Interval = 1 * 1000; // 1000 ms = 1 sec
			TmrClock.Start();
		}
		private void TmrClock_Tick(object obj, EventArgs e) 
		{
			DateTime dt = DateTime.Now; // to know the date now
			sbpDate.Text = dt.ToLongDateString(); // to show the date 
			sbpTime.Text = dt.ToLongTimeString();
		}

		public void Save_Clicked(object obj, EventArgs e )
		{
			// With a known project path the project is written back to that path; otherwise a Save
			// As dialog runs. Both branches then write the detail, short and HTML reports next to
			// the project and set IsSaved.
			if (OpenProjectFileName.Trim() != "")
			{
				Console.WriteLine("Output:Outside : " + OpenProjectFileName);
				new SaveOutputData(OpenProjectFileName, Input, Furn, Sec, Third, Fourth, Econ, md);
				Console.WriteLine("Output:Outside 2: " + OpenProjectFileName);
				int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");
				if (index > 0)
				{
					ReportFileNameTemp = OpenProjectFileName.Substring(0, index);
				}
				else
				{
					ReportFileNameTemp = OpenProjectFileName;	
				}
						
				new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.rep", Input, CO, md, "Detail");
				new SaveOutputReport(ReportFileNameTemp + "-PRINOTRASim.rep", Input, CO, md, "Short");
				new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.html", Input, CO, md, "HTML");
				IsSaved = true;
			}
			else		// to create a Save As dialog box to name the file
			{
				Console.WriteLine("Output;7861");
				SaveFileDialog dlgSave = new SaveFileDialog();
				dlgSave.InitialDirectory = Application.StartupPath + "\\Projects";
				dlgSave.AddExtension=true;
				dlgSave.Filter = "PRINOTRA Project Files(*.prinotra)|*.prinotra|All files (*.*)|*.*"; 
				Console.WriteLine();
				if (dlgSave.ShowDialog() == DialogResult.OK)
				{
					string FileName = dlgSave.FileName;
					OpenProjectFileName = FileName;
					Console.WriteLine("Output:7877 : " + FileName);
					Console.WriteLine("Output:8057 : " + OpenProjectFileName);
					// "Unit.prinotra" gives base "Unit" and reports Unit-PRINOTRA.rep, Unit-PRINOTRASim.rep and
					// Unit-PRINOTRA.html. A name without ".prinotra" is used as the base itself and the
					// project is saved as that name plus ".prinotra".
					int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");

					Console.WriteLine("Output:8060 : " + index.ToString());

					if (index > 0)
					{
						ReportFileNameTemp = OpenProjectFileName.Substring(0, index);
						OpenProjectFileName1 = OpenProjectFileName;
					}
					else
					{
						ReportFileNameTemp = OpenProjectFileName;
						OpenProjectFileName1 = OpenProjectFileName + ".prinotra";
					}
						
					new SaveOutputData(OpenProjectFileName1, Input, Furn, Sec, Third, Fourth, Econ, md);
				
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.rep", Input, CO, md, "Detail");
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRASim.rep", Input, CO, md, "Short");
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.html", Input, CO, md, "HTML");
					IsSaved = true;
				}					
			}
		}
		/// <summary>
		/// Saves the project and its reports under a new name
		/// </summary>

		public void SaveAs_Clicked(object obj, EventArgs e )
		{
				Console.WriteLine("Output;7861");
				SaveFileDialog dlgSave = new SaveFileDialog();
				dlgSave.InitialDirectory = Application.StartupPath + "\\Projects";
				dlgSave.AddExtension=true;
				dlgSave.Filter = "PRINOTRA Project Files(*.prinotra)|*.prinotra|All files (*.*)|*.*"; 
				// Preloads the dialog with the current path; cancelling changes nothing and leaves
				// IsSaved as it was.
				dlgSave.FileName=OpenProjectFileName;
				Console.WriteLine();
				if (dlgSave.ShowDialog() == DialogResult.OK)
				{
					string FileName = dlgSave.FileName;
					OpenProjectFileName = FileName;
					Console.WriteLine("Output:7877 : " + FileName);
					Console.WriteLine("Output:8057 : " + OpenProjectFileName);
					int index = OpenProjectFileName.ToLower().IndexOf(".prinotra");

					if (index > 0)
					{
						ReportFileNameTemp = OpenProjectFileName.Substring(0, index);
						OpenProjectFileName1 = OpenProjectFileName;
					}
					else
					{
						ReportFileNameTemp = OpenProjectFileName;
						OpenProjectFileName1 = OpenProjectFileName + ".prinotra";
					}
						
					new SaveOutputData(OpenProjectFileName1, Input, Furn, Sec, Third, Fourth, Econ, md);
				
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.rep", Input, CO, md, "Detail");
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRASim.rep", Input, CO, md, "Short");
					new SaveOutputReport(ReportFileNameTemp + "-PRINOTRA.html", Input, CO, md, "HTML");
					IsSaved = true;
				}					
			}
	
		public void GotoHRB_Clicked(object obj, EventArgs e)
		{      
			// Opens the other module's new project form and hides this one, which stays alive.
			NewProjectFormWG npfg = new NewProjectFormWG();
			npfg.Show();
			this.Hide();
		}
				
		public void AddFuel_Clicked(object obj, EventArgs e )
		{
			// Waits for the modal add-fuel dialog to close, then calls Fuel on a new
			// NewProjectForm that is never shown, and repaints this form.
			SaveAddFuel saf = new SaveAddFuel();
			saf.ShowDialog();
			NewProjectForm form2 = new NewProjectForm();
			form2.Fuel();
			this.Refresh();
		}

		public   void Help_Clicked(object obj, EventArgs e )
		{
			Label label = new Label();
		    label.Size = new System.Drawing.Size(400, 400);
			string myfile;
			// Opens the compiled help file with hh.exe. If that cannot start, Help.ShowHelp opens
			// its table of contents, and only a failure there is reported.
			myfile = Path.Combine(Application.StartupPath, "PRINOTRA-Help", "PRINOTRA.chm");
			Console.WriteLine("Output:2337 : " + myfile);
			try
			{
				Process p = Process.Start("hh.exe", myfile);
			}
			catch (Exception ex)
			{
				try
				{
					Help.ShowHelp(this,myfile,HelpNavigator.TableOfContents);
				}
				catch (Exception efr)
				{

					MessageBox.Show(efr.Message, "Kestrel Thermal HRB", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		}
		
		public   void License_Clicked(object obj, EventArgs e )
		{
			Process p = new Process();
			try
			{
				// Starting a web address through Process with default shell execution opens it in
				// the default browser; if that throws, a message box appears instead.
				p.StartInfo.FileName = "http://www.kestrelthermal.example/license.php";
				p.Start();
			}
			catch (Exception ex1)
			{
				MessageBox.Show("We regret the inconvenience caused.\n Please visit the following URL through your Internet Browser for License Agreement\n" + p.StartInfo.FileName,
					"We regret the inconvenience caused.\n Please visit the following URL through your Internet Browser for License Agreement", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		public   void TipOfTheDay_Clicked(object obj, EventArgs e )
		{      
			TipOfTheDay totd = new TipOfTheDay();
			totd.ShowDialog();
		}	
		public   void AboutAlriMex_Clicked(object obj, EventArgs e )
		{
			AboutAlriMex af = new AboutAlriMex();
			af.ShowDialog();
		}
		
		/// <summary>
		/// Shared between a print click and pd_PrintPage: the click opens it, each page call reads
		/// the next lines, and the click closes it after Print returns.
		/// </summary>
		public StreamReader streamToPrint;
		public Font printFont;
		
		protected void PrintDetailed_Clicked(object obj, EventArgs e)
		{
			// Both print commands regenerate the same fixed file under Reports, with Detail or
			// Short content, and then print that file.
			string path = Application.StartupPath + "\\Reports\\Sample-PRINOTRA.rep";
			new SaveOutputReport(path, Input, CO, md, "Detail");
			try 
				{
					streamToPrint = new StreamReader (path);
					
					try 
					{  
						Console.WriteLine("Output;5427");
						if (printFont != null)
							printFont.Dispose();
						printFont = new Font("Arial", 10);
						Console.WriteLine("Output;5429");
						PrintDocument pd = new PrintDocument();
						Console.WriteLine(1846);
						pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
						Console.WriteLine("Output;5431");
						// Print raises the PrintPage callbacks before it returns, so the finally
						// block closes the stream only after the last page.
						pd.Print();
					}
					catch(Exception ex2)
					{
						MessageBox.Show( "Page Setup Error :" + ex2.Message);
					}
				} 
				catch(Exception ex1) 
				{
					MessageBox.Show("Printing Error :" + ex1.Message);
				}
				finally 
				{
					Console.WriteLine("Output;5438");
					if (streamToPrint != null)
					{
						streamToPrint.Close();
					}
				}
		}

		protected void PrintShort_Clicked(object obj, EventArgs e)
		{
			string path = Application.StartupPath + "\\Reports\\Sample-PRINOTRA.rep";
			new SaveOutputReport(path, Input, CO, md, "Short");
			try 
				{
					streamToPrint = new StreamReader (path);
					
					try 
					{  
						Console.WriteLine("Output;5427");
						if (printFont != null)
							printFont.Dispose();
						printFont = new Font("Arial", 10);
						Console.WriteLine("Output;5429");
						PrintDocument pd = new PrintDocument();
						Console.WriteLine(1846);
						pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
						Console.WriteLine("Output;5431");
						pd.Print();
					}
					catch(Exception ex2)
					{
						MessageBox.Show( "Page Setup Error :" + ex2.Message);
					}
				} 
				catch(Exception ex1) 
				{
					MessageBox.Show("Printing Error :" + ex1.Message);
				}
				finally 
				{
					Console.WriteLine("Output;5438");
					if (streamToPrint != null)
					{
						streamToPrint.Close();
					}
				}
		}

		private void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Each call prints as many lines as fit between the margins, continuing from where the
			// previous page stopped in streamToPrint.
			float linesPerPage = 0;
			float yPos = 0;
			float leftMargin = e.MarginBounds.Left;
			float topMargin = e.MarginBounds.Top;
			int port1 = 0;
			string line = null ;
			// Mono's print Graphics draws one unit as a point (1/72 in), while the margins and line
			// positions are in hundredths of an inch: scale the drawing to them.
			if (Type.GetType("Mono.Runtime") != null)
			{
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			}
			
			// Calculate the number of lines per page.
			
			linesPerPage = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);
			Console.WriteLine("Out put : 5572 : " + linesPerPage.ToString());

			// With a margin height of 900 and a line height of 16, linesPerPage is 56.25, so port1
			// runs from 0 to 56, 57 lines go on the page, and each sits at topMargin + port1 × 16.
			// The count test comes first, so once the page is full no further line is read and
			// lost.
			while (port1 < linesPerPage && ((line=streamToPrint.ReadLine()) != null))
			{
				yPos = topMargin + (port1 * printFont.GetHeight(e.Graphics));
				e.Graphics.DrawString(line, printFont, Brushes.Black,
				leftMargin, yPos, new StringFormat());
				port1++; 
				
			}
			Console.WriteLine(1878);

			// When the page filled up, line still holds the last printed text and another page is
			// requested; it is null only when the file ran out.
			if(line != null)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
			Console.WriteLine("Out put : 10608:" + e.HasMorePages.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			// components is null unless the designer created components; the child controls
			// themselves are disposed by the base Form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the menus, toolbar, three tabs and status strip, and wires menu
		/// and toolbar items to the handlers above; the Save, Redesign and Exit buttons are wired
		/// later in Run. TbCapacity and TbWaterFlow start disabled, so their values are shown but
		/// cannot be edited.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputForm));
			this.File = new MenuStrip();
			this.miFile = new ToolStripMenuItem();
			this.miNewProject = new ToolStripMenuItem();
			this.miOpenProject = new ToolStripMenuItem();
			this.miSave = new ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new ToolStripMenuItem();
			this.miViewDesignReports = new ToolStripMenuItem();
			this.miGotoHRB = new ToolStripMenuItem();
			this.miExit = new ToolStripMenuItem();
			this.miAddFuel = new ToolStripMenuItem();
			this.addGasToolStripMenuItem1 = new ToolStripMenuItem();
			this.printToolStripMenuItem = new ToolStripMenuItem();
			this.viewCurrentReportToolStripMenuItem = new ToolStripMenuItem();
			this.miPrint = new ToolStripMenuItem();
			this.runToolStripMenuItem = new ToolStripMenuItem();
			this.runToolStripMenuItem1 = new ToolStripMenuItem();
			this.helpToolStripMenuItem = new ToolStripMenuItem();
			this.miHelp = new ToolStripMenuItem();
			this.licenseToolStripMenuItem = new ToolStripMenuItem();
			this.miTipOfTheDay = new ToolStripMenuItem();
			this.aboutAlriMexToolStripMenuItem = new ToolStripMenuItem();
			this.tbar = new ToolStrip();
			this.tbbNew = new ToolStripButton();
			this.tbbOpen = new ToolStripButton();
			this.tbbSave = new ToolStripButton();
			this.tbbPrint = new ToolStripButton();
			this.tbbViewReports = new ToolStripButton();
			this.tbbAddFuel = new ToolStripButton();
			this.tbbTipOfTheDay = new ToolStripButton();
			this.tbbHelp = new ToolStripButton();
			this.tbbExit = new ToolStripButton();
			this.tslCaption = new ToolStripLabel();
			this.tslInfo = new ToolStripLabel();
			this.pnlMain = new Panel();
			this.Tabctrl = new TabControl();
			this.TabPRINOTRA = new TabPage();
			this.TbWaterFlow = new TextBox();
			this.LblWaterFlow = new Label();
			this.LblPressure = new Label();
			this.TbPressure = new TextBox();
			this.LblTitle = new Label();
			this.TbTitle = new TextBox();
			this.GBUnitsDesc = new GroupBox();
			this.LblUnitsDesc = new Label();
			this.BtExit = new Button();
			this.BtSave = new Button();
			this.BtRedesign = new Button();
			this.GBTwistedTape = new GroupBox();
			this.TbTwistedTapeDLFactor4p = new TextBox();
			this.TbTwistedTapeHTFactor4p = new TextBox();
			this.TbTwistedTapeDLFactor3p = new TextBox();
			this.TbTwistedTapeHTFactor3p = new TextBox();
			this.TbTwistedTapeDLFactor2p = new TextBox();
			this.TbTwistedTapeHTFactor2p = new TextBox();
			this.TbTwistedTapeDLFactor1p = new TextBox();
			this.TbTwistedTapeHTFactor1p = new TextBox();
			this.LblTwistedTapeHTFactor4p = new Label();
			this.LblTwistedTapeHTFactor3p = new Label();
			this.LblTwistedTapeHTFactor2p = new Label();
			this.LblTwistedTapeHTFactor1p = new Label();
			this.LblTTDLFactor = new Label();
			this.LblTTHTFactor = new Label();
			this.ChkTwistedTapeInsert = new CheckBox();
			this.LblCapacity = new Label();
			this.TbCapacity = new TextBox();
			this.GBStatus = new GroupBox();
			this.LblUnitWetAirVal = new Label();
			this.LblUnitWetGasVal = new Label();
			this.LblExcessAirVal = new Label();
			this.LblGasNVolFlowVal = new Label();
			this.LblFGRVal = new Label();
			this.LblGasMassFlowVal = new Label();
			this.LblTotalLossVal = new Label();
			this.LblRadLossVal = new Label();
			this.LblMarginLossVal = new Label();
			this.LblUnBurntLossVal = new Label();
			this.LblMoistAirLossVal = new Label();
			this.LblMoistPFLossVal = new Label();
			this.LblDGLossVal = new Label();
			this.LblUnitWetAir = new Label();
			this.LblUnitWetGas = new Label();
			this.LblExcessAir = new Label();
			this.LblGasNVolFlow = new Label();
			this.LblFGR = new Label();
			this.LblGasMassFlow = new Label();
			this.LblTotalLoss = new Label();
			this.LblRadLoss = new Label();
			this.LblMarginLoss = new Label();
			this.LblUnBurntLoss = new Label();
			this.LblMoistAirLoss = new Label();
			this.LblMoistPFLoss = new Label();
			this.LblDGLoss = new Label();
			this.GBOutput = new GroupBox();
			this.LblWaterOutletTempVal = new Label();
			this.LblOPCapacityVal = new Label();
			this.LblWaterOutletTemp = new Label();
			this.LblWaterInletTempVal = new Label();
			this.LblOPCapacity = new Label();
			this.LblWaterInletTemp = new Label();
			this.LblFurnVRRVal = new Label();
			this.LblTotalHSAVal = new Label();
			this.LblBlrExitTempVal = new Label();
			this.LblFourthExitTempVal = new Label();
			this.LblThirdExitTempVal = new Label();
			this.LblSecExitTempVal = new Label();
			this.LblFurnExitTempVal = new Label();
			this.LblNetHeatIPVal = new Label();
			this.LblGrossHeatIPVal = new Label();
			this.LblHeatOPVal = new Label();
			this.LblPressureDropVal = new Label();
			this.LblFuelNCVVal = new Label();
			this.LblFuelGCVVal = new Label();
			this.LblFuelConsVal = new Label();
			this.LblFuelNameVal = new Label();
			this.LblBETVal = new Label();
			this.LblEffNCVVal = new Label();
			this.LblEffGCVVal = new Label();
			this.LblOPPressureVal = new Label();
			this.LblSteamFlowVal = new Label();
			this.LblFurnVRR = new Label();
			this.LblTotalHSA = new Label();
			this.LblBlrExitTemp = new Label();
			this.LblFourthExitTemp = new Label();
			this.LblThirdExitTemp = new Label();
			this.LblSecExitTemp = new Label();
			this.LblFurnExitTemp = new Label();
			this.LblNetHeatIP = new Label();
			this.LblGrossHeatIP = new Label();
			this.LblHeatOP = new Label();
			this.LblPressureDrop = new Label();
			this.LblFuelNCV = new Label();
			this.LblFuelGCV = new Label();
			this.LblFuelCons = new Label();
			this.LblFuelName = new Label();
			this.LblBET = new Label();
			this.LblEffNCV = new Label();
			this.LblEffGCV = new Label();
			this.LblOPPressure = new Label();
			this.LblSteamFlow = new Label();
			this.GBFurnace = new GroupBox();
			this.TbFurnRCLength = new TextBox();
			this.TbFurnRCID = new TextBox();
			this.TbFurnRCQty = new TextBox();
			this.TbFourthTubeThk = new TextBox();
			this.TbFourthTubeLen = new TextBox();
			this.TbFourthTubeOD = new TextBox();
			this.TbFourthTubeNo = new TextBox();
			this.TbThirdTubeThk = new TextBox();
			this.TbThirdTubeLen = new TextBox();
			this.TbThirdTubeOD = new TextBox();
			this.TbThirdTubeNo = new TextBox();
			this.TbFurnLen = new TextBox();
			this.TbSecTubeThk = new TextBox();
			this.TbSecTubeLen = new TextBox();
			this.TbSecTubeOD = new TextBox();
			this.TbSecTubeNo = new TextBox();
			this.TbFurnID = new TextBox();
			this.TbFurnQty = new TextBox();
			this.LblFurnRCQty = new Label();
			this.LblFurnRC = new Label();
			this.LblFourthTubeThk = new Label();
			this.LblFurnRCLength = new Label();
			this.LblFourthTubeLen = new Label();
			this.LblFurnRCID = new Label();
			this.LblFourthTubeOD = new Label();
			this.LblFourthTubeNo = new Label();
			this.LblFourthPass = new Label();
			this.LblThirdTubeThk = new Label();
			this.LblThirdTubeLen = new Label();
			this.LblThirdTubeOD = new Label();
			this.LblThirdTubeNo = new Label();
			this.LblThirdPass = new Label();
			this.LblSecTubeThk = new Label();
			this.LblSecTubeLen = new Label();
			this.LblSecTubeOD = new Label();
			this.LblSecTubeNo = new Label();
			this.LblSecondPass = new Label();
			this.LblFurnLen = new Label();
			this.LblFurnID = new Label();
			this.LblFurnQty = new Label();
			this.LblFurnace = new Label();
			this.TabEcon = new TabPage();
			this.TabMechDesign = new TabPage();
			this.statusStrip1 = new StatusStrip();
			this.sbpMenuHelp = new ToolStripStatusLabel();
			this.sbpDate = new ToolStripStatusLabel();
			this.sbpTime = new ToolStripStatusLabel();
			this.File.SuspendLayout();
			this.tbar.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.Tabctrl.SuspendLayout();
			this.TabPRINOTRA.SuspendLayout();
			this.GBUnitsDesc.SuspendLayout();
			this.GBTwistedTape.SuspendLayout();
			this.GBStatus.SuspendLayout();
			this.GBOutput.SuspendLayout();
			this.GBFurnace.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// File
			// 
			this.File.BackColor = Color.AliceBlue;
			this.File.GripMargin = new Padding(2, 2, 0, 2);
			this.File.ImageScalingSize = new Size(20, 20);
			this.File.Items.AddRange(new ToolStripItem[] {
				this.miFile,
				this.miAddFuel,
				this.printToolStripMenuItem,
				this.runToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.File.Location = new Point(0, 0);
			this.File.Name = "File";
			this.File.Padding = new Padding(7, 2, 0, 2);
			this.File.RenderMode = ToolStripRenderMode.Professional;
			this.File.Size = new Size(1173, 33);
			this.File.TabIndex = 5;
			this.File.Text = "File";
			// 
			// miFile
			// 
			this.miFile.DropDownItems.AddRange(new ToolStripItem[] {
				this.miNewProject,
				this.miOpenProject,
				this.miSave,
				this.saveAsToolStripMenuItem,
				this.miViewDesignReports,
				this.miGotoHRB,
				this.miExit});
			this.miFile.Name = "miFile";
			this.miFile.Size = new Size(54, 29);
			this.miFile.Text = "&File";
			// 
			// miNewProject
			// 
			this.miNewProject.Name = "miNewProject";
			this.miNewProject.ShortcutKeys = Keys.N | Keys.Control;
			this.miNewProject.Size = new Size(339, 34);
			this.miNewProject.Text = "&New Project";
			this.miNewProject.Click += new EventHandler(this.BtNewProj_Click);
			// 
			// miOpenProject
			// 
			this.miOpenProject.Name = "miOpenProject";
			this.miOpenProject.ShortcutKeys = Keys.O | Keys.Control;
			this.miOpenProject.Size = new Size(339, 34);
			this.miOpenProject.Text = "&Open Project";
			this.miOpenProject.Click += new EventHandler(this.OpenProject_Clicked);
			// 
			// miSave
			// 
			this.miSave.Name = "miSave";
			this.miSave.ShortcutKeys = Keys.S | Keys.Control;
			this.miSave.Size = new Size(339, 34);
			this.miSave.Text = "Save";
			this.miSave.Click += new EventHandler(this.Save_Clicked);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.ShortcutKeys = Keys.A | Keys.Control;
			this.saveAsToolStripMenuItem.Size = new Size(339, 34);
			this.saveAsToolStripMenuItem.Text = "Save &As";
			this.saveAsToolStripMenuItem.Click += new EventHandler(this.SaveAs_Clicked);
			// 
			// miViewDesignReports
			// 
			this.miViewDesignReports.Name = "miViewDesignReports";
			this.miViewDesignReports.ShortcutKeys = Keys.V | Keys.Control;
			this.miViewDesignReports.Size = new Size(339, 34);
			this.miViewDesignReports.Text = "&View Design Reports";
			this.miViewDesignReports.Click += new EventHandler(this.ViewDesignReports_Clicked);
			// 
			// miGotoHRB
			// 
			this.miGotoHRB.Name = "miGotoHRB";
			this.miGotoHRB.ShortcutKeys = Keys.G | Keys.Control;
			this.miGotoHRB.Size = new Size(339, 34);
			this.miGotoHRB.Text = "&Go to HRB";
			this.miGotoHRB.Click += new EventHandler(this.GotoHRB_Clicked);
			// 
			// miExit
			// 
			this.miExit.Name = "miExit";
			this.miExit.ShortcutKeys = Keys.X | Keys.Control;
			this.miExit.Size = new Size(339, 34);
			this.miExit.Text = "Exit";
			this.miExit.Click += new EventHandler(this.BtExit_Click);
			// 
			// miAddFuel
			// 
			this.miAddFuel.DropDownItems.AddRange(new ToolStripItem[] {
				this.addGasToolStripMenuItem1});
			this.miAddFuel.Name = "miAddFuel";
			this.miAddFuel.Size = new Size(99, 29);
			this.miAddFuel.Text = "Add Fuel";
			// 
			// addGasToolStripMenuItem1
			// 
			this.addGasToolStripMenuItem1.Name = "addGasToolStripMenuItem1";
			this.addGasToolStripMenuItem1.ShortcutKeys = Keys.D | Keys.Control;
			this.addGasToolStripMenuItem1.Size = new Size(249, 34);
			this.addGasToolStripMenuItem1.Text = "Add Gas";
			this.addGasToolStripMenuItem1.Click += new EventHandler(this.AddFuel_Clicked);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.viewCurrentReportToolStripMenuItem,
				this.miPrint});
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.Size = new Size(64, 29);
			this.printToolStripMenuItem.Text = "Print";
			// 
			// viewCurrentReportToolStripMenuItem
			// 
			this.viewCurrentReportToolStripMenuItem.Name = "viewCurrentReportToolStripMenuItem";
			this.viewCurrentReportToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
			this.viewCurrentReportToolStripMenuItem.Size = new Size(334, 34);
			this.viewCurrentReportToolStripMenuItem.Text = "View Current Report";
			this.viewCurrentReportToolStripMenuItem.Click += new EventHandler(this.ViewReport_Clicked);
			// 
			// miPrint
			// 
			this.miPrint.Name = "miPrint";
			this.miPrint.ShortcutKeys = Keys.P | Keys.Control;
			this.miPrint.Size = new Size(334, 34);
			this.miPrint.Text = "Print";
			this.miPrint.Click += new EventHandler(this.PrintShort_Clicked);
			// 
			// runToolStripMenuItem
			// 
			this.runToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.runToolStripMenuItem1});
			this.runToolStripMenuItem.Name = "runToolStripMenuItem";
			this.runToolStripMenuItem.ShortcutKeys = Keys.R | Keys.Control;
			this.runToolStripMenuItem.Size = new Size(59, 29);
			this.runToolStripMenuItem.Text = "Run";
			// 
			// runToolStripMenuItem1
			// 
			this.runToolStripMenuItem1.Name = "runToolStripMenuItem1";
			this.runToolStripMenuItem1.Size = new Size(145, 34);
			this.runToolStripMenuItem1.Text = "Run";
			this.runToolStripMenuItem1.Click += new EventHandler(this.BtRedesign_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.miHelp,
				this.licenseToolStripMenuItem,
				this.miTipOfTheDay,
				this.aboutAlriMexToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new Size(65, 29);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// miHelp
			// 
			this.miHelp.Name = "miHelp";
			this.miHelp.ShortcutKeys = Keys.H | Keys.Control;
			this.miHelp.Size = new Size(294, 34);
			this.miHelp.Text = "Help";
			this.miHelp.Click += new EventHandler(this.Help_Clicked);
			// 
			// licenseToolStripMenuItem
			// 
			this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
			this.licenseToolStripMenuItem.ShortcutKeys = Keys.L | Keys.Control;
			this.licenseToolStripMenuItem.Size = new Size(294, 34);
			this.licenseToolStripMenuItem.Text = "License";
			this.licenseToolStripMenuItem.Click += new EventHandler(this.License_Clicked);
			// 
			// miTipOfTheDay
			// 
			this.miTipOfTheDay.Name = "miTipOfTheDay";
			this.miTipOfTheDay.ShortcutKeys = Keys.T | Keys.Control;
			this.miTipOfTheDay.Size = new Size(294, 34);
			this.miTipOfTheDay.Text = "Tip of the Day";
			this.miTipOfTheDay.Click += new EventHandler(this.TipOfTheDay_Clicked);
			// 
			// aboutAlriMexToolStripMenuItem
			// 
			this.aboutAlriMexToolStripMenuItem.Name = "aboutAlriMexToolStripMenuItem";
			this.aboutAlriMexToolStripMenuItem.ShortcutKeys = Keys.B | Keys.Control;
			this.aboutAlriMexToolStripMenuItem.Size = new Size(294, 34);
			this.aboutAlriMexToolStripMenuItem.Text = "About";
			this.aboutAlriMexToolStripMenuItem.Click += new EventHandler(this.AboutAlriMex_Clicked);
			// 
			// tbar
			// 
			this.tbar.ImageScalingSize = new Size(20, 20);
			this.tbar.Items.AddRange(new ToolStripItem[] {
				this.tbbNew,
				this.tbbOpen,
				this.tbbSave,
				this.tbbPrint,
				this.tbbViewReports,
				this.tbbAddFuel,
				this.tbbTipOfTheDay,
				this.tbbHelp,
				this.tbbExit,
				this.tslCaption,
				this.tslInfo});
			this.tbar.Location = new Point(0, 33);
			this.tbar.Name = "tbar";
			this.tbar.Size = new Size(1173, 30);
			this.tbar.TabIndex = 6;
			this.tbar.Text = "toolStrip1";
			// 
			// tbbNew
			// 
			this.tbbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbNew.Image = (Image)resources.GetObject("tbbNew.Image");
			this.tbbNew.ImageTransparentColor = Color.Magenta;
			this.tbbNew.Name = "tbbNew";
			this.tbbNew.Size = new Size(34, 25);
			this.tbbNew.Text = "New Project";
			this.tbbNew.Click += new EventHandler(this.BtNewProj_Click);
			// 
			// tbbOpen
			// 
			this.tbbOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbOpen.Image = (Image)resources.GetObject("tbbOpen.Image");
			this.tbbOpen.ImageTransparentColor = Color.Magenta;
			this.tbbOpen.Name = "tbbOpen";
			this.tbbOpen.Size = new Size(34, 25);
			this.tbbOpen.Text = "Open Project";
			this.tbbOpen.Click += new EventHandler(this.OpenProject_Clicked);
			// 
			// tbbSave
			// 
			this.tbbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbSave.Image = (Image)resources.GetObject("tbbSave.Image");
			this.tbbSave.ImageTransparentColor = Color.Magenta;
			this.tbbSave.Name = "tbbSave";
			this.tbbSave.Size = new Size(34, 25);
			this.tbbSave.Text = "Save Project";
			this.tbbSave.Click += new EventHandler(this.Save_Clicked);
			// 
			// tbbPrint
			// 
			this.tbbPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbPrint.Image = (Image)resources.GetObject("tbbPrint.Image");
			this.tbbPrint.ImageTransparentColor = Color.Magenta;
			this.tbbPrint.Name = "tbbPrint";
			this.tbbPrint.Size = new Size(34, 25);
			this.tbbPrint.Text = "Print Report";
			this.tbbPrint.Click += new EventHandler(this.PrintShort_Clicked);
			// 
			// tbbViewReports
			// 
			this.tbbViewReports.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbViewReports.Image = (Image)resources.GetObject("tbbViewReports.Image");
			this.tbbViewReports.ImageTransparentColor = Color.Magenta;
			this.tbbViewReports.Name = "tbbViewReports";
			this.tbbViewReports.Size = new Size(34, 25);
			this.tbbViewReports.Text = "View Design Reports";
			this.tbbViewReports.Click += new EventHandler(this.ViewDesignReports_Clicked);
			// 
			// tbbAddFuel
			// 
			this.tbbAddFuel.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbAddFuel.Image = (Image)resources.GetObject("tbbAddFuel.Image");
			this.tbbAddFuel.ImageTransparentColor = Color.Magenta;
			this.tbbAddFuel.Name = "tbbAddFuel";
			this.tbbAddFuel.Size = new Size(34, 25);
			this.tbbAddFuel.Text = "Add Fuel";
			this.tbbAddFuel.Click += new EventHandler(this.AddFuel_Clicked);
			// 
			// tbbTipOfTheDay
			// 
			this.tbbTipOfTheDay.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbTipOfTheDay.Image = (Image)resources.GetObject("tbbTipOfTheDay.Image");
			this.tbbTipOfTheDay.ImageTransparentColor = Color.Magenta;
			this.tbbTipOfTheDay.Name = "tbbTipOfTheDay";
			this.tbbTipOfTheDay.Size = new Size(34, 25);
			this.tbbTipOfTheDay.Text = "Tip of the Day";
			this.tbbTipOfTheDay.Click += new EventHandler(this.TipOfTheDay_Clicked);
			// 
			// tbbHelp
			// 
			this.tbbHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbHelp.Image = (Image)resources.GetObject("tbbHelp.Image");
			this.tbbHelp.ImageTransparentColor = Color.Magenta;
			this.tbbHelp.Name = "tbbHelp";
			this.tbbHelp.Size = new Size(34, 25);
			this.tbbHelp.Text = "Help Topics";
			this.tbbHelp.Click += new EventHandler(this.Help_Clicked);
			// 
			// tbbExit
			// 
			this.tbbExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbbExit.Image = (Image)resources.GetObject("tbbExit.Image");
			this.tbbExit.ImageTransparentColor = Color.Magenta;
			this.tbbExit.Name = "tbbExit";
			this.tbbExit.Size = new Size(34, 25);
			this.tbbExit.Text = "Exit Application";
			this.tbbExit.Click += new EventHandler(this.BtExit_Click);
			// 
			// tslCaption
			// 
			this.tslCaption.Name = "tslCaption";
			this.tslCaption.Size = new Size(57, 25);
			this.tslCaption.Text = "Module";
			// 
			// tslInfo
			// 
			this.tslInfo.ForeColor = Color.DarkRed;
			this.tslInfo.Name = "tslInfo";
			this.tslInfo.Size = new Size(224, 25);
			this.tslInfo.Text = "Fire Tube Boiler Output";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.Tabctrl);
			this.pnlMain.Location = new Point(0, 80);
			this.pnlMain.Margin = new Padding(4, 5, 4, 5);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(1140, 844);
			this.pnlMain.TabIndex = 7;
			// 
			// Tabctrl
			// 
			this.Tabctrl.Controls.Add(this.TabPRINOTRA);
			this.Tabctrl.Controls.Add(this.TabEcon);
			this.Tabctrl.Controls.Add(this.TabMechDesign);
			this.Tabctrl.Location = new Point(4, 0);
			this.Tabctrl.Margin = new Padding(4, 5, 4, 5);
			this.Tabctrl.Name = "Tabctrl";
			this.Tabctrl.SelectedIndex = 0;
			this.Tabctrl.Size = new Size(1131, 940);
			this.Tabctrl.TabIndex = 0;
			// 
			// TabPRINOTRA
			// 
			this.TabPRINOTRA.Controls.Add(this.TbWaterFlow);
			this.TabPRINOTRA.Controls.Add(this.LblWaterFlow);
			this.TabPRINOTRA.Controls.Add(this.LblPressure);
			this.TabPRINOTRA.Controls.Add(this.TbPressure);
			this.TabPRINOTRA.Controls.Add(this.LblTitle);
			this.TabPRINOTRA.Controls.Add(this.TbTitle);
			this.TabPRINOTRA.Controls.Add(this.GBUnitsDesc);
			this.TabPRINOTRA.Controls.Add(this.BtExit);
			this.TabPRINOTRA.Controls.Add(this.BtSave);
			this.TabPRINOTRA.Controls.Add(this.BtRedesign);
			this.TabPRINOTRA.Controls.Add(this.GBTwistedTape);
			this.TabPRINOTRA.Controls.Add(this.LblCapacity);
			this.TabPRINOTRA.Controls.Add(this.TbCapacity);
			this.TabPRINOTRA.Controls.Add(this.GBStatus);
			this.TabPRINOTRA.Controls.Add(this.GBOutput);
			this.TabPRINOTRA.Controls.Add(this.GBFurnace);
			this.TabPRINOTRA.Location = new Point(4, 29);
			this.TabPRINOTRA.Margin = new Padding(4, 5, 4, 5);
			this.TabPRINOTRA.Name = "TabPRINOTRA";
			this.TabPRINOTRA.Padding = new Padding(4, 5, 4, 5);
			this.TabPRINOTRA.Size = new Size(1123, 907);
			this.TabPRINOTRA.TabIndex = 0;
			this.TabPRINOTRA.Text = "Fire Tube Boiler";
			this.TabPRINOTRA.UseVisualStyleBackColor = true;
			// 
			// TbWaterFlow
			// 
			this.TbWaterFlow.Enabled = false;
			this.TbWaterFlow.Location = new Point(591, 23);
			this.TbWaterFlow.Margin = new Padding(4, 5, 4, 5);
			this.TbWaterFlow.Name = "TbWaterFlow";
			this.TbWaterFlow.Size = new Size(97, 26);
			this.TbWaterFlow.TabIndex = 58;
			this.TbWaterFlow.Text = "0";
			// 
			// LblWaterFlow
			// 
			this.LblWaterFlow.Location = new Point(399, 21);
			this.LblWaterFlow.Margin = new Padding(4, 0, 4, 0);
			this.LblWaterFlow.Name = "LblWaterFlow";
			this.LblWaterFlow.Size = new Size(171, 26);
			this.LblWaterFlow.TabIndex = 57;
			this.LblWaterFlow.Text = "Water Flow";
			// 
			// LblPressure
			// 
			this.LblPressure.Location = new Point(399, 59);
			this.LblPressure.Margin = new Padding(4, 0, 4, 0);
			this.LblPressure.Name = "LblPressure";
			this.LblPressure.Size = new Size(171, 26);
			this.LblPressure.TabIndex = 56;
			this.LblPressure.Text = "Pressure";
			// 
			// TbPressure
			// 
			this.TbPressure.Location = new Point(591, 54);
			this.TbPressure.Margin = new Padding(4, 5, 4, 5);
			this.TbPressure.Name = "TbPressure";
			this.TbPressure.Size = new Size(97, 26);
			this.TbPressure.TabIndex = 55;
			this.TbPressure.Text = "0";
			// 
			// LblTitle
			// 
			this.LblTitle.Location = new Point(334, 687);
			this.LblTitle.Margin = new Padding(4, 0, 4, 0);
			this.LblTitle.Name = "LblTitle";
			this.LblTitle.Size = new Size(91, 28);
			this.LblTitle.TabIndex = 54;
			this.LblTitle.Text = "Title";
			// 
			// TbTitle
			// 
			this.TbTitle.ForeColor = Color.DarkBlue;
			this.TbTitle.Location = new Point(468, 684);
			this.TbTitle.Margin = new Padding(4, 5, 4, 5);
			this.TbTitle.Name = "TbTitle";
			this.TbTitle.Size = new Size(252, 26);
			this.TbTitle.TabIndex = 53;
			this.TbTitle.Text = "0";
			// 
			// GBUnitsDesc
			// 
			this.GBUnitsDesc.Controls.Add(this.LblUnitsDesc);
			this.GBUnitsDesc.Location = new Point(338, 739);
			this.GBUnitsDesc.Margin = new Padding(4, 5, 4, 5);
			this.GBUnitsDesc.Name = "GBUnitsDesc";
			this.GBUnitsDesc.Padding = new Padding(4, 5, 4, 5);
			this.GBUnitsDesc.Size = new Size(765, 58);
			this.GBUnitsDesc.TabIndex = 52;
			this.GBUnitsDesc.TabStop = false;
			this.GBUnitsDesc.Text = "Units";
			// 
			// LblUnitsDesc
			// 
			this.LblUnitsDesc.Location = new Point(8, 24);
			this.LblUnitsDesc.Margin = new Padding(4, 0, 4, 0);
			this.LblUnitsDesc.Name = "LblUnitsDesc";
			this.LblUnitsDesc.Size = new Size(747, 50);
			this.LblUnitsDesc.TabIndex = 0;
			this.LblUnitsDesc.Text = "Units Description";
			// 
			// BtExit
			// 
			this.BtExit.FlatAppearance.BorderColor = Color.DarkRed;
			this.BtExit.FlatStyle = FlatStyle.Flat;
			this.BtExit.ForeColor = Color.DarkRed;
			this.BtExit.Location = new Point(987, 689);
			this.BtExit.Margin = new Padding(4, 5, 4, 5);
			this.BtExit.Name = "BtExit";
			this.BtExit.Size = new Size(112, 40);
			this.BtExit.TabIndex = 51;
			this.BtExit.Text = "Exit";
			this.BtExit.UseVisualStyleBackColor = true;
			// 
			// BtSave
			// 
			this.BtSave.FlatStyle = FlatStyle.Flat;
			this.BtSave.Location = new Point(865, 689);
			this.BtSave.Margin = new Padding(4, 5, 4, 5);
			this.BtSave.Name = "BtSave";
			this.BtSave.Size = new Size(112, 40);
			this.BtSave.TabIndex = 50;
			this.BtSave.Text = "Save";
			this.BtSave.UseVisualStyleBackColor = true;
			// 
			// BtRedesign
			// 
			this.BtRedesign.FlatStyle = FlatStyle.Flat;
			this.BtRedesign.Location = new Point(744, 689);
			this.BtRedesign.Margin = new Padding(4, 5, 4, 5);
			this.BtRedesign.Name = "BtRedesign";
			this.BtRedesign.Size = new Size(112, 40);
			this.BtRedesign.TabIndex = 49;
			this.BtRedesign.Text = "Redesign";
			this.BtRedesign.UseVisualStyleBackColor = true;
			// 
			// GBTwistedTape
			// 
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeDLFactor4p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeHTFactor4p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeDLFactor3p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeHTFactor3p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeDLFactor2p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeHTFactor2p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeDLFactor1p);
			this.GBTwistedTape.Controls.Add(this.TbTwistedTapeHTFactor1p);
			this.GBTwistedTape.Controls.Add(this.LblTwistedTapeHTFactor4p);
			this.GBTwistedTape.Controls.Add(this.LblTwistedTapeHTFactor3p);
			this.GBTwistedTape.Controls.Add(this.LblTwistedTapeHTFactor2p);
			this.GBTwistedTape.Controls.Add(this.LblTwistedTapeHTFactor1p);
			this.GBTwistedTape.Controls.Add(this.LblTTDLFactor);
			this.GBTwistedTape.Controls.Add(this.LblTTHTFactor);
			this.GBTwistedTape.Controls.Add(this.ChkTwistedTapeInsert);
			this.GBTwistedTape.Location = new Point(325, 102);
			this.GBTwistedTape.Margin = new Padding(4, 5, 4, 5);
			this.GBTwistedTape.Name = "GBTwistedTape";
			this.GBTwistedTape.Padding = new Padding(4, 5, 4, 5);
			this.GBTwistedTape.Size = new Size(408, 169);
			this.GBTwistedTape.TabIndex = 44;
			this.GBTwistedTape.TabStop = false;
			this.GBTwistedTape.Text = "Twisted Tape Insert";
			// 
			// TbTwistedTapeDLFactor4p
			// 
			this.TbTwistedTapeDLFactor4p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeDLFactor4p.Location = new Point(343, 128);
			this.TbTwistedTapeDLFactor4p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeDLFactor4p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeDLFactor4p.Name = "TbTwistedTapeDLFactor4p";
			this.TbTwistedTapeDLFactor4p.Size = new Size(52, 26);
			this.TbTwistedTapeDLFactor4p.TabIndex = 14;
			// 
			// TbTwistedTapeHTFactor4p
			// 
			this.TbTwistedTapeHTFactor4p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeHTFactor4p.Location = new Point(343, 99);
			this.TbTwistedTapeHTFactor4p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeHTFactor4p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeHTFactor4p.Name = "TbTwistedTapeHTFactor4p";
			this.TbTwistedTapeHTFactor4p.Size = new Size(52, 26);
			this.TbTwistedTapeHTFactor4p.TabIndex = 13;
			// 
			// TbTwistedTapeDLFactor3p
			// 
			this.TbTwistedTapeDLFactor3p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeDLFactor3p.Location = new Point(288, 128);
			this.TbTwistedTapeDLFactor3p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeDLFactor3p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeDLFactor3p.Name = "TbTwistedTapeDLFactor3p";
			this.TbTwistedTapeDLFactor3p.Size = new Size(52, 26);
			this.TbTwistedTapeDLFactor3p.TabIndex = 12;
			// 
			// TbTwistedTapeHTFactor3p
			// 
			this.TbTwistedTapeHTFactor3p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeHTFactor3p.Location = new Point(288, 99);
			this.TbTwistedTapeHTFactor3p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeHTFactor3p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeHTFactor3p.Name = "TbTwistedTapeHTFactor3p";
			this.TbTwistedTapeHTFactor3p.Size = new Size(52, 26);
			this.TbTwistedTapeHTFactor3p.TabIndex = 11;
			// 
			// TbTwistedTapeDLFactor2p
			// 
			this.TbTwistedTapeDLFactor2p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeDLFactor2p.Location = new Point(233, 128);
			this.TbTwistedTapeDLFactor2p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeDLFactor2p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeDLFactor2p.Name = "TbTwistedTapeDLFactor2p";
			this.TbTwistedTapeDLFactor2p.Size = new Size(52, 26);
			this.TbTwistedTapeDLFactor2p.TabIndex = 10;
			// 
			// TbTwistedTapeHTFactor2p
			// 
			this.TbTwistedTapeHTFactor2p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeHTFactor2p.Location = new Point(233, 99);
			this.TbTwistedTapeHTFactor2p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeHTFactor2p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeHTFactor2p.Name = "TbTwistedTapeHTFactor2p";
			this.TbTwistedTapeHTFactor2p.Size = new Size(52, 26);
			this.TbTwistedTapeHTFactor2p.TabIndex = 9;
			// 
			// TbTwistedTapeDLFactor1p
			// 
			this.TbTwistedTapeDLFactor1p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeDLFactor1p.Location = new Point(177, 128);
			this.TbTwistedTapeDLFactor1p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeDLFactor1p.MaximumSize = new Size(52, 18);
			this.TbTwistedTapeDLFactor1p.Name = "TbTwistedTapeDLFactor1p";
			this.TbTwistedTapeDLFactor1p.Size = new Size(52, 26);
			this.TbTwistedTapeDLFactor1p.TabIndex = 8;
			// 
			// TbTwistedTapeHTFactor1p
			// 
			this.TbTwistedTapeHTFactor1p.BorderStyle = BorderStyle.FixedSingle;
			this.TbTwistedTapeHTFactor1p.Location = new Point(177, 99);
			this.TbTwistedTapeHTFactor1p.Margin = new Padding(4, 5, 4, 5);
			this.TbTwistedTapeHTFactor1p.MaximumSize = new Size(149, 18);
			this.TbTwistedTapeHTFactor1p.Name = "TbTwistedTapeHTFactor1p";
			this.TbTwistedTapeHTFactor1p.Size = new Size(52, 26);
			this.TbTwistedTapeHTFactor1p.TabIndex = 7;
			// 
			// LblTwistedTapeHTFactor4p
			// 
			this.LblTwistedTapeHTFactor4p.AutoSize = true;
			this.LblTwistedTapeHTFactor4p.Location = new Point(356, 69);
			this.LblTwistedTapeHTFactor4p.Margin = new Padding(4, 0, 4, 0);
			this.LblTwistedTapeHTFactor4p.Name = "LblTwistedTapeHTFactor4p";
			this.LblTwistedTapeHTFactor4p.Size = new Size(28, 20);
			this.LblTwistedTapeHTFactor4p.TabIndex = 6;
			this.LblTwistedTapeHTFactor4p.Text = "4P";
			// 
			// LblTwistedTapeHTFactor3p
			// 
			this.LblTwistedTapeHTFactor3p.Location = new Point(298, 69);
			this.LblTwistedTapeHTFactor3p.Margin = new Padding(4, 0, 4, 0);
			this.LblTwistedTapeHTFactor3p.Name = "LblTwistedTapeHTFactor3p";
			this.LblTwistedTapeHTFactor3p.Size = new Size(30, 20);
			this.LblTwistedTapeHTFactor3p.TabIndex = 5;
			this.LblTwistedTapeHTFactor3p.Text = "3P";
			// 
			// LblTwistedTapeHTFactor2p
			// 
			this.LblTwistedTapeHTFactor2p.Location = new Point(242, 69);
			this.LblTwistedTapeHTFactor2p.Margin = new Padding(4, 0, 4, 0);
			this.LblTwistedTapeHTFactor2p.Name = "LblTwistedTapeHTFactor2p";
			this.LblTwistedTapeHTFactor2p.Size = new Size(30, 20);
			this.LblTwistedTapeHTFactor2p.TabIndex = 4;
			this.LblTwistedTapeHTFactor2p.Text = "2P";
			this.LblTwistedTapeHTFactor2p.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LblTwistedTapeHTFactor1p
			// 
			this.LblTwistedTapeHTFactor1p.AutoSize = true;
			this.LblTwistedTapeHTFactor1p.Location = new Point(172, 69);
			this.LblTwistedTapeHTFactor1p.Margin = new Padding(4, 0, 4, 0);
			this.LblTwistedTapeHTFactor1p.Name = "LblTwistedTapeHTFactor1p";
			this.LblTwistedTapeHTFactor1p.Size = new Size(54, 20);
			this.LblTwistedTapeHTFactor1p.TabIndex = 3;
			this.LblTwistedTapeHTFactor1p.Text = "Furn.";
			// 
			// LblTTDLFactor
			// 
			this.LblTTDLFactor.Location = new Point(10, 131);
			this.LblTTDLFactor.Margin = new Padding(4, 0, 4, 0);
			this.LblTTDLFactor.Name = "LblTTDLFactor";
			this.LblTTDLFactor.Size = new Size(136, 20);
			this.LblTTDLFactor.TabIndex = 2;
			this.LblTTDLFactor.Text = "Draft Loss Factor";
			// 
			// LblTTHTFactor
			// 
			this.LblTTHTFactor.Location = new Point(9, 100);
			this.LblTTHTFactor.Margin = new Padding(4, 0, 4, 0);
			this.LblTTHTFactor.Name = "LblTTHTFactor";
			this.LblTTHTFactor.Size = new Size(120, 20);
			this.LblTTHTFactor.TabIndex = 1;
			this.LblTTHTFactor.Text = "Heat Tr. Factor";
			// 
			// ChkTwistedTapeInsert
			// 
			this.ChkTwistedTapeInsert.AutoSize = true;
			this.ChkTwistedTapeInsert.Location = new Point(27, 29);
			this.ChkTwistedTapeInsert.Margin = new Padding(4, 5, 4, 5);
			this.ChkTwistedTapeInsert.Name = "ChkTwistedTapeInsert";
			this.ChkTwistedTapeInsert.Size = new Size(174, 24);
			this.ChkTwistedTapeInsert.TabIndex = 0;
			this.ChkTwistedTapeInsert.Text = "Twisted Tape Insert";
			this.ChkTwistedTapeInsert.UseVisualStyleBackColor = true;
			// 
			// LblCapacity
			// 
			this.LblCapacity.Location = new Point(399, 26);
			this.LblCapacity.Margin = new Padding(4, 0, 4, 0);
			this.LblCapacity.Name = "LblCapacity";
			this.LblCapacity.Size = new Size(171, 26);
			this.LblCapacity.TabIndex = 43;
			this.LblCapacity.Text = "Capacity";
			// 
			// TbCapacity
			// 
			this.TbCapacity.Enabled = false;
			this.TbCapacity.Location = new Point(591, 21);
			this.TbCapacity.Margin = new Padding(4, 5, 4, 5);
			this.TbCapacity.Name = "TbCapacity";
			this.TbCapacity.Size = new Size(97, 26);
			this.TbCapacity.TabIndex = 42;
			this.TbCapacity.Text = "0";
			// 
			// GBStatus
			// 
			this.GBStatus.Controls.Add(this.LblUnitWetAirVal);
			this.GBStatus.Controls.Add(this.LblUnitWetGasVal);
			this.GBStatus.Controls.Add(this.LblExcessAirVal);
			this.GBStatus.Controls.Add(this.LblGasNVolFlowVal);
			this.GBStatus.Controls.Add(this.LblFGRVal);
			this.GBStatus.Controls.Add(this.LblGasMassFlowVal);
			this.GBStatus.Controls.Add(this.LblTotalLossVal);
			this.GBStatus.Controls.Add(this.LblRadLossVal);
			this.GBStatus.Controls.Add(this.LblMarginLossVal);
			this.GBStatus.Controls.Add(this.LblUnBurntLossVal);
			this.GBStatus.Controls.Add(this.LblMoistAirLossVal);
			this.GBStatus.Controls.Add(this.LblMoistPFLossVal);
			this.GBStatus.Controls.Add(this.LblDGLossVal);
			this.GBStatus.Controls.Add(this.LblUnitWetAir);
			this.GBStatus.Controls.Add(this.LblUnitWetGas);
			this.GBStatus.Controls.Add(this.LblExcessAir);
			this.GBStatus.Controls.Add(this.LblGasNVolFlow);
			this.GBStatus.Controls.Add(this.LblFGR);
			this.GBStatus.Controls.Add(this.LblGasMassFlow);
			this.GBStatus.Controls.Add(this.LblTotalLoss);
			this.GBStatus.Controls.Add(this.LblRadLoss);
			this.GBStatus.Controls.Add(this.LblMarginLoss);
			this.GBStatus.Controls.Add(this.LblUnBurntLoss);
			this.GBStatus.Controls.Add(this.LblMoistAirLoss);
			this.GBStatus.Controls.Add(this.LblMoistPFLoss);
			this.GBStatus.Controls.Add(this.LblDGLoss);
			this.GBStatus.Location = new Point(325, 291);
			this.GBStatus.Margin = new Padding(4, 5, 4, 5);
			this.GBStatus.Name = "GBStatus";
			this.GBStatus.Padding = new Padding(4, 5, 4, 5);
			this.GBStatus.Size = new Size(413, 381);
			this.GBStatus.TabIndex = 41;
			this.GBStatus.TabStop = false;
			this.GBStatus.Text = "Losses and Gas Data";
			// 
			// LblUnitWetAirVal
			// 
			this.LblUnitWetAirVal.Location = new Point(226, 331);
			this.LblUnitWetAirVal.Margin = new Padding(4, 0, 4, 0);
			this.LblUnitWetAirVal.Name = "LblUnitWetAirVal";
			this.LblUnitWetAirVal.Size = new Size(102, 20);
			this.LblUnitWetAirVal.TabIndex = 39;
			this.LblUnitWetAirVal.Text = "label39";
			// 
			// LblUnitWetGasVal
			// 
			this.LblUnitWetGasVal.Location = new Point(226, 306);
			this.LblUnitWetGasVal.Margin = new Padding(4, 0, 4, 0);
			this.LblUnitWetGasVal.Name = "LblUnitWetGasVal";
			this.LblUnitWetGasVal.Size = new Size(102, 20);
			this.LblUnitWetGasVal.TabIndex = 38;
			this.LblUnitWetGasVal.Text = "label38";
			// 
			// LblExcessAirVal
			// 
			this.LblExcessAirVal.Location = new Point(226, 281);
			this.LblExcessAirVal.Margin = new Padding(4, 0, 4, 0);
			this.LblExcessAirVal.Name = "LblExcessAirVal";
			this.LblExcessAirVal.Size = new Size(102, 20);
			this.LblExcessAirVal.TabIndex = 37;
			this.LblExcessAirVal.Text = "label37";
			// 
			// LblGasNVolFlowVal
			// 
			this.LblGasNVolFlowVal.Location = new Point(226, 258);
			this.LblGasNVolFlowVal.Margin = new Padding(4, 0, 4, 0);
			this.LblGasNVolFlowVal.Name = "LblGasNVolFlowVal";
			this.LblGasNVolFlowVal.Size = new Size(102, 20);
			this.LblGasNVolFlowVal.TabIndex = 36;
			this.LblGasNVolFlowVal.Text = "label36";
			// 
			// LblFGRVal
			// 
			this.LblFGRVal.Location = new Point(226, 232);
			this.LblFGRVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFGRVal.Name = "LblFGRVal";
			this.LblFGRVal.Size = new Size(102, 20);
			this.LblFGRVal.TabIndex = 35;
			this.LblFGRVal.Text = "label35";
			// 
			// LblGasMassFlowVal
			// 
			this.LblGasMassFlowVal.Location = new Point(226, 208);
			this.LblGasMassFlowVal.Margin = new Padding(4, 0, 4, 0);
			this.LblGasMassFlowVal.Name = "LblGasMassFlowVal";
			this.LblGasMassFlowVal.Size = new Size(102, 20);
			this.LblGasMassFlowVal.TabIndex = 34;
			this.LblGasMassFlowVal.Text = "label34";
			// 
			// LblTotalLossVal
			// 
			this.LblTotalLossVal.Location = new Point(226, 182);
			this.LblTotalLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblTotalLossVal.Name = "LblTotalLossVal";
			this.LblTotalLossVal.Size = new Size(102, 20);
			this.LblTotalLossVal.TabIndex = 33;
			this.LblTotalLossVal.Text = "label33";
			// 
			// LblRadLossVal
			// 
			this.LblRadLossVal.Location = new Point(226, 159);
			this.LblRadLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblRadLossVal.Name = "LblRadLossVal";
			this.LblRadLossVal.Size = new Size(102, 20);
			this.LblRadLossVal.TabIndex = 32;
			this.LblRadLossVal.Text = "label32";
			// 
			// LblMarginLossVal
			// 
			this.LblMarginLossVal.Location = new Point(226, 134);
			this.LblMarginLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblMarginLossVal.Name = "LblMarginLossVal";
			this.LblMarginLossVal.Size = new Size(102, 20);
			this.LblMarginLossVal.TabIndex = 31;
			this.LblMarginLossVal.Text = "label31";
			// 
			// LblUnBurntLossVal
			// 
			this.LblUnBurntLossVal.Location = new Point(226, 109);
			this.LblUnBurntLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblUnBurntLossVal.Name = "LblUnBurntLossVal";
			this.LblUnBurntLossVal.Size = new Size(102, 20);
			this.LblUnBurntLossVal.TabIndex = 30;
			this.LblUnBurntLossVal.Text = "label30";
			// 
			// LblMoistAirLossVal
			// 
			this.LblMoistAirLossVal.Location = new Point(226, 85);
			this.LblMoistAirLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblMoistAirLossVal.Name = "LblMoistAirLossVal";
			this.LblMoistAirLossVal.Size = new Size(102, 20);
			this.LblMoistAirLossVal.TabIndex = 29;
			this.LblMoistAirLossVal.Text = "label29";
			// 
			// LblMoistPFLossVal
			// 
			this.LblMoistPFLossVal.Location = new Point(226, 60);
			this.LblMoistPFLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblMoistPFLossVal.Name = "LblMoistPFLossVal";
			this.LblMoistPFLossVal.Size = new Size(102, 20);
			this.LblMoistPFLossVal.TabIndex = 28;
			this.LblMoistPFLossVal.Text = "label28";
			// 
			// LblDGLossVal
			// 
			this.LblDGLossVal.Location = new Point(225, 35);
			this.LblDGLossVal.Margin = new Padding(4, 0, 4, 0);
			this.LblDGLossVal.Name = "LblDGLossVal";
			this.LblDGLossVal.Size = new Size(102, 20);
			this.LblDGLossVal.TabIndex = 27;
			this.LblDGLossVal.Text = "label27";
			// 
			// LblUnitWetAir
			// 
			this.LblUnitWetAir.Location = new Point(10, 331);
			this.LblUnitWetAir.Margin = new Padding(4, 0, 4, 0);
			this.LblUnitWetAir.Name = "LblUnitWetAir";
			this.LblUnitWetAir.Size = new Size(171, 20);
			this.LblUnitWetAir.TabIndex = 12;
			this.LblUnitWetAir.Text = "Unit Wet Air";
			// 
			// LblUnitWetGas
			// 
			this.LblUnitWetGas.Location = new Point(10, 306);
			this.LblUnitWetGas.Margin = new Padding(4, 0, 4, 0);
			this.LblUnitWetGas.Name = "LblUnitWetGas";
			this.LblUnitWetGas.Size = new Size(171, 20);
			this.LblUnitWetGas.TabIndex = 11;
			this.LblUnitWetGas.Text = "Unit Wet Gas";
			// 
			// LblExcessAir
			// 
			this.LblExcessAir.Location = new Point(10, 281);
			this.LblExcessAir.Margin = new Padding(4, 0, 4, 0);
			this.LblExcessAir.Name = "LblExcessAir";
			this.LblExcessAir.Size = new Size(171, 20);
			this.LblExcessAir.TabIndex = 10;
			this.LblExcessAir.Text = "Excess Air";
			// 
			// LblGasNVolFlow
			// 
			this.LblGasNVolFlow.Location = new Point(10, 258);
			this.LblGasNVolFlow.Margin = new Padding(4, 0, 4, 0);
			this.LblGasNVolFlow.Name = "LblGasNVolFlow";
			this.LblGasNVolFlow.Size = new Size(171, 20);
			this.LblGasNVolFlow.TabIndex = 9;
			this.LblGasNVolFlow.Text = "Gas Normal Vol. Flow";
			// 
			// LblFGR
			// 
			this.LblFGR.Location = new Point(10, 232);
			this.LblFGR.Margin = new Padding(4, 0, 4, 0);
			this.LblFGR.Name = "LblFGR";
			this.LblFGR.Size = new Size(171, 20);
			this.LblFGR.TabIndex = 8;
			this.LblFGR.Text = "Flue Gas Recirculation";
			// 
			// LblGasMassFlow
			// 
			this.LblGasMassFlow.Location = new Point(10, 208);
			this.LblGasMassFlow.Margin = new Padding(4, 0, 4, 0);
			this.LblGasMassFlow.Name = "LblGasMassFlow";
			this.LblGasMassFlow.Size = new Size(171, 20);
			this.LblGasMassFlow.TabIndex = 7;
			this.LblGasMassFlow.Text = "Flue Gas Mass Flow";
			// 
			// LblTotalLoss
			// 
			this.LblTotalLoss.Location = new Point(10, 182);
			this.LblTotalLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblTotalLoss.Name = "LblTotalLoss";
			this.LblTotalLoss.Size = new Size(171, 20);
			this.LblTotalLoss.TabIndex = 6;
			this.LblTotalLoss.Text = "Total Loss";
			// 
			// LblRadLoss
			// 
			this.LblRadLoss.Location = new Point(10, 159);
			this.LblRadLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblRadLoss.Name = "LblRadLoss";
			this.LblRadLoss.Size = new Size(171, 20);
			this.LblRadLoss.TabIndex = 5;
			this.LblRadLoss.Text = "Radiation Loss";
			// 
			// LblMarginLoss
			// 
			this.LblMarginLoss.Location = new Point(10, 134);
			this.LblMarginLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblMarginLoss.Name = "LblMarginLoss";
			this.LblMarginLoss.Size = new Size(171, 20);
			this.LblMarginLoss.TabIndex = 4;
			this.LblMarginLoss.Text = "Unaccounted Loss";
			// 
			// LblUnBurntLoss
			// 
			this.LblUnBurntLoss.Location = new Point(10, 109);
			this.LblUnBurntLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblUnBurntLoss.Name = "LblUnBurntLoss";
			this.LblUnBurntLoss.Size = new Size(171, 20);
			this.LblUnBurntLoss.TabIndex = 3;
			this.LblUnBurntLoss.Text = "Unburnt Loss";
			// 
			// LblMoistAirLoss
			// 
			this.LblMoistAirLoss.Location = new Point(10, 85);
			this.LblMoistAirLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblMoistAirLoss.Name = "LblMoistAirLoss";
			this.LblMoistAirLoss.Size = new Size(171, 20);
			this.LblMoistAirLoss.TabIndex = 2;
			this.LblMoistAirLoss.Text = "Moisture in Air Loss";
			// 
			// LblMoistPFLoss
			// 
			this.LblMoistPFLoss.Location = new Point(10, 60);
			this.LblMoistPFLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblMoistPFLoss.Name = "LblMoistPFLoss";
			this.LblMoistPFLoss.Size = new Size(171, 20);
			this.LblMoistPFLoss.TabIndex = 1;
			this.LblMoistPFLoss.Text = "Moisture in Fuel Loss";
			// 
			// LblDGLoss
			// 
			this.LblDGLoss.Location = new Point(9, 35);
			this.LblDGLoss.Margin = new Padding(4, 0, 4, 0);
			this.LblDGLoss.Name = "LblDGLoss";
			this.LblDGLoss.Size = new Size(198, 20);
			this.LblDGLoss.TabIndex = 0;
			this.LblDGLoss.Text = "Dry Gas Loss";
			// 
			// GBOutput
			// 
			this.GBOutput.Controls.Add(this.LblWaterOutletTempVal);
			this.GBOutput.Controls.Add(this.LblOPCapacityVal);
			this.GBOutput.Controls.Add(this.LblWaterOutletTemp);
			this.GBOutput.Controls.Add(this.LblWaterInletTempVal);
			this.GBOutput.Controls.Add(this.LblOPCapacity);
			this.GBOutput.Controls.Add(this.LblWaterInletTemp);
			this.GBOutput.Controls.Add(this.LblFurnVRRVal);
			this.GBOutput.Controls.Add(this.LblTotalHSAVal);
			this.GBOutput.Controls.Add(this.LblBlrExitTempVal);
			this.GBOutput.Controls.Add(this.LblFourthExitTempVal);
			this.GBOutput.Controls.Add(this.LblThirdExitTempVal);
			this.GBOutput.Controls.Add(this.LblSecExitTempVal);
			this.GBOutput.Controls.Add(this.LblFurnExitTempVal);
			this.GBOutput.Controls.Add(this.LblNetHeatIPVal);
			this.GBOutput.Controls.Add(this.LblGrossHeatIPVal);
			this.GBOutput.Controls.Add(this.LblHeatOPVal);
			this.GBOutput.Controls.Add(this.LblPressureDropVal);
			this.GBOutput.Controls.Add(this.LblFuelNCVVal);
			this.GBOutput.Controls.Add(this.LblFuelGCVVal);
			this.GBOutput.Controls.Add(this.LblFuelConsVal);
			this.GBOutput.Controls.Add(this.LblFuelNameVal);
			this.GBOutput.Controls.Add(this.LblBETVal);
			this.GBOutput.Controls.Add(this.LblEffNCVVal);
			this.GBOutput.Controls.Add(this.LblEffGCVVal);
			this.GBOutput.Controls.Add(this.LblOPPressureVal);
			this.GBOutput.Controls.Add(this.LblSteamFlowVal);
			this.GBOutput.Controls.Add(this.LblFurnVRR);
			this.GBOutput.Controls.Add(this.LblTotalHSA);
			this.GBOutput.Controls.Add(this.LblBlrExitTemp);
			this.GBOutput.Controls.Add(this.LblFourthExitTemp);
			this.GBOutput.Controls.Add(this.LblThirdExitTemp);
			this.GBOutput.Controls.Add(this.LblSecExitTemp);
			this.GBOutput.Controls.Add(this.LblFurnExitTemp);
			this.GBOutput.Controls.Add(this.LblNetHeatIP);
			this.GBOutput.Controls.Add(this.LblGrossHeatIP);
			this.GBOutput.Controls.Add(this.LblHeatOP);
			this.GBOutput.Controls.Add(this.LblPressureDrop);
			this.GBOutput.Controls.Add(this.LblFuelNCV);
			this.GBOutput.Controls.Add(this.LblFuelGCV);
			this.GBOutput.Controls.Add(this.LblFuelCons);
			this.GBOutput.Controls.Add(this.LblFuelName);
			this.GBOutput.Controls.Add(this.LblBET);
			this.GBOutput.Controls.Add(this.LblEffNCV);
			this.GBOutput.Controls.Add(this.LblEffGCV);
			this.GBOutput.Controls.Add(this.LblOPPressure);
			this.GBOutput.Controls.Add(this.LblSteamFlow);
			this.GBOutput.Location = new Point(746, 21);
			this.GBOutput.Margin = new Padding(4, 5, 4, 5);
			this.GBOutput.Name = "GBOutput";
			this.GBOutput.Padding = new Padding(4, 5, 4, 5);
			this.GBOutput.Size = new Size(357, 631);
			this.GBOutput.TabIndex = 40;
			this.GBOutput.TabStop = false;
			this.GBOutput.Text = "Performance";
			// 
			// LblWaterOutletTempVal
			// 
			this.LblWaterOutletTempVal.Location = new Point(224, 80);
			this.LblWaterOutletTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblWaterOutletTempVal.Name = "LblWaterOutletTempVal";
			this.LblWaterOutletTempVal.Size = new Size(102, 28);
			this.LblWaterOutletTempVal.TabIndex = 62;
			this.LblWaterOutletTempVal.Text = "label62";
			// 
			// LblOPCapacityVal
			// 
			this.LblOPCapacityVal.Location = new Point(225, 39);
			this.LblOPCapacityVal.Margin = new Padding(4, 0, 4, 0);
			this.LblOPCapacityVal.Name = "LblOPCapacityVal";
			this.LblOPCapacityVal.Size = new Size(102, 20);
			this.LblOPCapacityVal.TabIndex = 48;
			this.LblOPCapacityVal.Text = "label27";
			// 
			// LblWaterOutletTemp
			// 
			this.LblWaterOutletTemp.Location = new Point(17, 80);
			this.LblWaterOutletTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblWaterOutletTemp.Name = "LblWaterOutletTemp";
			this.LblWaterOutletTemp.Size = new Size(150, 28);
			this.LblWaterOutletTemp.TabIndex = 61;
			this.LblWaterOutletTemp.Text = "Water Outlet Temp";
			// 
			// LblWaterInletTempVal
			// 
			this.LblWaterInletTempVal.Location = new Point(225, 48);
			this.LblWaterInletTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblWaterInletTempVal.Name = "LblWaterInletTempVal";
			this.LblWaterInletTempVal.Size = new Size(100, 28);
			this.LblWaterInletTempVal.TabIndex = 60;
			this.LblWaterInletTempVal.Text = "label60";
			// 
			// LblOPCapacity
			// 
			this.LblOPCapacity.Location = new Point(9, 39);
			this.LblOPCapacity.Margin = new Padding(4, 0, 4, 0);
			this.LblOPCapacity.Name = "LblOPCapacity";
			this.LblOPCapacity.Size = new Size(171, 20);
			this.LblOPCapacity.TabIndex = 47;
			this.LblOPCapacity.Text = "Capacity";
			// 
			// LblWaterInletTemp
			// 
			this.LblWaterInletTemp.Location = new Point(18, 48);
			this.LblWaterInletTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblWaterInletTemp.Name = "LblWaterInletTemp";
			this.LblWaterInletTemp.Size = new Size(150, 28);
			this.LblWaterInletTemp.TabIndex = 59;
			this.LblWaterInletTemp.Text = "Water Inlet Temp";
			// 
			// LblFurnVRRVal
			// 
			this.LblFurnVRRVal.Location = new Point(225, 591);
			this.LblFurnVRRVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnVRRVal.Name = "LblFurnVRRVal";
			this.LblFurnVRRVal.Size = new Size(102, 20);
			this.LblFurnVRRVal.TabIndex = 46;
			this.LblFurnVRRVal.Text = "label46";
			// 
			// LblTotalHSAVal
			// 
			this.LblTotalHSAVal.Location = new Point(226, 562);
			this.LblTotalHSAVal.Margin = new Padding(4, 0, 4, 0);
			this.LblTotalHSAVal.Name = "LblTotalHSAVal";
			this.LblTotalHSAVal.Size = new Size(102, 20);
			this.LblTotalHSAVal.TabIndex = 45;
			this.LblTotalHSAVal.Text = "label45";
			// 
			// LblBlrExitTempVal
			// 
			this.LblBlrExitTempVal.Location = new Point(226, 535);
			this.LblBlrExitTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblBlrExitTempVal.Name = "LblBlrExitTempVal";
			this.LblBlrExitTempVal.Size = new Size(102, 20);
			this.LblBlrExitTempVal.TabIndex = 44;
			this.LblBlrExitTempVal.Text = "label44";
			// 
			// LblFourthExitTempVal
			// 
			this.LblFourthExitTempVal.Location = new Point(226, 508);
			this.LblFourthExitTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthExitTempVal.Name = "LblFourthExitTempVal";
			this.LblFourthExitTempVal.Size = new Size(102, 20);
			this.LblFourthExitTempVal.TabIndex = 43;
			this.LblFourthExitTempVal.Text = "label43";
			// 
			// LblThirdExitTempVal
			// 
			this.LblThirdExitTempVal.Location = new Point(226, 480);
			this.LblThirdExitTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdExitTempVal.Name = "LblThirdExitTempVal";
			this.LblThirdExitTempVal.Size = new Size(102, 20);
			this.LblThirdExitTempVal.TabIndex = 42;
			this.LblThirdExitTempVal.Text = "label42";
			// 
			// LblSecExitTempVal
			// 
			this.LblSecExitTempVal.Location = new Point(226, 452);
			this.LblSecExitTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblSecExitTempVal.Name = "LblSecExitTempVal";
			this.LblSecExitTempVal.Size = new Size(102, 20);
			this.LblSecExitTempVal.TabIndex = 41;
			this.LblSecExitTempVal.Text = "label41";
			// 
			// LblFurnExitTempVal
			// 
			this.LblFurnExitTempVal.Location = new Point(226, 425);
			this.LblFurnExitTempVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnExitTempVal.Name = "LblFurnExitTempVal";
			this.LblFurnExitTempVal.Size = new Size(102, 20);
			this.LblFurnExitTempVal.TabIndex = 40;
			this.LblFurnExitTempVal.Text = "label40";
			// 
			// LblNetHeatIPVal
			// 
			this.LblNetHeatIPVal.Location = new Point(226, 398);
			this.LblNetHeatIPVal.Margin = new Padding(4, 0, 4, 0);
			this.LblNetHeatIPVal.Name = "LblNetHeatIPVal";
			this.LblNetHeatIPVal.Size = new Size(102, 20);
			this.LblNetHeatIPVal.TabIndex = 39;
			this.LblNetHeatIPVal.Text = "label39";
			// 
			// LblGrossHeatIPVal
			// 
			this.LblGrossHeatIPVal.Location = new Point(226, 369);
			this.LblGrossHeatIPVal.Margin = new Padding(4, 0, 4, 0);
			this.LblGrossHeatIPVal.Name = "LblGrossHeatIPVal";
			this.LblGrossHeatIPVal.Size = new Size(102, 20);
			this.LblGrossHeatIPVal.TabIndex = 38;
			this.LblGrossHeatIPVal.Text = "label38";
			// 
			// LblHeatOPVal
			// 
			this.LblHeatOPVal.Location = new Point(226, 341);
			this.LblHeatOPVal.Margin = new Padding(4, 0, 4, 0);
			this.LblHeatOPVal.Name = "LblHeatOPVal";
			this.LblHeatOPVal.Size = new Size(102, 20);
			this.LblHeatOPVal.TabIndex = 37;
			this.LblHeatOPVal.Text = "label37";
			// 
			// LblPressureDropVal
			// 
			this.LblPressureDropVal.Location = new Point(226, 314);
			this.LblPressureDropVal.Margin = new Padding(4, 0, 4, 0);
			this.LblPressureDropVal.Name = "LblPressureDropVal";
			this.LblPressureDropVal.Size = new Size(102, 20);
			this.LblPressureDropVal.TabIndex = 36;
			this.LblPressureDropVal.Text = "label36";
			// 
			// LblFuelNCVVal
			// 
			this.LblFuelNCVVal.Location = new Point(226, 286);
			this.LblFuelNCVVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelNCVVal.Name = "LblFuelNCVVal";
			this.LblFuelNCVVal.Size = new Size(102, 20);
			this.LblFuelNCVVal.TabIndex = 35;
			this.LblFuelNCVVal.Text = "label35";
			// 
			// LblFuelGCVVal
			// 
			this.LblFuelGCVVal.Location = new Point(226, 259);
			this.LblFuelGCVVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelGCVVal.Name = "LblFuelGCVVal";
			this.LblFuelGCVVal.Size = new Size(102, 20);
			this.LblFuelGCVVal.TabIndex = 34;
			this.LblFuelGCVVal.Text = "label34";
			// 
			// LblFuelConsVal
			// 
			this.LblFuelConsVal.Location = new Point(226, 231);
			this.LblFuelConsVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelConsVal.Name = "LblFuelConsVal";
			this.LblFuelConsVal.Size = new Size(102, 20);
			this.LblFuelConsVal.TabIndex = 33;
			this.LblFuelConsVal.Text = "label33";
			// 
			// LblFuelNameVal
			// 
			this.LblFuelNameVal.Location = new Point(226, 202);
			this.LblFuelNameVal.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelNameVal.Name = "LblFuelNameVal";
			this.LblFuelNameVal.Size = new Size(102, 20);
			this.LblFuelNameVal.TabIndex = 32;
			this.LblFuelNameVal.Text = "label32";
			// 
			// LblBETVal
			// 
			this.LblBETVal.Location = new Point(226, 175);
			this.LblBETVal.Margin = new Padding(4, 0, 4, 0);
			this.LblBETVal.Name = "LblBETVal";
			this.LblBETVal.Size = new Size(102, 20);
			this.LblBETVal.TabIndex = 31;
			this.LblBETVal.Text = "label31";
			// 
			// LblEffNCVVal
			// 
			this.LblEffNCVVal.Location = new Point(226, 148);
			this.LblEffNCVVal.Margin = new Padding(4, 0, 4, 0);
			this.LblEffNCVVal.Name = "LblEffNCVVal";
			this.LblEffNCVVal.Size = new Size(102, 20);
			this.LblEffNCVVal.TabIndex = 30;
			this.LblEffNCVVal.Text = "label30";
			// 
			// LblEffGCVVal
			// 
			this.LblEffGCVVal.Location = new Point(226, 120);
			this.LblEffGCVVal.Margin = new Padding(4, 0, 4, 0);
			this.LblEffGCVVal.Name = "LblEffGCVVal";
			this.LblEffGCVVal.Size = new Size(102, 20);
			this.LblEffGCVVal.TabIndex = 29;
			this.LblEffGCVVal.Text = "label29";
			// 
			// LblOPPressureVal
			// 
			this.LblOPPressureVal.Location = new Point(226, 92);
			this.LblOPPressureVal.Margin = new Padding(4, 0, 4, 0);
			this.LblOPPressureVal.Name = "LblOPPressureVal";
			this.LblOPPressureVal.Size = new Size(102, 20);
			this.LblOPPressureVal.TabIndex = 28;
			this.LblOPPressureVal.Text = "label28";
			// 
			// LblSteamFlowVal
			// 
			this.LblSteamFlowVal.Location = new Point(225, 65);
			this.LblSteamFlowVal.Margin = new Padding(4, 0, 4, 0);
			this.LblSteamFlowVal.Name = "LblSteamFlowVal";
			this.LblSteamFlowVal.Size = new Size(102, 20);
			this.LblSteamFlowVal.TabIndex = 27;
			this.LblSteamFlowVal.Text = "label27";
			// 
			// LblFurnVRR
			// 
			this.LblFurnVRR.Location = new Point(10, 591);
			this.LblFurnVRR.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnVRR.Name = "LblFurnVRR";
			this.LblFurnVRR.Size = new Size(171, 20);
			this.LblFurnVRR.TabIndex = 19;
			this.LblFurnVRR.Text = "Furnace VRR";
			// 
			// LblTotalHSA
			// 
			this.LblTotalHSA.Location = new Point(10, 562);
			this.LblTotalHSA.Margin = new Padding(4, 0, 4, 0);
			this.LblTotalHSA.Name = "LblTotalHSA";
			this.LblTotalHSA.Size = new Size(171, 20);
			this.LblTotalHSA.TabIndex = 18;
			this.LblTotalHSA.Text = "Total Heating Surface";
			// 
			// LblBlrExitTemp
			// 
			this.LblBlrExitTemp.Location = new Point(10, 535);
			this.LblBlrExitTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblBlrExitTemp.Name = "LblBlrExitTemp";
			this.LblBlrExitTemp.Size = new Size(171, 20);
			this.LblBlrExitTemp.TabIndex = 17;
			this.LblBlrExitTemp.Text = "Boiler Exit Temp";
			// 
			// LblFourthExitTemp
			// 
			this.LblFourthExitTemp.Location = new Point(10, 508);
			this.LblFourthExitTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthExitTemp.Name = "LblFourthExitTemp";
			this.LblFourthExitTemp.Size = new Size(171, 20);
			this.LblFourthExitTemp.TabIndex = 16;
			this.LblFourthExitTemp.Text = "Fourth Pass Exit Temp";
			// 
			// LblThirdExitTemp
			// 
			this.LblThirdExitTemp.Location = new Point(10, 480);
			this.LblThirdExitTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdExitTemp.Name = "LblThirdExitTemp";
			this.LblThirdExitTemp.Size = new Size(171, 20);
			this.LblThirdExitTemp.TabIndex = 15;
			this.LblThirdExitTemp.Text = "Third Pass Exit Temp";
			// 
			// LblSecExitTemp
			// 
			this.LblSecExitTemp.Location = new Point(10, 452);
			this.LblSecExitTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblSecExitTemp.Name = "LblSecExitTemp";
			this.LblSecExitTemp.Size = new Size(171, 20);
			this.LblSecExitTemp.TabIndex = 14;
			this.LblSecExitTemp.Text = "Second Pass Exit Temp";
			// 
			// LblFurnExitTemp
			// 
			this.LblFurnExitTemp.Location = new Point(10, 425);
			this.LblFurnExitTemp.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnExitTemp.Name = "LblFurnExitTemp";
			this.LblFurnExitTemp.Size = new Size(171, 20);
			this.LblFurnExitTemp.TabIndex = 13;
			this.LblFurnExitTemp.Text = "Furnace Exit Temp";
			// 
			// LblNetHeatIP
			// 
			this.LblNetHeatIP.Location = new Point(10, 398);
			this.LblNetHeatIP.Margin = new Padding(4, 0, 4, 0);
			this.LblNetHeatIP.Name = "LblNetHeatIP";
			this.LblNetHeatIP.Size = new Size(171, 20);
			this.LblNetHeatIP.TabIndex = 12;
			this.LblNetHeatIP.Text = "Net Heat Input";
			// 
			// LblGrossHeatIP
			// 
			this.LblGrossHeatIP.Location = new Point(10, 369);
			this.LblGrossHeatIP.Margin = new Padding(4, 0, 4, 0);
			this.LblGrossHeatIP.Name = "LblGrossHeatIP";
			this.LblGrossHeatIP.Size = new Size(171, 20);
			this.LblGrossHeatIP.TabIndex = 11;
			this.LblGrossHeatIP.Text = "Gross Heat Input";
			// 
			// LblHeatOP
			// 
			this.LblHeatOP.Location = new Point(10, 341);
			this.LblHeatOP.Margin = new Padding(4, 0, 4, 0);
			this.LblHeatOP.Name = "LblHeatOP";
			this.LblHeatOP.Size = new Size(171, 20);
			this.LblHeatOP.TabIndex = 10;
			this.LblHeatOP.Text = "Heat Output";
			// 
			// LblPressureDrop
			// 
			this.LblPressureDrop.Location = new Point(10, 314);
			this.LblPressureDrop.Margin = new Padding(4, 0, 4, 0);
			this.LblPressureDrop.Name = "LblPressureDrop";
			this.LblPressureDrop.Size = new Size(171, 20);
			this.LblPressureDrop.TabIndex = 9;
			this.LblPressureDrop.Text = "Pressure Drop";
			// 
			// LblFuelNCV
			// 
			this.LblFuelNCV.Location = new Point(10, 286);
			this.LblFuelNCV.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelNCV.Name = "LblFuelNCV";
			this.LblFuelNCV.Size = new Size(171, 20);
			this.LblFuelNCV.TabIndex = 8;
			this.LblFuelNCV.Text = "Fuel NCV";
			// 
			// LblFuelGCV
			// 
			this.LblFuelGCV.Location = new Point(10, 259);
			this.LblFuelGCV.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelGCV.Name = "LblFuelGCV";
			this.LblFuelGCV.Size = new Size(171, 20);
			this.LblFuelGCV.TabIndex = 7;
			this.LblFuelGCV.Text = "Fuel GCV";
			// 
			// LblFuelCons
			// 
			this.LblFuelCons.Location = new Point(10, 231);
			this.LblFuelCons.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelCons.Name = "LblFuelCons";
			this.LblFuelCons.Size = new Size(171, 20);
			this.LblFuelCons.TabIndex = 6;
			this.LblFuelCons.Text = "Fuel Consumption";
			// 
			// LblFuelName
			// 
			this.LblFuelName.Location = new Point(10, 202);
			this.LblFuelName.Margin = new Padding(4, 0, 4, 0);
			this.LblFuelName.Name = "LblFuelName";
			this.LblFuelName.Size = new Size(171, 20);
			this.LblFuelName.TabIndex = 5;
			this.LblFuelName.Text = "Fuel";
			// 
			// LblBET
			// 
			this.LblBET.Location = new Point(10, 175);
			this.LblBET.Margin = new Padding(4, 0, 4, 0);
			this.LblBET.Name = "LblBET";
			this.LblBET.Size = new Size(171, 20);
			this.LblBET.TabIndex = 4;
			this.LblBET.Text = "Gas Outlet Temp";
			// 
			// LblEffNCV
			// 
			this.LblEffNCV.Location = new Point(10, 148);
			this.LblEffNCV.Margin = new Padding(4, 0, 4, 0);
			this.LblEffNCV.Name = "LblEffNCV";
			this.LblEffNCV.Size = new Size(171, 20);
			this.LblEffNCV.TabIndex = 3;
			this.LblEffNCV.Text = "Efficiency on NCV";
			// 
			// LblEffGCV
			// 
			this.LblEffGCV.Location = new Point(10, 120);
			this.LblEffGCV.Margin = new Padding(4, 0, 4, 0);
			this.LblEffGCV.Name = "LblEffGCV";
			this.LblEffGCV.Size = new Size(171, 20);
			this.LblEffGCV.TabIndex = 2;
			this.LblEffGCV.Text = "Efficiency on GCV";
			// 
			// LblOPPressure
			// 
			this.LblOPPressure.Location = new Point(10, 92);
			this.LblOPPressure.Margin = new Padding(4, 0, 4, 0);
			this.LblOPPressure.Name = "LblOPPressure";
			this.LblOPPressure.Size = new Size(171, 20);
			this.LblOPPressure.TabIndex = 1;
			this.LblOPPressure.Text = "Pressure";
			// 
			// LblSteamFlow
			// 
			this.LblSteamFlow.Location = new Point(9, 65);
			this.LblSteamFlow.Margin = new Padding(4, 0, 4, 0);
			this.LblSteamFlow.Name = "LblSteamFlow";
			this.LblSteamFlow.Size = new Size(186, 20);
			this.LblSteamFlow.TabIndex = 0;
			this.LblSteamFlow.Text = "Steam Flow";
			// 
			// GBFurnace
			// 
			this.GBFurnace.Controls.Add(this.TbFurnRCLength);
			this.GBFurnace.Controls.Add(this.TbFurnRCID);
			this.GBFurnace.Controls.Add(this.TbFurnRCQty);
			this.GBFurnace.Controls.Add(this.TbFourthTubeThk);
			this.GBFurnace.Controls.Add(this.TbFourthTubeLen);
			this.GBFurnace.Controls.Add(this.TbFourthTubeOD);
			this.GBFurnace.Controls.Add(this.TbFourthTubeNo);
			this.GBFurnace.Controls.Add(this.TbThirdTubeThk);
			this.GBFurnace.Controls.Add(this.TbThirdTubeLen);
			this.GBFurnace.Controls.Add(this.TbThirdTubeOD);
			this.GBFurnace.Controls.Add(this.TbThirdTubeNo);
			this.GBFurnace.Controls.Add(this.TbFurnLen);
			this.GBFurnace.Controls.Add(this.TbSecTubeThk);
			this.GBFurnace.Controls.Add(this.TbSecTubeLen);
			this.GBFurnace.Controls.Add(this.TbSecTubeOD);
			this.GBFurnace.Controls.Add(this.TbSecTubeNo);
			this.GBFurnace.Controls.Add(this.TbFurnID);
			this.GBFurnace.Controls.Add(this.TbFurnQty);
			this.GBFurnace.Controls.Add(this.LblFurnRCQty);
			this.GBFurnace.Controls.Add(this.LblFurnRC);
			this.GBFurnace.Controls.Add(this.LblFourthTubeThk);
			this.GBFurnace.Controls.Add(this.LblFurnRCLength);
			this.GBFurnace.Controls.Add(this.LblFourthTubeLen);
			this.GBFurnace.Controls.Add(this.LblFurnRCID);
			this.GBFurnace.Controls.Add(this.LblFourthTubeOD);
			this.GBFurnace.Controls.Add(this.LblFourthTubeNo);
			this.GBFurnace.Controls.Add(this.LblFourthPass);
			this.GBFurnace.Controls.Add(this.LblThirdTubeThk);
			this.GBFurnace.Controls.Add(this.LblThirdTubeLen);
			this.GBFurnace.Controls.Add(this.LblThirdTubeOD);
			this.GBFurnace.Controls.Add(this.LblThirdTubeNo);
			this.GBFurnace.Controls.Add(this.LblThirdPass);
			this.GBFurnace.Controls.Add(this.LblSecTubeThk);
			this.GBFurnace.Controls.Add(this.LblSecTubeLen);
			this.GBFurnace.Controls.Add(this.LblSecTubeOD);
			this.GBFurnace.Controls.Add(this.LblSecTubeNo);
			this.GBFurnace.Controls.Add(this.LblSecondPass);
			this.GBFurnace.Controls.Add(this.LblFurnLen);
			this.GBFurnace.Controls.Add(this.LblFurnID);
			this.GBFurnace.Controls.Add(this.LblFurnQty);
			this.GBFurnace.Controls.Add(this.LblFurnace);
			this.GBFurnace.Location = new Point(15, 29);
			this.GBFurnace.Margin = new Padding(4, 5, 4, 5);
			this.GBFurnace.Name = "GBFurnace";
			this.GBFurnace.Padding = new Padding(4, 5, 4, 5);
			this.GBFurnace.Size = new Size(300, 768);
			this.GBFurnace.TabIndex = 39;
			this.GBFurnace.TabStop = false;
			this.GBFurnace.Text = "Design Data";
			// 
			// TbFurnRCLength
			// 
			this.TbFurnRCLength.Location = new Point(172, 725);
			this.TbFurnRCLength.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnRCLength.Name = "TbFurnRCLength";
			this.TbFurnRCLength.Size = new Size(97, 26);
			this.TbFurnRCLength.TabIndex = 68;
			// 
			// TbFurnRCID
			// 
			this.TbFurnRCID.Location = new Point(172, 691);
			this.TbFurnRCID.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnRCID.Name = "TbFurnRCID";
			this.TbFurnRCID.Size = new Size(97, 26);
			this.TbFurnRCID.TabIndex = 67;
			// 
			// TbFurnRCQty
			// 
			this.TbFurnRCQty.Location = new Point(172, 662);
			this.TbFurnRCQty.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnRCQty.Name = "TbFurnRCQty";
			this.TbFurnRCQty.Size = new Size(97, 26);
			this.TbFurnRCQty.TabIndex = 66;
			// 
			// TbFourthTubeThk
			// 
			this.TbFourthTubeThk.Location = new Point(172, 591);
			this.TbFourthTubeThk.Margin = new Padding(4, 5, 4, 5);
			this.TbFourthTubeThk.Name = "TbFourthTubeThk";
			this.TbFourthTubeThk.Size = new Size(97, 26);
			this.TbFourthTubeThk.TabIndex = 65;
			// 
			// TbFourthTubeLen
			// 
			this.TbFourthTubeLen.Location = new Point(172, 561);
			this.TbFourthTubeLen.Margin = new Padding(4, 5, 4, 5);
			this.TbFourthTubeLen.Name = "TbFourthTubeLen";
			this.TbFourthTubeLen.Size = new Size(97, 26);
			this.TbFourthTubeLen.TabIndex = 64;
			// 
			// TbFourthTubeOD
			// 
			this.TbFourthTubeOD.Location = new Point(172, 534);
			this.TbFourthTubeOD.Margin = new Padding(4, 5, 4, 5);
			this.TbFourthTubeOD.Name = "TbFourthTubeOD";
			this.TbFourthTubeOD.Size = new Size(97, 26);
			this.TbFourthTubeOD.TabIndex = 63;
			// 
			// TbFourthTubeNo
			// 
			this.TbFourthTubeNo.Location = new Point(172, 505);
			this.TbFourthTubeNo.Margin = new Padding(4, 5, 4, 5);
			this.TbFourthTubeNo.Name = "TbFourthTubeNo";
			this.TbFourthTubeNo.Size = new Size(97, 26);
			this.TbFourthTubeNo.TabIndex = 62;
			// 
			// TbThirdTubeThk
			// 
			this.TbThirdTubeThk.Location = new Point(172, 434);
			this.TbThirdTubeThk.Margin = new Padding(4, 5, 4, 5);
			this.TbThirdTubeThk.Name = "TbThirdTubeThk";
			this.TbThirdTubeThk.Size = new Size(97, 26);
			this.TbThirdTubeThk.TabIndex = 61;
			// 
			// TbThirdTubeLen
			// 
			this.TbThirdTubeLen.Location = new Point(172, 405);
			this.TbThirdTubeLen.Margin = new Padding(4, 5, 4, 5);
			this.TbThirdTubeLen.Name = "TbThirdTubeLen";
			this.TbThirdTubeLen.Size = new Size(97, 26);
			this.TbThirdTubeLen.TabIndex = 60;
			// 
			// TbThirdTubeOD
			// 
			this.TbThirdTubeOD.Location = new Point(172, 378);
			this.TbThirdTubeOD.Margin = new Padding(4, 5, 4, 5);
			this.TbThirdTubeOD.Name = "TbThirdTubeOD";
			this.TbThirdTubeOD.Size = new Size(97, 26);
			this.TbThirdTubeOD.TabIndex = 59;
			// 
			// TbThirdTubeNo
			// 
			this.TbThirdTubeNo.Location = new Point(172, 348);
			this.TbThirdTubeNo.Margin = new Padding(4, 5, 4, 5);
			this.TbThirdTubeNo.Name = "TbThirdTubeNo";
			this.TbThirdTubeNo.Size = new Size(97, 26);
			this.TbThirdTubeNo.TabIndex = 58;
			// 
			// TbFurnLen
			// 
			this.TbFurnLen.Location = new Point(172, 121);
			this.TbFurnLen.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnLen.Name = "TbFurnLen";
			this.TbFurnLen.Size = new Size(97, 26);
			this.TbFurnLen.TabIndex = 57;
			// 
			// TbSecTubeThk
			// 
			this.TbSecTubeThk.Location = new Point(172, 278);
			this.TbSecTubeThk.Margin = new Padding(4, 5, 4, 5);
			this.TbSecTubeThk.Name = "TbSecTubeThk";
			this.TbSecTubeThk.Size = new Size(97, 26);
			this.TbSecTubeThk.TabIndex = 56;
			// 
			// TbSecTubeLen
			// 
			this.TbSecTubeLen.Location = new Point(172, 248);
			this.TbSecTubeLen.Margin = new Padding(4, 5, 4, 5);
			this.TbSecTubeLen.Name = "TbSecTubeLen";
			this.TbSecTubeLen.Size = new Size(97, 26);
			this.TbSecTubeLen.TabIndex = 55;
			// 
			// TbSecTubeOD
			// 
			this.TbSecTubeOD.Location = new Point(172, 219);
			this.TbSecTubeOD.Margin = new Padding(4, 5, 4, 5);
			this.TbSecTubeOD.Name = "TbSecTubeOD";
			this.TbSecTubeOD.Size = new Size(97, 26);
			this.TbSecTubeOD.TabIndex = 54;
			// 
			// TbSecTubeNo
			// 
			this.TbSecTubeNo.Location = new Point(172, 189);
			this.TbSecTubeNo.Margin = new Padding(4, 5, 4, 5);
			this.TbSecTubeNo.Name = "TbSecTubeNo";
			this.TbSecTubeNo.Size = new Size(97, 26);
			this.TbSecTubeNo.TabIndex = 53;
			// 
			// TbFurnID
			// 
			this.TbFurnID.Location = new Point(172, 92);
			this.TbFurnID.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnID.Name = "TbFurnID";
			this.TbFurnID.Size = new Size(97, 26);
			this.TbFurnID.TabIndex = 52;
			// 
			// TbFurnQty
			// 
			this.TbFurnQty.Location = new Point(172, 62);
			this.TbFurnQty.Margin = new Padding(4, 5, 4, 5);
			this.TbFurnQty.Name = "TbFurnQty";
			this.TbFurnQty.Size = new Size(97, 26);
			this.TbFurnQty.TabIndex = 39;
			// 
			// LblFurnRCQty
			// 
			this.LblFurnRCQty.Location = new Point(10, 666);
			this.LblFurnRCQty.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnRCQty.Name = "LblFurnRCQty";
			this.LblFurnRCQty.Size = new Size(122, 20);
			this.LblFurnRCQty.TabIndex = 20;
			this.LblFurnRCQty.Text = "No. of Chambers";
			// 
			// LblFurnRC
			// 
			this.LblFurnRC.ForeColor = Color.DarkRed;
			this.LblFurnRC.Location = new Point(10, 634);
			this.LblFurnRC.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnRC.Name = "LblFurnRC";
			this.LblFurnRC.Size = new Size(153, 20);
			this.LblFurnRC.TabIndex = 19;
			this.LblFurnRC.Text = "Reversal Chamber";
			// 
			// LblFourthTubeThk
			// 
			this.LblFourthTubeThk.Location = new Point(10, 598);
			this.LblFourthTubeThk.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthTubeThk.Name = "LblFourthTubeThk";
			this.LblFourthTubeThk.Size = new Size(153, 20);
			this.LblFourthTubeThk.TabIndex = 18;
			this.LblFourthTubeThk.Text = "Tube Thickness";
			// 
			// LblFurnRCLength
			// 
			this.LblFurnRCLength.Location = new Point(9, 728);
			this.LblFurnRCLength.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnRCLength.Name = "LblFurnRCLength";
			this.LblFurnRCLength.Size = new Size(122, 20);
			this.LblFurnRCLength.TabIndex = 22;
			this.LblFurnRCLength.Text = "Chamber Length";
			// 
			// LblFourthTubeLen
			// 
			this.LblFourthTubeLen.Location = new Point(10, 568);
			this.LblFourthTubeLen.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthTubeLen.Name = "LblFourthTubeLen";
			this.LblFourthTubeLen.Size = new Size(153, 20);
			this.LblFourthTubeLen.TabIndex = 17;
			this.LblFourthTubeLen.Text = "Tube Length";
			// 
			// LblFurnRCID
			// 
			this.LblFurnRCID.Location = new Point(10, 695);
			this.LblFurnRCID.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnRCID.Name = "LblFurnRCID";
			this.LblFurnRCID.Size = new Size(122, 20);
			this.LblFurnRCID.TabIndex = 21;
			this.LblFurnRCID.Text = "Chamber ID";
			// 
			// LblFourthTubeOD
			// 
			this.LblFourthTubeOD.Location = new Point(10, 538);
			this.LblFourthTubeOD.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthTubeOD.Name = "LblFourthTubeOD";
			this.LblFourthTubeOD.Size = new Size(122, 20);
			this.LblFourthTubeOD.TabIndex = 16;
			this.LblFourthTubeOD.Text = "Tube OD";
			// 
			// LblFourthTubeNo
			// 
			this.LblFourthTubeNo.Location = new Point(10, 508);
			this.LblFourthTubeNo.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthTubeNo.Name = "LblFourthTubeNo";
			this.LblFourthTubeNo.Size = new Size(122, 20);
			this.LblFourthTubeNo.TabIndex = 15;
			this.LblFourthTubeNo.Text = "No. of Tubes";
			// 
			// LblFourthPass
			// 
			this.LblFourthPass.ForeColor = Color.DarkRed;
			this.LblFourthPass.Location = new Point(10, 480);
			this.LblFourthPass.Margin = new Padding(4, 0, 4, 0);
			this.LblFourthPass.Name = "LblFourthPass";
			this.LblFourthPass.Size = new Size(122, 20);
			this.LblFourthPass.TabIndex = 14;
			this.LblFourthPass.Text = "Fourth Pass";
			// 
			// LblThirdTubeThk
			// 
			this.LblThirdTubeThk.Location = new Point(10, 440);
			this.LblThirdTubeThk.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdTubeThk.Name = "LblThirdTubeThk";
			this.LblThirdTubeThk.Size = new Size(153, 20);
			this.LblThirdTubeThk.TabIndex = 13;
			this.LblThirdTubeThk.Text = "Tube Thickness";
			// 
			// LblThirdTubeLen
			// 
			this.LblThirdTubeLen.Location = new Point(10, 409);
			this.LblThirdTubeLen.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdTubeLen.Name = "LblThirdTubeLen";
			this.LblThirdTubeLen.Size = new Size(153, 20);
			this.LblThirdTubeLen.TabIndex = 12;
			this.LblThirdTubeLen.Text = "Tube Length";
			// 
			// LblThirdTubeOD
			// 
			this.LblThirdTubeOD.Location = new Point(10, 380);
			this.LblThirdTubeOD.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdTubeOD.Name = "LblThirdTubeOD";
			this.LblThirdTubeOD.Size = new Size(122, 20);
			this.LblThirdTubeOD.TabIndex = 11;
			this.LblThirdTubeOD.Text = "Tube OD";
			// 
			// LblThirdTubeNo
			// 
			this.LblThirdTubeNo.Location = new Point(10, 349);
			this.LblThirdTubeNo.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdTubeNo.Name = "LblThirdTubeNo";
			this.LblThirdTubeNo.Size = new Size(122, 20);
			this.LblThirdTubeNo.TabIndex = 10;
			this.LblThirdTubeNo.Text = "No. of Tubes";
			// 
			// LblThirdPass
			// 
			this.LblThirdPass.ForeColor = Color.DarkRed;
			this.LblThirdPass.Location = new Point(10, 321);
			this.LblThirdPass.Margin = new Padding(4, 0, 4, 0);
			this.LblThirdPass.Name = "LblThirdPass";
			this.LblThirdPass.Size = new Size(122, 20);
			this.LblThirdPass.TabIndex = 9;
			this.LblThirdPass.Text = "Third Pass";
			// 
			// LblSecTubeThk
			// 
			this.LblSecTubeThk.Location = new Point(10, 282);
			this.LblSecTubeThk.Margin = new Padding(4, 0, 4, 0);
			this.LblSecTubeThk.Name = "LblSecTubeThk";
			this.LblSecTubeThk.Size = new Size(153, 20);
			this.LblSecTubeThk.TabIndex = 8;
			this.LblSecTubeThk.Text = "Tube Thickness";
			// 
			// LblSecTubeLen
			// 
			this.LblSecTubeLen.Location = new Point(10, 254);
			this.LblSecTubeLen.Margin = new Padding(4, 0, 4, 0);
			this.LblSecTubeLen.Name = "LblSecTubeLen";
			this.LblSecTubeLen.Size = new Size(153, 20);
			this.LblSecTubeLen.TabIndex = 7;
			this.LblSecTubeLen.Text = "Tube Length";
			// 
			// LblSecTubeOD
			// 
			this.LblSecTubeOD.Location = new Point(10, 225);
			this.LblSecTubeOD.Margin = new Padding(4, 0, 4, 0);
			this.LblSecTubeOD.Name = "LblSecTubeOD";
			this.LblSecTubeOD.Size = new Size(122, 20);
			this.LblSecTubeOD.TabIndex = 6;
			this.LblSecTubeOD.Text = "Tube OD";
			// 
			// LblSecTubeNo
			// 
			this.LblSecTubeNo.Location = new Point(10, 198);
			this.LblSecTubeNo.Margin = new Padding(4, 0, 4, 0);
			this.LblSecTubeNo.Name = "LblSecTubeNo";
			this.LblSecTubeNo.Size = new Size(122, 20);
			this.LblSecTubeNo.TabIndex = 5;
			this.LblSecTubeNo.Text = "No. of Tubes";
			// 
			// LblSecondPass
			// 
			this.LblSecondPass.ForeColor = Color.DarkRed;
			this.LblSecondPass.Location = new Point(10, 165);
			this.LblSecondPass.Margin = new Padding(4, 0, 4, 0);
			this.LblSecondPass.Name = "LblSecondPass";
			this.LblSecondPass.Size = new Size(122, 20);
			this.LblSecondPass.TabIndex = 4;
			this.LblSecondPass.Text = "Second Pass";
			// 
			// LblFurnLen
			// 
			this.LblFurnLen.Location = new Point(10, 126);
			this.LblFurnLen.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnLen.Name = "LblFurnLen";
			this.LblFurnLen.Size = new Size(153, 20);
			this.LblFurnLen.TabIndex = 3;
			this.LblFurnLen.Text = "Furnace Length";
			// 
			// LblFurnID
			// 
			this.LblFurnID.Location = new Point(10, 98);
			this.LblFurnID.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnID.Name = "LblFurnID";
			this.LblFurnID.Size = new Size(122, 20);
			this.LblFurnID.TabIndex = 2;
			this.LblFurnID.Text = "Furnace ID";
			// 
			// LblFurnQty
			// 
			this.LblFurnQty.Location = new Point(10, 66);
			this.LblFurnQty.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnQty.Name = "LblFurnQty";
			this.LblFurnQty.Size = new Size(153, 20);
			this.LblFurnQty.TabIndex = 1;
			this.LblFurnQty.Text = "No. of Furnaces";
			// 
			// LblFurnace
			// 
			this.LblFurnace.ForeColor = Color.DarkRed;
			this.LblFurnace.Location = new Point(9, 35);
			this.LblFurnace.Margin = new Padding(4, 0, 4, 0);
			this.LblFurnace.Name = "LblFurnace";
			this.LblFurnace.Size = new Size(138, 20);
			this.LblFurnace.TabIndex = 0;
			this.LblFurnace.Text = "Furnace";
			// 
			// TabEcon
			// 
			this.TabEcon.Location = new Point(4, 29);
			this.TabEcon.Margin = new Padding(4, 5, 4, 5);
			this.TabEcon.Name = "TabEcon";
			this.TabEcon.Padding = new Padding(4, 5, 4, 5);
			this.TabEcon.Size = new Size(1123, 907);
			this.TabEcon.TabIndex = 1;
			this.TabEcon.Text = "Economiser";
			this.TabEcon.UseVisualStyleBackColor = true;
			// 
			// TabMechDesign
			// 
			this.TabMechDesign.Location = new Point(4, 29);
			this.TabMechDesign.Margin = new Padding(4, 5, 4, 5);
			this.TabMechDesign.Name = "TabMechDesign";
			this.TabMechDesign.Size = new Size(1123, 907);
			this.TabMechDesign.TabIndex = 2;
			this.TabMechDesign.Text = "Mechanical Design";
			this.TabMechDesign.UseVisualStyleBackColor = true;
			// 
			// statusStrip1
			// 
			this.statusStrip1.ImageScalingSize = new Size(20, 20);
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.sbpMenuHelp,
				this.sbpDate,
				this.sbpTime});
			this.statusStrip1.Location = new Point(0, 915);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Padding = new Padding(1, 0, 21, 0);
			this.statusStrip1.Size = new Size(1173, 32);
			this.statusStrip1.TabIndex = 8;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// sbpMenuHelp
			// 
			this.sbpMenuHelp.BorderStyle = Border3DStyle.Sunken;
			this.sbpMenuHelp.Name = "sbpMenuHelp";
			this.sbpMenuHelp.Size = new Size(762, 25);
			this.sbpMenuHelp.Spring = true;
			this.sbpMenuHelp.Text = "Ready";
			this.sbpMenuHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sbpDate
			// 
			this.sbpDate.Name = "sbpDate";
			this.sbpDate.Size = new Size(179, 25);
			this.sbpDate.Text = "Date";
			this.sbpDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sbpTime
			// 
			this.sbpTime.Name = "sbpTime";
			this.sbpTime.Size = new Size(179, 25);
			this.sbpTime.Text = "Time";
			this.sbpTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OutputForm
			// 
			this.AutoScaleDimensions = new SizeF(9F, 20F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1173, 947);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.tbar);
			this.Controls.Add(this.File);
			this.Margin = new Padding(4, 5, 4, 5);
			this.Name = "OutputForm";
			this.Text = "OutputForm";
			this.File.ResumeLayout(false);
			this.File.PerformLayout();
			this.tbar.ResumeLayout(false);
			this.tbar.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.Tabctrl.ResumeLayout(false);
			this.TabPRINOTRA.ResumeLayout(false);
			this.TabPRINOTRA.PerformLayout();
			this.GBUnitsDesc.ResumeLayout(false);
			this.GBTwistedTape.ResumeLayout(false);
			this.GBTwistedTape.PerformLayout();
			this.GBStatus.ResumeLayout(false);
			this.GBOutput.ResumeLayout(false);
			this.GBFurnace.ResumeLayout(false);
			this.GBFurnace.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
