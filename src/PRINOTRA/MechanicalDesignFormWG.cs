/*
 * Builds a Windows Forms screen of group boxes on the output form's mechanical-design tab, where
 * the user picks a boiler code, enters shell, tube-plate and tube figures, and gets three maximum
 * working pressures. Code factors come from a table that puts the built-in StdFuels rows first and
 * then the rows read from BoilerCode.xml beside the executable. Choosing a code in the combo box
 * copies that code's factors into the x1–x4 fields and their labels. Calculate re-reads every text
 * box into the public fields, recomputes, and writes rounded results into labels.
 * GetMechanicalDetails pushes saved values back into the boxes and recalculates. The constructor's
 * call order matters because later steps read fields and controls that earlier steps fill.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PRINOTRA
{

	/// <summary>
	/// Form showing form to enter mechanical design properties
	/// </summary>
	public class MechanicalDesignFormWG : Form
	{

		//To get reference to class to OutputFormWG
		private OutputFormWG Out;
		
		//To get reference to InputData Form
		InputData ID;

		//To store XML data
		public string[,] BoilerCodeData;
		
		//To store XML data
		public string[,] BoilerCodeData1;

		//To store BoilerCodeName
		public string BlrCodeName;
		
		//Allowable stess of material
		public double ShellPermissibleStress;
				
		//Thickness of Thinnest Boiler
		public double ShellThickness;

		//To store corrosion allowance
		public double ShellCorrosionAllowance;

		//To store Strength reduction factor
		public double ShellIR;

		//To store ligament efficiency
		public double ShellLigament;

		//To store Maximum pressure at File tube plate
		public double ShellMaxWP;

		//Allowable stess of material
		public double TipPermissibleStress;

		//Thickness of Tip Spec
		public double TipThickness;

		//To store corrosion allowance
		public double TipCorrosionAllowance;

		//To store Outside radius
		public double TipOR;

		//To store Maximum pressure at File tube plate
		public double TipMaxWP;

		//Allowable stess of material
		public double TepPermissibleStress;

		//Thickness of Tep Spec
		public double TepThickness;

		//To store corrosion allowance
		public double TepCorrosionAllowance;

		//To store Outside dia
		public double TepOD;

		//To store Maximum pressure at File tube plate
		public double TepMaxWP;

		//To store NoOfTubes dia
		public int NoOfTubes;

		//To store Tube OD
		public double TubeOD;

		//To store Pitch of tubes
		public double TubePitch;

		//To store Pitch
		public string PitchType = "Staggered";

		//To store Breathing space
		public double BreathingSpace;

		//To store Outlet tube plate length
		public double OTL;

		//To store Shell inside dia
		public double ShellID;

		//To store Boiler Type
		public string BoilerType = "Pigassa Boiler";

		//To store % steam space on tube plate here
		public double SteamSpacePercent;

		//Shell radius x1 value
		public double Shellx1;

		//Shell radius x2 value
		public double Shellx2;

		//Shell radius x3 value
		public double Shellx3;

		//Shell radius x4 value
		public double Shellx4;

		//File tube plate x1 value
		public double Tepx1;

		//Tip x1 value
		public double Tipx1;

		//Tip x2 value
		public double Tipx2;

		//Tip x3 value
		public double Tipx3;

		//Tip x4 value
		public double Tipx4;

		//label to say Select Code
		public Label LblSelectCode;

		//LblShellx1 label to show
		public Label LblShellx1;

		//LblShellx2 label to show
		public Label LblShellx2;

		//LblShellx3 label to show
		public Label LblShellx3;

		//LblShellx4 label to show
		public Label LblShellx4;

		//LblTepx1 label to show
		public Label LblTepx1;

		//LblTipx1 label to show
		public Label LblTipx1;

		//LblTipx2 label to show
		public Label LblTipx2;

		//LblTipx3 label to show
		public Label LblTipx3;

		//LblTipx4 label to show
		public Label LblTipx4;

		//LblShellx1Val value to show
		public Label LblShellx1Val;

		//LblShellx2Val value to show
		public Label LblShellx2Val;

		//LblShellx3Val value to show
		public Label LblShellx3Val;

		//LblShellx4Val value to show
		public Label LblShellx4Val;

		//LblTepx1 value to show
		public Label LblTepx1Val;

		//LblTipx1 value to show
		public Label LblTipx1Val;

		//LblTipx2 value to show
		public Label LblTipx2Val;

		//LblTipx3 value to show
		public Label LblTipx3Val;

		//LblTipx4 value to show
		public Label LblTipx4Val;

		//Label to say Shell Permissible Stress
		public Label LblShellPermissibleStress;

		//Label to say Shell Thickness of thinnest boiler
		public Label LblShellThickness;

		//Label to say Shell Corrosion Allowance
		public Label LblShellCorrosionAllowance;

		//Label to say Shell Strength Reduction Factor
		public Label LblShellIR;

		//Label to say Shell Ligament efficiency
		public Label LblShellLigament;

		//Label to say Shell MaximumWorkingPressure
		public Label LblShellMaxWP;

		//Label to say Shell MaximumWorkingPressure
		public Label LblShellMaxWPVal;

		//Label to say Tip Permissible Stress
		public Label LblTipPermissibleStress;

		//Label to say Tip Thickness of thinnest boiler
		public Label LblTipThickness;

		//Label to say Tip Corrosion Allowance
		public Label LblTipCorrosionAllowance;

		//Label to say Tip Outside Radius
		public Label LblTipOR;

		//Label to say Tip MaximumWorkingPressure
		public Label LblTipMaxWP;

		//Label to say Tip MaximumWorkingPressure
		public Label LblTipMaxWPVal;

		//Label to say File tube plate Permissible Stress
		public Label LblTepPermissibleStress;

		//Label to say File tube plate Thickness of thinnest boiler
		public Label LblTepThickness;

		//Label to say File tube plate Corrosion Allowance
		public Label LblTepCorrosionAllowance;

		//Label to say File tube plate Outside Dia
		public Label LblTepOD;

		//Label to say File tube plate MaximumWorkingPressure
		public Label LblTepMaxWP;

		//Label to say File tube plate MaximumWorkingPressure
		public Label LblTepMaxWPVal;

		//Label to say NoOfTubes
		public Label LblNoOfTubes;

		//Label to say Tube OD
		public Label LblTubeOD;

		//Label to say TubesPitch
		public Label LblTubePitch;

		//Label to say Pitch Type
		public Label LblPitchType;

		//Label to say Breathing Space
		public Label LblBreathingSpace;

		//Label to say Outlet Tube Length
		public Label LblOTL;

		//Label to say Shell Inside Dia
		public Label LblShellID;

		//Label to say value Outlet Tube Length
		public Label LblOTLVal;

		//Label to say value Shell Inside Dia
		public Label LblShellIDVal;

		//label for boiler type
		public Label LblBoilerType;

		//label for Steam % of Steam space
		public Label LblSteamSpacePercent;

		//TextBox for no of tubes
		public TextBox TbNoOfTubes;

		//TextBox for Tube OD
		public TextBox TbTubeOD;

		//TextBox for Tubes Pitch
		public TextBox TbTubePitch;

		//TextBox for Breathing Space
		public TextBox TbBreathingSpace;

		//TextBox for Steam Space Percent
		public TextBox TbSteamSpacePercent;

		//To asscept shell max permissible stress
		public TextBox TbShellPermissibleStress;
				
		//To accept shell boiler thickness
		public TextBox TbShellThickness;

		//To accept Shell corrosion allowance
		public TextBox TbShellCorrosionAllowance;

		//To accept shell Strength reduction factor
		public TextBox TbShellIR;

		//To accept Shell ligament efficiency
		public TextBox TbShellLigament;

		//To accept Tubes Maximum permissible stress
		public TextBox TbTipPermissibleStress;
				
		//To accept Tubes boiler thickness
		public TextBox TbTipThickness;

		//To accept Tubes corrosion allowance
		public TextBox TbTipCorrosionAllowance;

		//To accept Tubes outside radius
		public TextBox TbTipOR;

		//To accept file tube plate max permissible stress
		public TextBox TbTepPermissibleStress;
				
		//To accept file tube plate thickness
		public TextBox TbTepThickness;

		//To accept file tube plate corrosion allowance
		public TextBox TbTepCorrosionAllowance;

		//To accept file tube plate outside dia
		public TextBox TbTepOD;

		//ComboBox for Selcet Code
		public ComboBox CbSelectCode;

		//ComboBox for Pitch type
		public ComboBox CbPitchType;

		//ComboBox for Boiler type
		public ComboBox CbBoilerType;

		//Button to Compute mechanical design
		public Button BtCalculate;
		
		//Button to add boiler code
		public Button BtAddCode;

		//Button to edit boiler code
		public Button BtEditCode;

		//GB to hold Select Code
		public GroupBox GbSelectCode;

		//GB to hold Shell Thick
		public GroupBox GbShellThick;

		//GB to hold Tubes Internal Pressure
		public GroupBox GbTubesInternalPressure;

		//GB to hold Tubes External Pressure
		public GroupBox GbTubesExternalPressure;

		//GB to hold Shell Inside dia
		public GroupBox GbShellDia;

		//GB to hold Units
		public GroupBox GbUnits;

		//To show message on Menu Help
		public StatusBarPanel sbpDate,sbpTime,sbpMenuHelp;

		//Status bar control
		public StatusBar sb;

		//To store image
		private Image Img;

		//Boiler code document
		public XmlDocument docFin = null;
		
		/// <summary>
		/// Row indices into BoilerCodeData of the selected code's Shell, TEP and Tip rows, set by
		/// PublishBoilerCodeValues1. They start at 0 and change only when a matching row is found,
		/// so a code without one of those rows keeps the previous index (row 0 on first use).
		/// </summary>
		public int ShellIndex;
		public int TepIndex;
		public int TipIndex;

		/// <summary>
		/// Builds the mechanical design controls
		/// </summary>
		public MechanicalDesignFormWG(OutputFormWG Out1, InputData Input)
		{
			//Refer the object of class OutputFormWG into Out object 
			Out = Out1;
			// The order below matters. Every control object is created before any group box places
			// it. The select-code combo gets its change handler before GetBoilerCodeData sets its
			// index to 0, and that selection loads Shellx1..Tipx4. Only then are the value groups
			// built, because they print those factors. The title set here replaces the one
			// InitializeComponent writes. At construction every numeric box holds 0, so the first
			// compute divides zero by zero and the pressure fields hold NaN until Calculate runs
			// with real data.
			ID = Input;
			//Set Mechanical Design Properties
			InitializeComponent();
			//Set the START position of this window
			StartPosition = FormStartPosition.CenterScreen;
			//To allow Scroll bar if vertical diension exceeded
			AutoScroll=true;
			//To set icon image
			this.Icon=new Icon(Application.StartupPath + @"\PRINOTRA.ico");
			//To set title name
			this.Text = "Fire Tube boiler (WG) - Mechanical Design";
			//Show Menu help label
			LblMenuHelp_Paint();
			//Show labels
			LblMechanicalDesignShow();
			//Show comboboxes
			CbMechanicalDesignShow();
			//Show textboxes
			TbMechanicalDesignShow();
			//Create buttons
			AddButtons();
			//Show gb
			GbSelectCodeShow();
			//GetBoilerCode from Xml file
			GetBoilerCodeData();

			//Shell inside dia group box
			GbShellDiaValsShow();
			//Shell thickness group box
			GbShellThicknessValsShow();
			//File tube plate group box
			GbTubesExternalPressureValsShow();
			//Tip group box
			GbTubesInternalPressureValsShow();
			//To show Units group box
			GbUnitsShow();

			//Button Calculate
			AddButtons(BtCalculate, new Point(610,410), new Size(80,20), "Calculate");
			//Set handler method with calculate button
			BtCalculate.Click += new EventHandler(BtCalculate_Click);

			//Call a method to preset values to textboxes
			PresetMechanicalDetails();
			//Compute allowable working pressures
			ComputePigassaMechanicalDesign();
		}

		/// <summary>
		/// Presets all text box values
		/// </summary>
		private void PresetMechanicalDetails()
		{
			// Copies every text box into its public field; ComputePigassaMechanicalDesign reads
			// only the fields, never the boxes, so the fields match the screen only after this
			// runs. double.Parse uses the current culture with no group separators. An empty box,
			// one holding only a separator, or a comma under a point culture throws
			// FormatException and stops the copy part-way, leaving earlier fields already updated.
			Console.WriteLine("Method PresetMechanicalDetails: ");
			
			ShellPermissibleStress = double.Parse(TbShellPermissibleStress.Text, System.Globalization.NumberStyles.Float);	
			ShellLigament = double.Parse(TbShellLigament.Text, System.Globalization.NumberStyles.Float);	
			ShellThickness = double.Parse(TbShellThickness.Text, System.Globalization.NumberStyles.Float);			
			ShellCorrosionAllowance = double.Parse(TbShellCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);		
			ShellIR = double.Parse(TbShellIR.Text, System.Globalization.NumberStyles.Float);		

			TepPermissibleStress = double.Parse(TbTepPermissibleStress.Text, System.Globalization.NumberStyles.Float);	
			TepThickness = double.Parse(TbTepThickness.Text, System.Globalization.NumberStyles.Float);			
			TepCorrosionAllowance = double.Parse(TbTepCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);		
			TepOD = double.Parse(TbTepOD.Text, System.Globalization.NumberStyles.Float);		

			TipPermissibleStress = double.Parse(TbTipPermissibleStress.Text, System.Globalization.NumberStyles.Float);	
			TipThickness = double.Parse(TbTipThickness.Text, System.Globalization.NumberStyles.Float);			
			TipCorrosionAllowance = double.Parse(TbTipCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);		
			TipOR = double.Parse(TbTipOR.Text, System.Globalization.NumberStyles.Float);		

			Console.WriteLine("Details after reading TextBox: " + ShellPermissibleStress.ToString() + ", " + ShellThickness.ToString() + ", "+ ShellCorrosionAllowance.ToString() + ", "+ ShellIR.ToString()
			                   + ", " + ShellLigament.ToString() + ", " + ShellMaxWP.ToString());

			//Tubes Details
			TubeOD = double.Parse(TbTubeOD.Text, System.Globalization.NumberStyles.Float);		
			// The tube-layout figures are stored here; the pressure formulas below do not use them,
			// they give OTL and ShellID at the end of this method.
			TubePitch = double.Parse(TbTubePitch.Text, System.Globalization.NumberStyles.Float);		
			BreathingSpace = double.Parse(TbBreathingSpace.Text, System.Globalization.NumberStyles.Float);	
			PitchType = CbPitchType.Text;
			BoilerType = CbBoilerType.Text;
			// int.Parse needs a whole number here; a comma or full stop, which the key filter lets
			// through, makes it throw.
			NoOfTubes = int.Parse(TbNoOfTubes.Text);
			
			// The steam-space percent is read only for the economic type, because
			// CbBoilerType_Selected shows its box only then. For the other type SteamSpacePercent
			// keeps its last value. ToUpper makes the comparison case-insensitive.
			if(CbBoilerType.Text.ToUpper() == "ECONOMIC BOILER")
			{
				SteamSpacePercent = double.Parse(TbSteamSpacePercent.Text, System.Globalization.NumberStyles.Float);
			}
			// Outer tube limit from TubeLayout (rows 0.866 x pitch apart); the shell inside
			// diameter adds the breathing space on each side. Skipped while the count or the
			// pitch is 0 (the start-up boxes), where TubeLayout would run past its row arrays.
			if(NoOfTubes > 0 && TubePitch > 0)
			{
				OTL = new TubeLayout(NoOfTubes, TubeOD, TubePitch).otl;
				ShellID = OTL + 2 * BreathingSpace;
			}



		}

		/// <summary>
		/// To Compute allowable working pressure of given properties
		/// </summary>
		private void ComputePigassaMechanicalDesign()
		{
			// Computes three pressures from the fields, so PresetMechanicalDetails and a code
			// selection must run first. The tube-plate value is 2 × Tepx1 × 0.8 × stress ×
			// (thickness − corrosion) / OD. For example, Tepx1 1, stress 100, thickness 10,
			// corrosion 1 and OD 600 give 2 × 80 × 9 / 600 = 2.4. All the arithmetic is double, so
			// a zero denominator gives NaN or infinity rather than an exception.
			Console.WriteLine("Method ComputeMechanicalDesign: ");

			// Used for the shell formula and then the tip formula; the tube-plate formula is
			// written inline and does not use them.
			double Numerator, Denominator;

			//To compute for Shell Inside
			Numerator = Shellx1 * ShellPermissibleStress * ShellLigament * (ShellThickness - ShellCorrosionAllowance);
			// The shell denominator adds the x3 thickness term and subtracts the x4 corrosion
			// term. Example: Shellx1 2, stress 100, ligament 0.7, thickness 12 and corrosion 1
			// give a numerator of 2 × 100 × 0.7 × 11 = 1540. With Shellx2 1, ShellIR 500, Shellx3
			// 1 and Shellx4 1 the denominator is 500 + 12 − 1 = 511.
			Denominator = Shellx2 * ShellIR + Shellx3 * ShellThickness - Shellx4 * ShellCorrosionAllowance;
			// With the example above, ShellMaxWP = 1540 / 511 ≈ 3.014.
			ShellMaxWP = Numerator/Denominator;

			//To compute for File tube plate
			TepMaxWP = 2 * Tepx1 * (0.8 * TepPermissibleStress)* (TepThickness - TepCorrosionAllowance)/ TepOD;

			//To compute for Tip
			Numerator = Tipx1 * TipPermissibleStress * (TipThickness - TipCorrosionAllowance);
			// The tip signs are the reverse of the shell's: thickness is subtracted and corrosion
			// added. Example: Tipx1 2, stress 100, thickness 5 and corrosion 1 give a numerator of
			// 800. Tipx2 1, outside radius 30, Tipx3 1 and Tipx4 1 give 30 − 5 + 1 = 26.
			Denominator = Tipx2 * TipOR - Tipx3 * TipThickness + Tipx4 * TipCorrosionAllowance;
			// For the example above this is 800 / 26 ≈ 30.77; the all-zero start-up inputs give 0
			// / 0, which is NaN.
			TipMaxWP = Numerator / Denominator;

			//To display Maximum working pressure on console
			Console.WriteLine("Method ComputeMechanicalDesign: Max WP Shell, TP, TIP = "+ ShellMaxWP.ToString() +", "+ TepMaxWP.ToString() +", "+ TipMaxWP.ToString() );

			
		}

		/// <summary>
		/// When user click on button Compute Mechanical Design 
		/// </summary>
		public void BtCalculate_Click(Object obj, EventArgs e) 
		{
			//To compute allowable working pressure
			try
			{
				GetBtCalculateClicked();
			}
			catch(FormatException caught)
			{
				MessageBox.Show(caught.Message,"Mechanical Design",
				                MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// To compute and show the allowable working pressures
		/// </summary>
		public void GetBtCalculateClicked()
		{
			// Shared by the Calculate button and GetMechanicalDetails. The boxes are re-read first
			// so that edits take effect. A parse failure throws out of this method before any
			// result label changes.
			Console.WriteLine("Method GetCalculateClicked: ");
			//Re read the values from textbox
			PresetMechanicalDetails();
			//Consdider calculated values
			ComputePigassaMechanicalDesign();		
			//Display them in label
			LblShellMaxWPVal.Text =  Math.Round(ShellMaxWP,3).ToString();
			// Pressures are shown to three decimals, so 3.01369 becomes "3.014"; NaN and infinity
			// show as the framework's text for them.
			LblTipMaxWPVal.Text =  Math.Round(TipMaxWP,3).ToString();
			LblTepMaxWPVal.Text =  Math.Round(TepMaxWP,3).ToString();

			// OTL and ShellID, set by PresetMechanicalDetails, are shown rounded to two decimals.
			LblOTLVal.Text =  Math.Round(OTL,2).ToString();
			LblShellIDVal.Text =  Math.Round(ShellID,2).ToString();

			Console.WriteLine("Method GetCalculateClicked: ");
		}

		/// <summary>
		/// To show Select Code data
		/// </summary>
		private void GbSelectCodeShow()
		{
			//Top Label
			int X1 = 10;
			// Layout of the code selector: label at x 10, combo at 90 and Add Code button at 160,
			// all on row y 20 inside a box at (220,10). The SelectedIndexChanged handler wired in
			// this method must be attached before GetBoilerCodeData picks the first code, because
			// that first selection copies the code factors into the fields.
			int Y1 = 20;
			int Y=0;
			int X=0;
			int LW1=70;
			int LW2=60;
			int LH=20;

			//Create GroupBox GbSelectCode
			GbSelectCode = new GroupBox();
			//Set the location 
			GbSelectCode.Location = new Point(220,10);
			//Set the size
			GbSelectCode.Size = new Size(250,50);
			//TabStop
			GbSelectCode.TabStop = false;

			//Show Labels at 1st section   
			AddGBLabel(LblSelectCode,new Point(X1 + X, Y1 + Y), new Size(LW1,LH),GbSelectCode,"Select Code:");
			//Boiler code
			AddGBComboBoxEmpty(CbSelectCode,new Point(X1 + X + 80, Y1 + Y), new Size(LW2,LH), 0,GbSelectCode,"BoilerCode");
			//Add code button
			AddGbButton(BtAddCode,new Point(X1 + X + 150, Y1 + Y), new Size(LW1,LH),GbSelectCode,"Add Code");
			//To change the data in BoilerCodeValues label
			CbSelectCode.SelectedIndexChanged +=new EventHandler(PublishBoilerCodeValues);
			//Button BtAddCode Clicked
			BtAddCode.Click +=new EventHandler(BtAddCode_Clicked);
			//Button BtEditCode Clicked
			BtEditCode.Click +=new EventHandler(BtEditCode_Clicked);

			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbSelectCode);
		}

		/// <summary>
		/// To show GbShellThick data
		/// </summary>
		private void GbShellThicknessValsShow()
		{
			//Top Label
			int X1 = 10;
			// Rows sit at n × Y1 + Y. With Y1 20 and Y set to −35 below, rows 5 to 8 land at 65,
			// 85, 105 and 125. Row 9 is left empty as a gap, and rows 10 to 14 run from 165 to
			// 245.
			int Y1 = 20;
			int Y=10;
			int X=0;
			int LW1=85;
			int LW2=40;
			int LH=20;

			//Create GroupBox GbShellThick
			GbShellThick = new GroupBox();
			//Set the location 
			GbShellThick.Location = new Point(170,70);
			//Set the size
			GbShellThick.Size = new Size(180,320);
			//TabStop
			GbShellThick.TabStop = false;
			//GB Text
			GbShellThick.Text = "Shell Inner Surface";
			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbShellThick);

			Y = -35;     
			//Show Labels at 1st section   
			AddGBLabel(LblShellx1,new Point(X1 + X, 5*Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Radius x1");
			AddGBLabel(LblShellx2,new Point(X1 + X, 6*Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Radius x2");
			AddGBLabel(LblShellx3,new Point(X1 + X, 7*Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Radius x3");
			AddGBLabel(LblShellx4,new Point(X1 + X, 8*Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Radius x4");
			AddGBLabel(LblShellIR,new Point(X1 + X, 10*Y1 + Y), new Size(LW1,LH),GbShellThick,"Strength Factor");
			AddGBLabel(LblShellThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Thickness");
			AddGBLabel(LblShellCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW1,LH),GbShellThick,"Corrosion Allow.");
			AddGBLabel(LblShellPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW1,LH),GbShellThick,"Permissible Stress");
			AddGBLabel(LblShellLigament,new Point(X1 + X, 14*Y1 + Y), new Size(LW1,LH),GbShellThick,"Ligament Effic.");
			// The pressure caption sits at 15 × 20 − 35 + 10 = 275 and is two rows tall so its
			// three words can wrap.
			AddGBLabel(LblShellMaxWP,new Point(X1+X, 15*Y1+Y+10), new Size(LW1+10,2*LH),GbShellThick,"Max Working Pressure");

			// Value column: every control below reuses the row positions above but starts at x
			// 110.
			X1 = 110;

			// These print Shellx1..Shellx4 as they are now, so a code must already be selected.
			// Later selections refresh the same labels through RepublishBoilerCodeValues.
			AddGBLabelVal(LblShellx1Val,new Point(X1 + X, 5*Y1 + Y), new Size(LW2,LH),GbShellThick,Shellx1);
			AddGBLabelVal(LblShellx2Val,new Point(X1 + X, 6*Y1 + Y), new Size(LW2,LH),GbShellThick,Shellx2);
			AddGBLabelVal(LblShellx3Val,new Point(X1 + X, 7*Y1 + Y), new Size(LW2,LH),GbShellThick,Shellx3);
			AddGBLabelVal(LblShellx4Val,new Point(X1 + X, 8*Y1 + Y), new Size(LW2,LH),GbShellThick,Shellx4);
			// The boxes are seeded from the fields, which are still 0 during construction, so they
			// start as "0".
			AddGBTextBox(TbShellIR,new Point(X1 + X, 10*Y1 + Y), new Size(LW2,LH),GbShellThick,ShellIR);
			AddGBTextBox(TbShellThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW2,LH),GbShellThick, ShellThickness);
			AddGBTextBox(TbShellCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW2,LH),GbShellThick,ShellCorrosionAllowance);
			AddGBTextBox(TbShellPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW2,LH),GbShellThick, ShellPermissibleStress);
			AddGBTextBox(TbShellLigament,new Point(X1 + X, 14*Y1 + Y), new Size(LW2,LH),GbShellThick,ShellLigament);
			// Placeholder until GetBtCalculateClicked writes the rounded shell pressure here.
			AddGBLabel(LblShellMaxWPVal,new Point(X1 + X, 15*Y1+Y+10), new Size(LW2+10,LH),GbShellThick,ShellMaxWP.ToString());


			Label Lbl1 = new Label();
			Label Lbl2 = new Label();
			Label Lbl3 = new Label();
			Label Lbl4 = new Label();

			// The header lines use their own grid: Y1 15 gives rows 15, 30 and 45, and X −50 puts
			// them between x 50 and 70. The caption at x 10 shares row 30 with the method line.
			Y=0;
			X=-50;
			Y1 = 15;
			AddGBLabel(Lbl1,new Point(X1 + X + 10, Y1 + Y), new Size(LW1+10,LH),GbShellThick,"Shell Plate Details");
			// This label is ten pixels tall, so only one short line of its text fits.
			AddGBLabel(Lbl2,new Point(X1 + X, 2 * Y1 + Y), new Size(LW1+10,LH-10),GbShellThick,"Zentebex & Velralio Method");
			AddGBLabel(Lbl3,new Point(X1 + X - 10, 3 * Y1 + Y), new Size(LW1+25,LH),GbShellThick, "x1 Factor = Rs * Ts / [Ds/2 + Ts]");
			AddGBLabel(Lbl4, new Point(X1 + X - 50, 2 * Y1 + Y), new Size(LW1,LH),GbShellThick,"Shell Formula");


		}

		/// <summary>
		/// To show GbTubesInternalPressure data
		/// </summary>
		private void GbTubesInternalPressureValsShow()
		{
			//Top Label
			int X1 = 10;
			// Same grid as the shell box (rows at n × 20 − 35), placed at x 550. There is no
			// ligament row, so row 14 stays empty.
			int Y1 = 20;
			int Y=10;
			int X=0;
			int LW1=85;
			int LW2=40;
			int LH=20;

			//Create GroupBox GbTubesInternalPressure
			GbTubesInternalPressure = new GroupBox();
			//Set the location 
			GbTubesInternalPressure.Location = new Point(550,70);
			//Set the size
			GbTubesInternalPressure.Size = new Size(180,320);
			//TabStop
			GbTubesInternalPressure.TabStop = false;
			//GB Text
			GbTubesInternalPressure.Text = "Tip Outer Surface";
			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbTubesInternalPressure);

			Y = -35;     
			//Show Labels at 1st section   
			AddGBLabel(LblTipx1,new Point(X1 + X, 5*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Radius x1");
			AddGBLabel(LblTipx2,new Point(X1 + X, 6*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Radius x2");
			AddGBLabel(LblTipx3,new Point(X1 + X, 7*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Radius x3");
			AddGBLabel(LblTipx4,new Point(X1 + X, 8*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Radius x4");
			AddGBLabel(LblTipOR,new Point(X1 + X, 10*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Outside Radius");
			AddGBLabel(LblTipThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Thickness");
			AddGBLabel(LblTipCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Corrosion Allow.");
			AddGBLabel(LblTipPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Permissible Stress");
			AddGBLabel(LblTipMaxWP,new Point(X1+X, 15*Y1+Y+10), new Size(LW1+10,2*LH),GbTubesInternalPressure,"Max Working Pressure");

			X1 = 110;

			AddGBLabelVal(LblTipx1Val,new Point(X1 + X, 5*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,Tipx1);
			AddGBLabelVal(LblTipx2Val,new Point(X1 + X, 6*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,Tipx2);
			AddGBLabelVal(LblTipx3Val,new Point(X1 + X, 7*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,Tipx3);
			AddGBLabelVal(LblTipx4Val,new Point(X1 + X, 8*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,Tipx4);
			// Seeded with a literal 0 rather than from the fields, so these boxes show 0 until the
			// user edits them or GetMechanicalDetails fills them.
			AddGBTextBox(TbTipOR,new Point(X1 + X, 10*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,0);
			AddGBTextBox(TbTipThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure, 0);
			AddGBTextBox(TbTipCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,0);
			AddGBTextBox(TbTipPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW2,LH),GbTubesInternalPressure,0);
			// "XX" stays until the first Calculate writes the tip pressure.
			AddGBLabel(LblTipMaxWPVal,new Point(X1 + X, 15*Y1+Y+10), new Size(LW2+10,LH),GbTubesInternalPressure, "XX");


			Label Lbl1 = new Label();
			Label Lbl2 = new Label();
			Label Lbl3 = new Label();
			Label Lbl4 = new Label();

			Y=0;
			X=-50;
			Y1 = 15;
			AddGBLabel(Lbl1,new Point(X1 + X + 10, Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Plate Details");
			AddGBLabel(Lbl2,new Point(X1 + X, 2 * Y1 + Y), new Size(LW1,LH-10),GbTubesInternalPressure,"Zentebex & Velralio Method");
			AddGBLabel(Lbl3,new Point(X1 + X - 10, 3 * Y1 + Y), new Size(LW1+30,LH),GbTubesInternalPressure, 
			           "x1 Factor: Di = OD -2*TP");
			

			AddGBLabel(Lbl4, new Point(X1 + X - 50, 2 * Y1 + Y), new Size(LW1,LH),GbTubesInternalPressure,"Tip Formula");

		}

		/// <summary>
		/// To show GbTubesExternalPressure data
		/// </summary>
		private void GbTubesExternalPressureValsShow()
		{
			Console.WriteLine("GbTubesExternalPressureValsShow: 1");

			//Top Label
			int X1 = 10;
			int Y1 = 20;
			int Y=10;
			int X=0;
			int LW1=85;
			int LW2=40;
			int LH=20;

			//Create GroupBox GbTubesExternalPressure
			GbTubesExternalPressure = new GroupBox();
			//Set the location 
			GbTubesExternalPressure.Location = new Point(360,70);
			//Set the size
			GbTubesExternalPressure.Size = new Size(180,320);
			//TabStop
			GbTubesExternalPressure.TabStop = false;
			//GB Text
			GbTubesExternalPressure.Text = "File Tube Plate";
			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbTubesExternalPressure);


			//Show Labels at 1st section   
			Y = -35;     
			// The tube-plate box at x 360 has a single factor row, Tepx1, because its formula uses
			// only that factor; rows 6 to 9 stay empty.
			AddGBLabel(LblTepx1,new Point(X1 + X, 5*Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Tip Radius x1");
			AddGBLabel(LblTepOD,new Point(X1 + X, 10*Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Outside Dia");
			AddGBLabel(LblTepThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Tep Thickness");
			AddGBLabel(LblTepCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Corrosion Allow.");
			AddGBLabel(LblTepPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Permissible Stress");
			AddGBLabel(LblTepMaxWP,new Point(X1+X, 15*Y1+Y+10), new Size(LW1+10,2*LH),GbTubesExternalPressure,"Max Working Pressure");

			X1 = 110;

			AddGBLabelVal(LblTepx1Val,new Point(X1 + X, 5*Y1 + Y), new Size(LW2,LH),GbTubesExternalPressure,Tepx1);
			// The boxes start at 0, like the tip group's.
			AddGBTextBox(TbTepOD,new Point(X1 + X, 10*Y1 + Y), new Size(LW2,LH),GbTubesExternalPressure,0);
			AddGBTextBox(TbTepThickness,new Point(X1 + X, 11*Y1 + Y), new Size(LW2,LH),GbTubesExternalPressure, 0);
			AddGBTextBox(TbTepCorrosionAllowance,new Point(X1 + X, 12*Y1 + Y), new Size(LW2,LH),GbTubesExternalPressure,0);
			AddGBTextBox(TbTepPermissibleStress,new Point(X1 + X, 13*Y1 + Y), new Size(LW2,LH),GbTubesExternalPressure,0);
			AddGBLabel(LblTepMaxWPVal,new Point(X1 + X, 15*Y1+Y+10), new Size(LW2+10,LH),GbTubesExternalPressure, "XX");


			Label Lbl1 = new Label();
			Label Lbl2 = new Label();
			Label Lbl3 = new Label();
			Label Lbl4 = new Label();

			Y=0;
			X=-50;
			Y1 = 15;
			AddGBLabel(Lbl1,new Point(X1 + X, Y1 + Y), new Size(LW1+5,LH),GbTubesExternalPressure,"File Tube Plate");
			AddGBLabel(Lbl2,new Point(X1 + X, 2 * Y1 + Y), new Size(LW1,LH-10),GbTubesExternalPressure,"Zentebex & Velralio Method");
			AddGBLabel(Lbl3,new Point(X1 + X, 3 * Y1 + Y), new Size(LW1+20,LH),GbTubesExternalPressure, "x1 Factor: Do");


			AddGBLabel(Lbl4, new Point(X1 + X - 50, 2 * Y1 + Y), new Size(LW1,LH),GbTubesExternalPressure,"Tip Formula");

		}

		/// <summary>
		/// To show GbShellDia data
		/// </summary>
		private void GbShellDiaValsShow()
		{
			//Top Label
			int X1 = 10;
			// Grid with Y1 25 and Y −25: tube count, OD, pitch and breathing space sit at 25, 50,
			// 75 and 100. Pitch type at 130 and boiler type at 160 take extra offsets of 5 and 10.
			// Outlet length and shell diameter sit at 225 and 250.
			int Y1 = 25;
			int Y=0;
			int X=0;
			int LW1=80;
			int LW2=40;
			int LH=25;

			//Create GroupBox GbShellDia
			GbShellDia = new GroupBox();
			//Set the location 
			GbShellDia.Location = new Point(10,70);
			//Set the size
			GbShellDia.Size = new Size(150,320);
			//TabStop
			GbShellDia.TabStop = false;
			//GB Text
			GbShellDia.Text = "Shell Inner Diameter";

			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbShellDia);


			Y = -25;     
			//Show Labels at 1st section   
			AddGBLabel(LblNoOfTubes,new Point(X1 + X, 2*Y1 + Y), new Size(LW1,LH),GbShellDia,"No of Tubes");
			AddGBLabel(LblTubeOD,new Point(X1 + X, 3*Y1 + Y), new Size(LW1,LH),GbShellDia,"Tube OD");
			AddGBLabel(LblTubePitch,new Point(X1 + X, 4*Y1 + Y), new Size(LW1,LH),GbShellDia,"Tube's Pitch");
			AddGBLabel(LblBreathingSpace,new Point(X1 + X, 5*Y1 + Y), new Size(LW1,LH),GbShellDia,"Breathing Space");
			AddGBLabel(LblPitchType,new Point(X1 + X, 6*Y1 + Y + 5), new Size(LW1-15,LH),GbShellDia,"Pitch Type");
			AddGBLabel(LblBoilerType,new Point(X1 + X, 7*Y1 + Y + 10), new Size(LW1-15,LH),GbShellDia,"Boiler Type");
			AddGBLabel(LblOTL,new Point(X1 + X, 10*Y1 + Y), new Size(LW1,LH),GbShellDia,"Outlet Noz Length");
			AddGBLabel(LblShellID,new Point(X1 + X, 11*Y1 + Y), new Size(LW1,LH),GbShellDia,"Shell Inside Dia");


			X1 = 95;
			//Show Values at 1st section         		
			AddGBTextBox(TbNoOfTubes,new Point(X1 + X, 2*Y1 + Y), new Size(LW2,LH),GbShellDia,0);
			AddGBTextBox(TbTubeOD,new Point(X1 + X, 3*Y1 + Y), new Size(LW2,LH),GbShellDia,0);
			AddGBTextBox(TbTubePitch,new Point(X1 + X, 4*Y1 + Y), new Size(LW2,LH),GbShellDia,0);
			AddGBTextBox(TbBreathingSpace,new Point(X1 + X, 5*Y1 + Y), new Size(LW2,LH),GbShellDia,0);
			// Both combos get index 0, so the pitch type starts as "Square" and the boiler type as
			// "Pigassa Boiler". PresetMechanicalDetails later copies these texts over the field
			// defaults.
			AddGBComboBox(CbPitchType,new Point(X1 + X - 20, 6*Y1 + Y + 5), new Size(LW2 + 30,LH),0,GbShellDia,new string[2] {"Square","Staggered"},0);
			AddGBComboBox(CbBoilerType,new Point(X1 + X - 20, 7*Y1 + Y + 10), new Size(LW2 + 30,LH),0,GbShellDia,new string[2] {"Pigassa Boiler","Economic Boiler"},0);

			//To Set size of Pitch Type & Boler type dropdown widths
			CbPitchType.DropDownWidth = 70;
			CbBoilerType.DropDownWidth = 100;


			//To add custom if boiler type is economic boiler
			CbBoilerType.SelectedIndexChanged +=new EventHandler(CbBoilerType_Selected);

			// With index 0 just selected, this is false during construction. The steam-space pair
			// appears only after the user switches type and CbBoilerType_Selected runs.
			if(CbBoilerType.Text.ToUpper() == "ECONOMIC BOILER")
			{
				X1 = 10;
				//Label
				AddGBLabel(LblSteamSpacePercent,new Point(X1 + X, 8 * Y1 + Y + 10), new Size(LW1,LH + 15),GbShellDia,
				           "Steam Space (Max 40 %)");
				// Resets the value column to x 95 so the outlet-length and diameter values below
				// line up whichever branch ran.
				X1 = 95;
				//Text Box
				AddGBTextBox(TbSteamSpacePercent,new Point(X1 + X, 8 * Y1 + Y + 10), new Size(LW2,LH),GbShellDia,20);
			}

			//Show Values at 1st section         		
			AddGBLabelVal(LblOTLVal,new Point(X1 + X, 10*Y1 + Y), new Size(LW2,LH),GbShellDia,0);
			AddGBLabelVal(LblShellIDVal,new Point(X1 + X, 11*Y1 + Y), new Size(LW2,LH),GbShellDia,0);



		}

		/// <summary>
		/// If user changes cmb boiler type
		/// </summary>
		public void CbBoilerType_Selected(Object obj, EventArgs e) 
		{

			Console.WriteLine("CbBoilerType_Selected: 1");

			//Top Label
			int X1 = 10;
			// Uses the same grid values as GbShellDiaValsShow, so the steam-space label and box
			// land at y 8 × 25 − 25 + 10 = 185, the free slot below the boiler type.
			int Y1 = 25;
			int Y=-25;
			int X=0;
			int LW1=80;
			int LW2=40;
			int LH=25;


			// Each switch to the economic type re-places the same two controls and writes "20"
			// into the box, replacing any typed value. Each call also adds another KeyPress
			// subscription, which only repeats the same filter.
			if(CbBoilerType.Text.ToUpper() == "ECONOMIC BOILER")
			{
				X1 = 10;
				//Label
				AddGBLabel(LblSteamSpacePercent,new Point(X1 + X, 8 * Y1 + Y + 10), new Size(LW1,LH + 15),GbShellDia,
				           "Steam Space (Max 40 %)");
				X1 = 95;
				//Text Box
				AddGBTextBox(TbSteamSpacePercent,new Point(X1 + X, 8 * Y1 + Y + 10), new Size(LW2,LH),GbShellDia,20);
			}
			else
			{ 
				// Removing the controls only hides them; the objects remain and are added back on
				// the next switch to the economic type.
				GbShellDia.Controls.Remove(LblSteamSpacePercent);
				GbShellDia.Controls.Remove(TbSteamSpacePercent);
			}
		}

		///<summary>
		///Method to read boiler code data from XML file and standard codes
		///</summary>
		public void GetBoilerCodeData()
		{
			//Create New document object
			docFin = new XmlDocument();

			// The code file is expected beside the executable.
			string XmlFileName = Application.StartupPath + @"\BoilerCode.xml";

			//Write Head
			Console.WriteLine("GetBoilerCode: " + XmlFileName);
			
			// Each root child becomes one row. Column 0 takes the Value of the child's inner node,
			// which for a text node is its text. Columns 1 onward take the child's attributes in
			// document order, so a child can have at most five attributes to fit the six-column
			// row. Later code reads column 1 as the part name ("Shell", "TEP", "Tip") and columns
			// 2 to 5 as factors.
			try
			{
				//Load XML files
				docFin.Load(XmlFileName);
				//Get Primary node
				XmlElement root = docFin.DocumentElement;
				//To Write Console
				Console.WriteLine("GetBoilerCodeData: Primary : " + root.Name);
				//Get Child Node Count
				int RtRowsCount = root.ChildNodes.Count;
				//To Write Console
				Console.WriteLine("GetBoilerCodeData: Count : " + RtRowsCount.ToString());
				//Declare BoilerCodeData
				BoilerCodeData1 = new string[RtRowsCount,6] ;
				
				// One row per root child node, in document order.
				int iCount = 0;
				//To hold nodes
				foreach(XmlNode childNode in root.ChildNodes)
				{
					//To Write Console
					Console.WriteLine("GetBoilerCodeData: Child Node/Child Value : " + childNode.Name + ", " + childNode.Value );
					
					//Child Node
					foreach (XmlNode grandChildNode in childNode)
					{
						//Get the values of BoilerCode
						BoilerCodeData1[iCount,0] = grandChildNode.Value; 
						//To Write Console
						Console.WriteLine("GetBoilerCodeData: GChild Node/GChild Value : " + grandChildNode.Name + ", " + grandChildNode.Value );
						
						//Get attributes of the child node
						XmlAttributeCollection attributeCollection;
						// The attributes are read again for each inner node; an element with a
						// single text node reads them once.
						attributeCollection = childNode.Attributes;
						//Loop count for attributes collected
						for(int J = 0; J < attributeCollection.Count; J++)
						{
							//To write Children node values in array
							BoilerCodeData1[iCount, J + 1] = attributeCollection[J].Value;
						}
					}

					//To Write Console
					Console.WriteLine("GetBoilerCodeData: Values Loaded of  " + iCount.ToString() + ", "+ BoilerCodeData1[iCount, 0]);

					//Increment i for 
					iCount = iCount+1;
				}
				if(RtRowsCount > 2) Console.WriteLine("GetBoilerCodeData: Read values Shell x3: " + BoilerCodeData1[2,3]);
			}
			catch(XmlException caught)
			{
				// Only malformed XML reaches this handler. The user sees the parser's message, and
				// BoilerCodeData1 becomes a zero-row table, so the merge below still runs with the
				// built-in codes alone.
				MessageBox.Show(caught.Message,"Boiler Code Settings", 
				                MessageBoxButtons.OK,MessageBoxIcon.Error);
				//Continue with standard codes only
				BoilerCodeData1 = new string[0,6];
			}

			//Call method to get std design specs
			StdFuels StdF = new StdFuels();

			//To Write Console
			Console.WriteLine("GetBoilerCodeData: StdF.BoilerCodeData.Length :" + StdF.BoilerCodeData.GetLength(0).ToString());
			
			for(int iXml = 0; iXml < StdF.BoilerCodeData.GetLength(0); iXml++)
			{		
				//To Write Console
				Console.WriteLine("GetBoilerCodeData: StdF.BoilerCodeData " + iXml.ToString() + " , "+ StdF.BoilerCodeData[iXml,0]);
			}

			// The merged table's height is the sum of both tables. For example, 9 built-in rows
			// and 3 file rows give 12, with the file rows at indices 9 to 11.
			int iRowCount = BoilerCodeData1.GetLength(0) + StdF.BoilerCodeData.GetLength(0);
			//To Declare Array
			BoilerCodeData = new string[iRowCount,6];			

			//To Write Console
			Console.WriteLine("GetBoilerCodeData: Combined BoilerCodeData: ");
			
			//Copy standard codes
			for(int i = 0; i < StdF.BoilerCodeData.GetLength(0); i++)
			{
				// Built-in rows come first and keep their indices, so whenever StdFuels supplies
				// any rows, row 0 (the default for ShellIndex, TepIndex and TipIndex) is a
				// built-in row.
				for(int j = 0; j < StdF.BoilerCodeData.GetLength(1); j++)
				{
					BoilerCodeData[i,j] = StdF.BoilerCodeData[i,j];
				}
			}
			//Copy codes from XML file
			for(int i=StdF.BoilerCodeData.GetLength(0); i < iRowCount; i++)
			{
				// File rows follow the built-in ones. PublishBoilerCodeValues1 keeps the last
				// match, so a file row with the same code and part name as a built-in row
				// overrides it.
				for(int j = 0; j < BoilerCodeData1.GetLength(1); j++)
				{
					// The source row is the target index minus the built-in count; for example,
					// target 10 with 9 built-in rows reads file row 1.
					BoilerCodeData[i,j] = BoilerCodeData1[i - StdF.BoilerCodeData.GetLength(0),j];
				}
			}
			// Writes the merged table to the console row by row; null cells print as nothing.
			for(int i=0; i < BoilerCodeData.GetLength(0); i++)
			{
				for(int j = 0; j < BoilerCodeData.GetLength(1); j++)
				{
					Console.Write(BoilerCodeData[i,j]);			
				}
				Console.WriteLine(" ");
			}

			//Call method to Get Select Codes 
			//Because above read function is used at two places
			GetCbSelectCodes();

		}

		///<summary>
		///Method to fill the select code combo box with distinct codes
		///</summary>
		public void GetCbSelectCodes()
		{
			//To show count
			int iCount = 1;
			// Codes has one slot per row. "XX" marks unused slots, and those slots are skipped
			// when the combo is filled.
			bool IsSame = true;

			//Loked in each row an item only oncs
			string[] Codes = new string[BoilerCodeData.GetLength(0)];
			for(int k = 0; k < Codes.Length; k++) Codes[k] = "XX";
			// Row 0's code is taken without a check, so the table must have at least one row.
			Codes[0] = BoilerCodeData[0, 0];

			//To Write Console
			Console.WriteLine("GetCbSelectCodes: Length of Codes, BoilerCodeData " + Codes.GetLength(0).ToString()+ ", "+ BoilerCodeData.GetLength(0).ToString());
			
			// For each later row, IsSame stays true only if no slot already holds its code; the
			// comparison is exact and case-sensitive. For example, codes A, A, B, A, C leave Codes
			// as A, B, C with iCount at 3.
			for(int i = 1; i <= BoilerCodeData.GetLength(0)-1; i++)
			{
				IsSame = true;

				//To Write Console
				Console.WriteLine("GetCbSelectCodes: i - BoilerCodeData "+i.ToString()+", "+  BoilerCodeData[i,0]);
				for(int j = 0; j <= Codes.GetLength(0)-1; j++)
				{
					if(Codes[j] == BoilerCodeData[i,0])
					{
						IsSame = false;
					}
				}
				//To Write Console
				Console.WriteLine("IsSame_" + IsSame.ToString());
				
				if(IsSame)
				{
					// iCount is the next free slot.
					Codes[iCount] = BoilerCodeData[i, 0];
					iCount = iCount + 1;
				}

				//To Write Console
				Console.WriteLine("GetCbSelectCodes: iCount, CodeValue, LastValue, BoilerCodeValue " + iCount.ToString() +", "+ Codes[0]+", "+  Codes[iCount-1] + ", "+  BoilerCodeData[i, 0]);

			}
			for(int i = 0; i <= Codes.GetLength(0)-1; i++)
			{
				//To Write Console
				Console.WriteLine("GetCbSelectCodes: Codes " + i.ToString() + ", "+  Codes[i]);

			}

			for(int i=0; i < Codes.GetLength(0); i++)
			{
				//To Write Console
				Console.WriteLine("GetCbSelectCodes: Codes New" + i.ToString() + ", "+  Codes[i]);
				//To Write Console
				Console.WriteLine("GetCbSelectCodes: Codes New" + Codes.GetLowerBound(0).ToString());
				
				// Items are added in order of first appearance, so built-in codes come before
				// codes defined only in the file. Setting SelectedIndex to 0 afterwards fires
				// PublishBoilerCodeValues, which loads the first code's factors.
				if(Codes[i] != "XX")
				{
					//Add items to select code combo box
					CbSelectCode.Items.Add(Codes[i]);
				}
			}

			//Match list
			CbSelectCode.SelectedIndex = 0;
		}

		///<summary>
		///Method to work on click buttom Add Code Click
		///</summary>
		public void BtAddCode_Clicked(Object obj, EventArgs e)
		{
			// Opens SaveAddCodes as a modal dialog; this method does not refresh the code table or
			// the combo afterwards.
			SaveAddCodes Sac = new SaveAddCodes();
			Sac.ShowDialog();
		}

		///<summary>
		///Method to work on click buttom Edit Code Click
		///</summary>
		public void BtEditCode_Clicked(Object obj, EventArgs e)
		{

		}

		///<summary>
		///Method to work on selected index changed of combo box
		///</summary>
		public void PublishBoilerCodeValues(Object obj, EventArgs e)
		{
			//Call
			PublishBoilerCodeValues1();

		}

		///<summary>
		///Method to publish Boiler code values on the form
		///</summary>
		public void PublishBoilerCodeValues1()
		{

			//Get the BoilerCodeName
			BlrCodeName  = CbSelectCode.Text;

			//Loop to read entire BoilerCode data
			for(int i = 0 ; i <= BoilerCodeData.GetLength(0) - 1; i++)
			{
				//Read primary code
				if(BlrCodeName.ToUpper().Trim() == BoilerCodeData[i, 0].ToUpper().Trim() && 								   
				   BoilerCodeData[i, 1] == "Shell"	)
				{
					// Code names match ignoring case and surrounding spaces, but part names must
					// match exactly. The scan does not stop at a match, so the last matching row
					// wins, which lets a file row override a built-in one.
					ShellIndex = i;
				}
				//Read primary code
				else if(BlrCodeName.ToUpper().Trim() == BoilerCodeData[i, 0].ToUpper().Trim() && 								   
				        BoilerCodeData[i, 1] == "TEP"	)
				{
					TepIndex = i;
				}
				//Read primary code
				else if(BlrCodeName.ToUpper().Trim() == BoilerCodeData[i, 0].ToUpper().Trim() && 								   
				        BoilerCodeData[i, 1] == "Tip"	)
				{
					TipIndex = i;
				}
			}
			
			//To write on console
			Console.WriteLine("PublishBoilerCodeValues: "+ ShellIndex.ToString()+", " + TepIndex.ToString()+", "+ TipIndex.ToString());
			
			//Copy code factors
			Shellx1 = double.Parse(BoilerCodeData[ShellIndex, 2]);	
			// Columns 2 to 5 must hold numbers in the current culture's format. An unfilled cell
			// is null, and double.Parse throws on it.
			Shellx2 = double.Parse(BoilerCodeData[ShellIndex, 3]);
			Shellx3 = double.Parse(BoilerCodeData[ShellIndex, 4]);			
			Shellx4 = double.Parse(BoilerCodeData[ShellIndex, 5]);		

			// Only column 2 of the TEP row is read, so that row may leave columns 3 to 5 empty.
			Tepx1 = double.Parse(BoilerCodeData[TepIndex, 2]);	

			// The Tip row needs all four factor columns.
			Tipx1 = double.Parse(BoilerCodeData[TipIndex, 2]);	
			Tipx2 = double.Parse(BoilerCodeData[TipIndex, 3]);
			Tipx3 = double.Parse(BoilerCodeData[TipIndex, 4]);			
			Tipx4 = double.Parse(BoilerCodeData[TipIndex, 5]);		

			//Republish X1 x2, x3, x4 to labels
			RepublishBoilerCodeValues();


		}

		///<summary>
		///Method to Republish to labels
		///</summary>
		public void RepublishBoilerCodeValues()
		{
			// Plain ToString here, unlike the rounding in AddGBLabelVal, so after a code change a
			// factor such as 1/3 shows all its digits.
			LblShellx1Val.Text = Shellx1.ToString();
			LblShellx2Val.Text = Shellx2.ToString();
			LblShellx3Val.Text = Shellx3.ToString();
			LblShellx4Val.Text = Shellx4.ToString();

			LblTepx1Val.Text = Tepx1.ToString();

			LblTipx1Val.Text = Tipx1.ToString();
			LblTipx2Val.Text = Tipx2.ToString();
			LblTipx3Val.Text = Tipx3.ToString();
			LblTipx4Val.Text = Tipx4.ToString();
			
			Console.WriteLine("Method Re-Publish Boiler Code values");
		}

		/// <summary>
		/// To Get Mechanical Details from Backup given by GetBackup Method in WG
		/// </summary>
		public void GetMechanicalDetails(ReadOutputDataWG OutputData)
		{
			// Writes the saved values into the boxes rather than the fields, because
			// GetBtCalculateClicked at the end re-reads the boxes.
			Console.WriteLine("Method: " +  "GetMechanicalDetails from file 1: ");			
			
			#region Parse Shell Details
			
			TbShellPermissibleStress.Text = OutputData.ShellPermissibleStress.ToString();
			TbShellThickness.Text = OutputData.ShellThickness.ToString();
			TbShellCorrosionAllowance.Text = OutputData.ShellCorrosionAllowance.ToString();
			TbShellIR.Text = OutputData.ShellIR.ToString();
			TbShellLigament.Text = OutputData.ShellLigament.ToString();

			Console.WriteLine("Shell.PermissibleStress, Thickness: File Tube Plate Thickness: " + OutputData.ShellPermissibleStress.ToString() +
			                  ", " + OutputData.ShellThickness.ToString());

			#endregion

			#region Parse Tubs Mechanical Internal Pressure Details
			
			TbTepPermissibleStress.Text = OutputData.TepPermissibleStress.ToString();
			TbTepThickness.Text = OutputData.TepThickness.ToString();
			TbTepCorrosionAllowance.Text = OutputData.TepCorrosionAllowance.ToString();
			TbTepOD.Text = OutputData.TepOD.ToString();

			TbTipPermissibleStress.Text = OutputData.TipPermissibleStress.ToString();
			TbTipThickness.Text = OutputData.TipThickness.ToString();
			TbTipCorrosionAllowance.Text = OutputData.TipCorrosionAllowance.ToString();
			TbTipOR.Text = OutputData.TipOR.ToString();


			#endregion


			#region Parse Tubes Mechanical External Pressure Details
			
			// A name found in the list selects that item, which fires PublishBoilerCodeValues and
			// reloads the factors. A name not in the list leaves the previous code's factors in
			// place.
			CbSelectCode.Text = OutputData.CodeName;

			TbNoOfTubes.Text = OutputData.NoOfTubesMech.ToString();
			TbTubeOD.Text = OutputData.TubeODMech.ToString();
			TbTubePitch.Text = OutputData.TubePitch.ToString();
			TbBreathingSpace.Text = OutputData.BreathingSpace.ToString();
			// Written even for the non-economic type; PresetMechanicalDetails ignores it in that
			// case.
			TbSteamSpacePercent.Text = OutputData.SteamSpacePercent.ToString();
			
			CbPitchType.Text = OutputData.PitchType;
			// If the type changes, CbBoilerType_Selected fires and shows or removes the
			// steam-space controls. On a switch to the economic type that handler writes "20" into
			// the steam-space box after the assignment above.
			CbBoilerType.Text = OutputData.BoilerTypeMech ;

			#endregion

			// The combo text logged here is what PublishBoilerCodeValues1 matched against if the
			// selection changed.
			Console.WriteLine("Combo Code :  " + CbSelectCode.Text);
			
			//Re-Compute the max permissible stress with combo boxes
			GetBtCalculateClicked();


		}

		/// <summary>
		/// To show Units
		/// </summary>
		private void GbUnitsShow()
		{
			//Top Label
			int X1 = 15;
			// The units box runs along the bottom at y 400 and is 570 wide, leaving room for the
			// Calculate button at x 610.
			int Y1 = 20;
			int Y=0;
			int X=0;
			int LW1=60;
			int LW2=50;
			int LH=20;

			//Create GroupBox GbUnits
			GbUnits = new GroupBox();
			//Set the location 
			GbUnits.Location = new Point(10,400);
			//Set the size
			GbUnits.Size = new Size(570,40);
			//TabStop
			GbUnits.TabStop = false;
			//Fore color
			GbUnits.ForeColor = Color.DarkRed;

			//Set GB text
			GbUnits.Text = "Selected Units : " + Out.Input.Units;

			//To add GB on Form
			Out.TabMechDesign.Controls.Add(GbUnits);

			Y = -35;     
			Label LblUnits = new Label();     
			//Show Labels at 1st section   
			AddGBLabel(LblUnits,new Point(10, 15), new Size(540,20),
			           GbUnits,"");
			LblUnits.ForeColor = Color.DarkRed;

			// Unit names are compared case-insensitively. Any other value leaves this caption
			// empty, while the group title still shows the raw name.
			if(Out.Input.Units.ToUpper() == b.f.읉())
			{
				LblUnits.Text = "Gauge Pressure, Temperature: Barg, C";
			}
			else if(Out.Input.Units.ToUpper() == "SI_N")
			{
				LblUnits.Text = "Gauge Pressure, Temperature: N/mm2 (g), C";
			}
			else if(Out.Input.Units.ToUpper() == b.f.윓())
			{
				LblUnits.Text = "Gauge Pressure, Temperature: bar (g), C";
			}

		}

		/// <summary>
		/// To add label of groupbox
		/// </summary>
		public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize, 
		                       GroupBox Gb, string LblText)
		{
			// Shared placer for static text: sets position, size, text and flat style, then adds
			// the label to the given group rather than to the tab.
			LblName.Location = LblPoint;
			LblName.Size = LblSize;
			LblName.Text = LblText;
			LblName.FlatStyle = FlatStyle.Flat;
			//0Add to Main group box
			Gb.Controls.Add(LblName);
		}


		/// <summary>
		/// To add label of groupbox Values
		/// </summary>
		public void AddGBLabelVal(Label LblName, Point LblPoint, Size LblSize, 
		                          GroupBox Gb, double LblText)
		{
			LblName.Location = LblPoint;
			LblName.Size = LblSize;

			// Three display ranges. Values above 100000 are shown in millions to three decimals,
			// so 2500000 becomes "2.5 (x10^6)". Values below 1, including zero and negatives, get
			// three decimals, so 0.12345 becomes "0.123". Anything else gets two decimals, so
			// 12.3456 becomes "12.35".
			if(LblText > 100000)
			{
				LblText = LblText/1000000;
				LblName.Text = Math.Round(LblText,3).ToString() +" (x10^6)";
			}
			else if(LblText < 1)
			{
				LblName.Text =  Math.Round(LblText,3).ToString();
			}
			else 
			{
				LblName.Text =  Math.Round(LblText,2).ToString();
			}

			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			//0Add to Main group box
			Gb.Controls.Add(LblName);
		}

		/// <summary>
		/// To add Text box of groupbox
		/// </summary>
		public void AddGBTextBox(TextBox TbName, Point TbPoint, Size TbSize,
		                         GroupBox Gb, double TbText)
		{

			//To set location of Text box
			TbName.Location = TbPoint;

			//To set location size
			TbName.Size = TbSize;

			//Event occurs when occurs KeyPress
			TbName.KeyPress +=new KeyPressEventHandler(TbName_KeyPress);

			//Set Text
			TbName.Text =  Math.Round(TbText,2).ToString();
			// Each call subscribes the digit filter again, so a box passed here more than once
			// runs TbName_KeyPress once per call, with the same result. The seed is rounded to two
			// decimals, so 20 shows as "20" and 0.456 as "0.46".
			TbName.BorderStyle = BorderStyle.FixedSingle;
			TbName.ForeColor = Color.DarkBlue;
			//0Add to Main group box
			Gb.Controls.Add(TbName);
		}

		/// <summary>
		/// To add Combo box of groupbox
		/// </summary>
		public void AddGBComboBox(ComboBox CbName, Point CbPoint, Size CbSize,
		                          int CbSelectedIndex, GroupBox Gb, string[] CbText, int SelIndex)
		{
			//To set location of Text box
			CbName.Location = CbPoint;

			//To set location size
			CbName.Size = CbSize;

			//Set Text
			CbName.ForeColor = Color.DarkBlue;

			//Add items
			for(int i = 0; i < CbText.Length ; i++)
			{
				// Items are appended, not replaced, so calling this twice on one combo doubles its
				// list. SelIndex must be below the item count. The index is set after the combo
				// joins the group, so any handler already attached fires.
				CbName.Items.Add(CbText[i]);
			}

			//0Add to Main group box
			Gb.Controls.Add(CbName);

			//Set Selected index
			CbName.SelectedIndex = SelIndex;
		}

		/// <summary>
		/// To add Blank Combo box of groupbox
		/// </summary>
		public void AddGBComboBoxEmpty(ComboBox CbName, Point CbPoint, Size CbSize,
		                          int CbSelectedIndex, GroupBox Gb, string CbText)
		{
			//To set location of Text box
			CbName.Location = CbPoint;

			//To set location size
			CbName.Size = CbSize;

			//Set Text
			CbName.ForeColor = Color.DarkBlue;

			//Set text
			CbName.Text = CbText;

			//0Add to Main group box
			Gb.Controls.Add(CbName);
		}


		/// <summary>
		/// A method to declare all label type variables
		/// </summary>
		private void LblMechanicalDesignShow()
		{
			// Creates the label objects that the group builders only place. Each field must be
			// non-null before GbSelectCodeShow and the value-group builders run, which is why the
			// constructor calls this first.
			LblSelectCode = new Label(); 
			LblShellx1 = new Label();
			LblShellx2 = new Label();
			LblShellx3 = new Label();
			LblShellx4 = new Label();
			LblTepx1 = new Label();
			LblTipx1 = new Label();
			LblTipx2 = new Label();
			LblTipx3 = new Label();
			LblTipx4 = new Label();
			LblShellx1Val = new Label();
			LblShellx2Val = new Label();
			LblShellx3Val = new Label();
			LblShellx4Val = new Label();
			LblTepx1Val = new Label();
			LblTipx1Val = new Label();
			LblTipx2Val = new Label();
			LblTipx3Val = new Label();
			LblTipx4Val = new Label();
			LblShellPermissibleStress = new Label();
			LblShellThickness = new Label();
			LblShellCorrosionAllowance = new Label();
			LblShellIR = new Label();
			LblShellLigament = new Label();
			LblShellMaxWP = new Label();
			LblShellMaxWPVal = new Label();
			LblTipPermissibleStress = new Label();
			LblTipThickness = new Label();
			LblTipCorrosionAllowance = new Label();
			LblTipOR = new Label();
			LblTepPermissibleStress = new Label();
			LblTepThickness = new Label();
			LblTepCorrosionAllowance = new Label();
			LblTepOD = new Label();
			LblTepMaxWP = new Label();
			LblTepMaxWPVal = new Label();
			LblTipMaxWP = new Label();
			LblTipMaxWPVal = new Label();
			LblNoOfTubes = new Label();
			LblTubeOD = new Label();
			LblTubePitch = new Label();
			LblPitchType = new Label();
			LblBreathingSpace = new Label();
			LblOTL = new Label();
			LblShellID = new Label();
			LblOTLVal = new Label();
			LblShellIDVal = new Label();
			LblBoilerType = new Label();
			LblSteamSpacePercent = new Label();
		}

		/// <summary>
		/// A method to declare all button type variables
		/// </summary>
		private void AddButtons()
		{
			// GbSelectCodeShow and the constructor set these buttons up later, so the instances
			// must exist first.
			BtCalculate = new Button();
			BtAddCode = new Button();
			BtEditCode = new Button();
		}

		/// <summary>
		/// A method to declare all Text box type variables
		/// </summary>
		private void TbMechanicalDesignShow()
		{
			
			// Creates each box once. PresetMechanicalDetails and GetMechanicalDetails use these
			// same instances, including the steam-space box, which may not be on screen.
			TbShellPermissibleStress = new TextBox();
			TbShellThickness = new TextBox();
			TbShellCorrosionAllowance = new TextBox();
			TbShellIR = new TextBox();
			TbShellLigament = new TextBox();
			TbTipPermissibleStress = new TextBox();
			TbTipThickness = new TextBox();
			TbTipCorrosionAllowance = new TextBox();
			TbTipOR = new TextBox();
			TbTepPermissibleStress = new TextBox();
			TbTepThickness = new TextBox();
			TbTepCorrosionAllowance = new TextBox();
			TbTepOD = new TextBox();
			TbNoOfTubes = new TextBox();
			TbTubeOD = new TextBox();
			TbTubePitch = new TextBox();
			TbBreathingSpace = new TextBox();
			TbSteamSpacePercent = new TextBox();
		}

		/// <summary>
		/// A method to declare all Combo Box type variables
		/// </summary>
		private void CbMechanicalDesignShow()
		{
				
			// GetCbSelectCodes fills the code combo; GbShellDiaValsShow gives the other two their
			// fixed lists.
			CbSelectCode = new ComboBox();
			CbPitchType = new ComboBox();
			CbBoilerType = new ComboBox();

		}

		#region  show

		/// <summary>
		/// To add label
		/// </summary>
		public void AddLabel(Label LblName, Point LblPoint, Size LblSize, string LblText)
		{
			// Adds the label directly to the output form's mechanical-design tab, not to a group
			// box.
			LblName.Location = LblPoint;
			LblName.Size = LblSize;
			LblName.Text = LblText;

			//0Add to Main group box
			Out.TabMechDesign.Controls.Add (LblName);
		}

		/// <summary>
		/// To add label values
		/// </summary>
		public void AddLabelVal(Label LblName, Point LblPoint, Size LblSize, double LblText)
		{
			LblName.Location = LblPoint;		
			LblName.Size = LblSize;
			// Same millions rule as AddGBLabelVal, but without the three-decimal case for small
			// values, so 0.12345 shows as "0.12".
			if(LblText > 100000)
			{
				LblText = LblText/1000000;
				LblName.Text =  Math.Round(LblText,3).ToString() +" (x10^6)";
			}
			else
			{
				LblName.Text =  Math.Round(LblText,2).ToString();
			}

			
			LblName.FlatStyle = FlatStyle.Popup;
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			//Add to Main group box
			Out.TabMechDesign.Controls.Add(LblName);
		}

		/// <summary>
		/// To add label texts
		/// </summary>
		public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText)
		{

			//To set location of Text box
			TbName.Location = TbPoint;
			//To set location size
			TbName.Size = TbSize;	
			//To set Text
			TbName.Text = Math.Round(TbText,2).ToString();
			//Event occurs when occurs KeyPress
			TbName.KeyPress +=new KeyPressEventHandler(TbName_KeyPress);

			// Unlike AddGBTextBox, the parent here is the tab itself; the same key filter is
			// attached.
			TbName.BorderStyle = BorderStyle.FixedSingle;
			TbName.ForeColor = Color.DarkBlue;
			//0Add to Main group box
			Out.TabMechDesign.Controls.Add(TbName);
		}

		/// <summary>
		/// To add button to group box
		/// </summary>
		public void AddGbButton(Button BtName, Point BtPoint, Size BtSize,GroupBox Gb, 
		                        string BtText)
		{
			//To set location of Button
			BtName.Location = BtPoint;
			//To set location size
			BtName.Size = BtSize;	
			//To set text to label
			BtName.Text = BtText;
			// Uses the same flat white styling as AddButtons, but the button goes into the given
			// group instead of the tab.
			BtName.BackColor = Color.White;
			BtName.ForeColor = Color.Black;
			BtName.FlatStyle = FlatStyle.Flat;
			//0Add to Main group box
			Gb.Controls.Add(BtName);
		}

		/// <summary>
		/// To check fields are numbers only
		/// </summary>
		private static bool Test(char TestChar)
		{
			// Accepts digits (codes 48 to 57), comma (44), full stop (46) and backspace (8) and
			// refuses every other character, including a minus sign, so negative values cannot be
			// typed. Several separators may still be typed, as in "1.2.3", and the later parse
			// then rejects the text.
			int val1;
			val1 = TestChar;
			switch(val1)
			{
			case 44:case 46: 
			case 8: 
				return true;
			default: 
				if(val1 < 48 || val1 > 57)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// To TextBox_KeyPress
		/// </summary>
		private void TbName_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled stops the character from reaching the box. The filter acts on
			// keystrokes only, so pasted text is not checked here.
			if(!Test(e.KeyChar))
				e.Handled = true;
		}

		/// <summary>
		/// To add button
		/// </summary>
		public void AddButtons(Button BtName, Point BtPoint, Size BtSize, string BtText)
		{
			//To set location of Button
			BtName.Location = BtPoint;
			//To set location size
			BtName.Size = BtSize;	
			//To set text to label
			BtName.Text = BtText;
			// Places the button on the tab; the constructor uses this for Calculate at (610,410).
			BtName.BackColor = Color.White;
			BtName.ForeColor = Color.Black;
			BtName.FlatStyle = FlatStyle.Flat;
			//0Add to Main group box
			Out.TabMechDesign.Controls.Add(BtName);
		}

		/// <summary>
		/// To AddLinkLabel
		/// </summary>
		public void AddLinkLabel(LinkLabel LlblName, Point LlblPoint, 
		                         Size LlblSize, string LlblText)
		{

			//To set location of Label
			LlblName.Location = LlblPoint;
		
			//To set location size
			LlblName.Size = LlblSize;
			
			//To set text to label
			LlblName.Text = LlblText;

			LlblName.ForeColor = Color.DarkRed;
			
			//0Add to Main group box
			Out.TabMechDesign.Controls.Add(LlblName);
		}

		/// <summary>
		/// To Add ComboBox
		/// </summary>
		public void AddComboBox(ComboBox CbName, Point CbPoint, Size CbSize,
		                        int CbSelectedIndex, string[] CbText,int SelIndex)
		{

			//To set location of Combo box
			CbName.Location = CbPoint;
		
			//To set location size
			CbName.Size = CbSize;
			
			//Add items to combo box
			for(int i = 0; i < CbText.Length ; i++)
			{
				// The index is selected before the combo is added to the tab, the reverse of the
				// order in AddGBComboBox.
				CbName.Items.Add(CbText[i]);
			}

			//Set selected index
			CbName.SelectedIndex = SelIndex;		
			
			//0Add to Main group box
			Out.TabMechDesign.Controls.Add(CbName);
		}

		#endregion

		/// <summary>
		/// Shows various Menu help
		/// </summary>
		private void LblMenuHelp_Paint()
		{
			//Create LblMenuHelp object
			sb = new StatusBar();
			// The status bar belongs to this form itself, not to the output tab that holds the
			// group boxes.
			sb.Parent=this;
			sb.ShowPanels = true;

			//Set default message
			sbpMenuHelp = new StatusBarPanel();
			sbpMenuHelp.Text = "Mechanical Design";
			sbpMenuHelp.AutoSize = StatusBarPanelAutoSize.Spring;
			sbpMenuHelp.BorderStyle = StatusBarPanelBorderStyle.Sunken;

			//To show date time
			sbpDate = new StatusBarPanel();
			sbpDate.AutoSize = StatusBarPanelAutoSize.Contents;

			sbpTime = new StatusBarPanel();
			sbpTime.AutoSize = StatusBarPanelAutoSize.Contents;

			//Add panels in status bar
			sb.Panels.AddRange(new StatusBarPanel[] {sbpMenuHelp,sbpDate,sbpTime});

			// Ticks once a second on the UI thread and refreshes the date and time panels, which
			// stay empty until the first tick one second after construction.
			Timer t1 = new Timer();
			//Event occurs when timer ticks
			t1.Tick +=new EventHandler(t1_Tick);
			//Set interval
			t1.Interval=1000;
			//Start timer
			t1.Start();
		}

		/// <summary>
		/// To show all panels of status bar with timer control
		/// </summary>
		void t1_Tick(object sender, EventArgs e)
		{
			//Get time
			DateTime DTnow = System.DateTime.Now;
			//Show Date
			sbpDate.Text = DTnow.ToShortDateString();
			//Show time
			sbpTime.Text = DTnow.ToShortTimeString();
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the container created in InitializeComponent before the base form cleans
			// up.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// To initialize & Display the Design Properties
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = AutoScaleMode.Font;

			//To set window title
			this.Text = "Combustion Chamber Mechanical Design";
		}
		/// <summary>
		/// Set in InitializeComponent and released in Dispose.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
	}
}
