/*
 * Shows an economiser design's inputs and computed results inside the economiser tab of an
 * OutputFormWG. The constructor stores the output form, economiser, dco and Input objects and
 * builds the designer controls. It then moves each group box, the picture and the redesign button
 * onto Out1.TabEcon, fills the text boxes from dco and picks combo indices from dco and Input. Fin
 * fields are reset or locked by economiser type, so that step must run after the fin values are
 * filled. RedisplayForm refreshes the performance labels with rounded values, and the redesign
 * button hands control back to Out1 and closes this form.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace PRINOTRA{
	/// <summary>
	/// Its controls end up hosted on Out1.TabEcon rather than on this form, because Controls.Add
	/// reparents a control and removes it from its previous parent.
	/// </summary>
	public class EconomiserDataFormWG : Form{

		private Panel EconomiserPanel;
		/// <summary>
		/// Source of the steaming flag read by getSteaming.
		/// </summary>
		public EconomiserWG Econ;
		/// <summary>
		/// Owning output form; every group box and helper-built control is added to its TabEcon
		/// page, and Redesign is called on it.
		/// </summary>
		OutputFormWG Out1;
		/// <summary>
		/// Holds both the design inputs shown in the text boxes and the results shown in the
		/// performance labels.
		/// </summary>
		public DataConversionOutput dco;
		/// <summary>
		/// Supplies the economiser type, fin type and unit system that select the branches in the
		/// constructor and setUnitsPanel.
		/// </summary>
		public InputData Input;
		private Image imWater;
		
		public System.Windows.Forms.GroupBox GbEconomiserDetails;
		public System.Windows.Forms.TextBox TbDuctLength;
		public System.Windows.Forms.TextBox TbDuctWidth;
		public System.Windows.Forms.TextBox TbNoOfWaterPassesParallel;
		public System.Windows.Forms.TextBox TbNoOfWaterPassesCounter;
		public System.Windows.Forms.TextBox TbNoDeep;
		public System.Windows.Forms.TextBox TbNoWide;
		public System.Windows.Forms.TextBox TbSl;
		public System.Windows.Forms.TextBox TbSt;
		public System.Windows.Forms.TextBox TbTubeLength;
		public System.Windows.Forms.TextBox TbTubeThk;
		public System.Windows.Forms.TextBox TbTubeOD;
		public System.Windows.Forms.TextBox TbWaterInletTemp;
		public System.Windows.Forms.Label LblWaterInletTemp;
		public System.Windows.Forms.Label LblDuctLength;
		public System.Windows.Forms.Label LblDuctWidth;
		public System.Windows.Forms.Label LblNoOfWaterPassesParallel;
		public System.Windows.Forms.Label LblNoOfWaterPassesCounter;
		public System.Windows.Forms.Label LblNoDeep;
		public System.Windows.Forms.Label LblNoWide;
		public System.Windows.Forms.Label LblSl;
		public System.Windows.Forms.Label LblSt;
		public System.Windows.Forms.Label LblTubeLength;
		public System.Windows.Forms.Label LblTubeThk;
		public System.Windows.Forms.Label LblTubeOD;
		
		public System.Windows.Forms.Label LblPitchType;
		public System.Windows.Forms.ComboBox CbPitchType;
		
		public System.Windows.Forms.GroupBox GbFinDetails;
		public System.Windows.Forms.Label LblFinType;
		public System.Windows.Forms.Label LblSerrationWidth;
		public System.Windows.Forms.Label LblFinUnitArea;
		public System.Windows.Forms.Label LblFinRootOD;
		public System.Windows.Forms.Label LblFinDensity;
		public System.Windows.Forms.Label LblFinThk;
		public System.Windows.Forms.Label LblFinHeight;
		public System.Windows.Forms.ComboBox CbFinType;
		public System.Windows.Forms.TextBox TbFinHeight;
		public System.Windows.Forms.TextBox TbSerrationWidth;
		public System.Windows.Forms.TextBox TbFinUnitArea;
		public System.Windows.Forms.TextBox TbFinRootOD;
		public System.Windows.Forms.TextBox TbFinDensity;
		public System.Windows.Forms.TextBox TbFinThk;
		
		public System.Windows.Forms.GroupBox GbPerformanceDetails;
		public System.Windows.Forms.Label LblUVal;
		public System.Windows.Forms.Label LblGasMassVelocityVal;
		public System.Windows.Forms.Label LblTotalHSAVal;
		public System.Windows.Forms.Label LblHeatOPVal;
		public System.Windows.Forms.Label LblPressureDropVal;
		public System.Windows.Forms.Label LblDraftLossVal;
		public System.Windows.Forms.Label LblGasOutletTempActualVal;
		public System.Windows.Forms.Label LblWaterOutletTempVal;
		public System.Windows.Forms.Label LblU;
		public System.Windows.Forms.Label LblGasMassVelocity;
		public System.Windows.Forms.Label LblTotalHSA;
		public System.Windows.Forms.Label LblHeatOP;
		public System.Windows.Forms.Label LblPressureDrop;
		public System.Windows.Forms.Label LblDraftLoss;
		public System.Windows.Forms.Label LblGasOutletTempActual;
		public System.Windows.Forms.Label LblWaterOutletTemp;
		public System.Windows.Forms.PictureBox pictureBox1;
		
		public System.Windows.Forms.Button BtRedesign;
		public System.Windows.Forms.Label LblSteaming;
		public System.Windows.Forms.Label LblWaterFlowVal;
		public System.Windows.Forms.Label LblWaterFlow;
		public System.Windows.Forms.GroupBox GbUnits;
		public System.Windows.Forms.Label LblUnitsDesc;
		/// <summary>
		/// Disposed in Dispose when not null; InitializeComponent never assigns it.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The four fields must be set before the setup calls below, since every one of them reads
		/// Out1, dco or Input.
		/// </summary>
		public EconomiserDataFormWG(OutputFormWG Out1, EconomiserWG Econ, DataConversionOutput dco, InputData Input){
		this.Out1 = Out1;
	        this.Econ = Econ;
		this.dco = dco;
		this.Input = Input;
		InitializeComponent();
		StartPosition = FormStartPosition.CenterScreen;
		this.AutoScroll = true;
		Icon = new Icon(System.Windows.Forms.Application.StartupPath + UIConstantsGeneric.BoilerIcon);
		this.Text = UIConstantsEconWG.EconomiserAttributes;
		// Defaults to the first pitch item; EconomiserLabelGBPitchDetails may change it to index
		// 1.
		CbPitchType.SelectedIndex = 0;
		Out1.TabEcon.Paint += new PaintEventHandler(PaintEconomiser);
  		EconomiserBtExit();
		EconomiserLabelPanel();
	        EconomiserLabelGBPitchDetails();
		EconomiserLabelGBFinDetails();
		EconomiserLabelGBPerformanceDetails();
		setUnitsPanel();
		
		
		// The type test trims and upper-cases, so " bare tube " matches. Any type other than these
		// two keeps the fin values filled from dco.
		if(Input.EconomiserType.Trim().ToUpper() == "BARE TUBE"){
			// Runs after EconomiserLabelGBFinDetails so its zeros overwrite the dco fin values.
			EconomiserTextBoxGBFinDetailsBT();
                    } 
		else if(Input.EconomiserType.Trim().ToUpper() == "SEMI-FINNED"){
			EconomiserTextBoxGBFinDetailsSF();
			}		

       		insertImages();
		// Created last because it attaches tooltips to controls that must already exist and be
		// placed.
		new GetToolTipsEcon(this, Input);
		}

		//Insert water image
		private void insertImages()
		{
     			System.Resources.ResourceManager res = new System.Resources.ResourceManager
				(UIConstantsEconWG.ResourceFile, System.Reflection.Assembly.GetExecutingAssembly());

		    	// Takes the picture from the compiled resources and then moves the picture box
		    	// onto the economiser tab.
		    	pictureBox1.Image = (Image)Properties.Resources.IMGEconWater;
			Out1.TabEcon.Controls.Add(pictureBox1);
		} 
  
//---------------------------------------------------------------------------------------------------------------------		
		public void PaintEconomiser(object obj, PaintEventArgs pea){
		}

		/// <summary>
		/// Called after a recalculation. Rewrites the same performance labels that
		/// EconomiserLabelGBPerformanceDetails filled, now rounded to 2 places; pressure drop is
		/// rounded to 3.
		/// </summary>
		public void RedisplayForm(){
		Console.WriteLine(UIConstantsEconWG.InsideRedisplayForm);
		
		LblWaterOutletTempVal.Text = Math.Round(dco.EconWaterOutletTempActual, 2).ToString();

		LblGasOutletTempActualVal.Text = Math.Round(dco.EconGasOutletTempActual, 2).ToString();

		LblDraftLossVal.Text = Math.Round(dco.EconDraftLoss, 2).ToString();
		
		LblPressureDropVal.Text = Math.Round(dco.EconPressureDrop, 3).ToString();

		// The load is rounded before the test, so 99999.6 rounds to 100000 and shows as 0.1 plus
		// MWSuffix. A load of 2345678 shows as 2.346 plus MWSuffix, and 5432.178 shows as 5432.18.
		if(Math.Round(dco.EconHeatLoad) >= 100000){
		LblHeatOPVal.Text = Math.Round((dco.EconHeatLoad / 1000000), 3).ToString() + UIConstantsEconWG.MWSuffix;
		}
		else{
			LblHeatOPVal.Text = Math.Round(dco.EconHeatLoad, 2).ToString();
		}
	   	LblTotalHSAVal.Text = Math.Round(dco.EconHSARedesigned, 2).ToString();

		LblGasMassVelocityVal.Text = Math.Round(dco.EconGasMassVelocityActual, 2).ToString();

		LblUVal.Text = Math.Round(dco.EconU, 2).ToString();

		LblWaterFlowVal.Text = Math.Round(dco.EconWaterFlow, 2).ToString();

		LblSteaming.Text = getSteaming();
		// Colour is reapplied on each refresh.
		LblSteaming.ForeColor = Color.DarkRed;
		}

		/// <summary>
		/// Moves the geometry group onto the tab and copies the dco values in unrounded.
		/// </summary>
		private void EconomiserLabelGBPitchDetails(){
			GbEconomiserDetails.TabStop = false;
			Out1.TabEcon.Controls.Add(GbEconomiserDetails);		
			
	// Index 1 is the second designer item; any other pitch text keeps index 0.
	if(dco.EconPitchType.ToUpper().Trim() == "LITTORAL"){
			CbPitchType.SelectedIndex = 1;
		}

		TbWaterInletTemp.Text = dco.InputWaterInletTemp.ToString();
		TbTubeOD.Text = dco.EconTubeOD.ToString();
		TbTubeThk.Text = dco.EconTubeThk.ToString();
		TbTubeLength.Text = dco.EconTubeLength.ToString();
		TbSt.Text = dco.EconSt.ToString();
		TbSl.Text = dco.EconSl.ToString();
		TbNoWide.Text = dco.EconNoOfTubesWide.ToString();
		TbNoDeep.Text = dco.EconNoOfRowsDeep.ToString();
		TbNoOfWaterPassesCounter.Text = dco.EconNoOfWaterPassesCounter.ToString();
		TbNoOfWaterPassesParallel.Text = dco.EconNoOfWaterPassesParallel.ToString();

		TbDuctWidth.Text = dco.EconDuctWidth.ToString();
		TbDuctLength.Text = dco.EconDuctLength.ToString();
	
	}

	/// <summary>
	/// Index 0 is the first designer item. It switches to index 1 only when Input.FinType trimmed
	/// and upper-cased equals UIConstantsEconWG.LF.
	/// </summary>
	private void EconomiserLabelGBFinDetails(){
			GbFinDetails.TabStop = false;
			Out1.TabEcon.Controls.Add(GbFinDetails);		
			CbFinType.SelectedIndex = 0;

		TbFinHeight.Text = dco.InputFinHeight.ToString();
		TbFinThk.Text = dco.InputFinThk.ToString();
		TbFinDensity.Text = dco.InputFinDensity.ToString();
		TbFinRootOD.Text = dco.InputFinRootOD.ToString();
		TbFinUnitArea.Text = dco.InputFinUnitArea.ToString();
		TbSerrationWidth.Text = dco.InputFinSerrationWidth.ToString();
		if(Input.FinType.Trim().ToUpper() == UIConstantsEconWG.LF){
			CbFinType.SelectedIndex = 1;
			}
		
		// Tests the combo's displayed text, not Input, so the serration box is disabled whenever
		// the shown item differs from LF.
		if(CbFinType.Text.Trim().ToUpper() != UIConstantsEconWG.LF){
				TbSerrationWidth.Enabled = false;
			}
	}

	/// <summary>
	/// Zeros and disables every fin field, the fin type combo included, so nothing in the fin group
	/// can be edited.
	/// </summary>
	private void EconomiserTextBoxGBFinDetailsBT(){
	CbFinType.Text = UIConstantsEconWG.BT;
				
		TbFinHeight.Text = 0.ToString();	
		TbFinThk.Text = 0.ToString();
		TbFinDensity.Text = 0.ToString();
		TbFinUnitArea.Text = 0.ToString();
		TbFinRootOD.Text = 0.ToString();
		TbSerrationWidth.Text = 0.ToString();
		
		
		CbFinType.Enabled = false;
		TbFinHeight.Enabled = false;
		TbFinThk.Enabled = false;
		TbFinDensity.Enabled = false;
		TbFinUnitArea.Enabled = false;
		TbFinRootOD.Enabled = false;
		TbSerrationWidth.Enabled = false;
	}
		
	/// <summary>
	/// Zeros and locks the serration width whenever the displayed fin type is not LF, and unlocks
	/// it when it is.
	/// </summary>
	public void CbFinType_Selected( object o, EventArgs e){

		if(CbFinType.Text.Trim().ToUpper() != UIConstantsEconWG.LF){
				TbSerrationWidth.Text = 0.ToString();
				TbSerrationWidth.Enabled = false;
			}
			else{
				TbSerrationWidth.Enabled = true;
			}
	}

	/// <summary>
	/// Locks only the fin type; the fin values from dco stay editable.
	/// </summary>
	private void EconomiserTextBoxGBFinDetailsSF(){
	CbFinType.Enabled = false;
	}

	/// <summary>
	/// Writes the results without rounding; RedisplayForm later replaces them with rounded text.
	/// </summary>
	private void EconomiserLabelGBPerformanceDetails(){
		GbPerformanceDetails.TabStop = false;
		Out1.TabEcon.Controls.Add(GbPerformanceDetails);

		LblSteaming.Text = getSteaming();	

		LblWaterOutletTempVal.Text = dco.EconWaterOutletTempActual.ToString();
		LblGasOutletTempActualVal.Text = dco.EconGasOutletTempActual.ToString();
		LblDraftLossVal.Text = dco.EconDraftLoss.ToString();
		LblPressureDropVal.Text = dco.EconPressureDrop.ToString();	
		LblHeatOPVal.Text = dco.EconHeatLoad.ToString();
	   	LblTotalHSAVal.Text = dco.EconHSARedesigned.ToString();
		LblGasMassVelocityVal.Text = dco.EconGasMassVelocityActual.ToString();
		LblUVal.Text = dco.EconU.ToString();
		LblWaterFlowVal.Text = dco.EconWaterFlow.ToString();

	}

	/// <summary>
	/// Supplies the text for LblSteaming, both at setup and in RedisplayForm.
	/// </summary>
	private string getSteaming(){
		if(Econ.IsSteaming){
			return UIConstantsEconWG.SteamingText;
			}
		else{
			return String.Empty;
		}
	}
		
		public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, string LblText){

			LblName.Location = LblPoint;
			LblName.Size = LblSize;
			LblName.Text = LblText;
			LblName.FlatStyle = FlatStyle.Flat;
			
			Gb.Controls.Add(LblName);	
		}

		/// <summary>
		/// Formats by size. Above 100000 it shows millions to 3 places plus MWSuffix, so 2500000
		/// gives 2.5. Below 1 it uses 3 places, so 0.12345 gives 0.123. Anything else uses 2
		/// places.
		/// </summary>
		public void AddGBLabelVal(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, double LblText){

			LblName.Location = LblPoint;
			LblName.Size = LblSize;

			if(LblText > 100000){
				double eq1 = LblText/1000000;
				LblName.Text = Math.Round(eq1, 3).ToString() + UIConstantsEconWG.MWSuffix;
			}

			else if(LblText < 1){
				LblName.Text = Math.Round(LblText, 3).ToString();
			}
			else{
				LblName.Text = Math.Round(LblText, 2).ToString();
			}
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			Gb.Controls.Add(LblName);	
		}

		/// <summary>
		/// Places the box in the group, hooks the numeric key filter and shows the value rounded to
		/// 2 places. Each call adds another KeyPress handler.
		/// </summary>
		public void AddGBTextBox(TextBox TbName, Point TbPoint, Size TbSize, GroupBox Gb, double TbText){

			TbName.Location = TbPoint;
			TbName.Size = TbSize;

			TbName.KeyPress += new KeyPressEventHandler(ValidateKeyPress);
					TbName.Text = Math.Round(TbText, 2).ToString();

			TbName.BorderStyle = BorderStyle.FixedSingle;
			TbName.ForeColor = Color.DarkBlue;
			
			Gb.Controls.Add(TbName);	
		}

		/// <summary>
		/// Items are appended after any that already exist, so SelIndex must be below the total
		/// item count or setting SelectedIndex throws.
		/// </summary>
		public void AddGBComboBox(ComboBox CbName, Point CbPoint, Size CbSize
			, int CbSelectedIndex, GroupBox Gb, string[] CbText, int SelIndex){

			CbName.Location = CbPoint;
			CbName.Size = CbSize;
			CbName.ForeColor = Color.DarkBlue;
			
			for(int i = 0; i < CbText.Length; i++){
                  			CbName.Items.Add(CbText[i]);
					}
	         
	         		Gb.Controls.Add(CbName);
			CbName.SelectedIndex = SelIndex;
		}

		private void EconomiserBtExit(){
		BtRedesign.Click += new EventHandler(this.EconRedesign_Click);
		Out1.TabEcon.Controls.Add(BtRedesign);
		}

		private void EconomiserLabelPanel(){
		}

		/// <summary>
		/// Redesign is called on the output form before this form closes.
		/// </summary>
		private void EconRedesign_Click(object a, EventArgs e)
		{
		Console.WriteLine(UIConstantsEconWG.CbReDesignExit);
		Out1.Redesign();

		this.Close();
		}

		public void AddLabel(Label LblName, Point LblPoint, Size LblSize, string LblText){
		
			LblName.Location = LblPoint;

			LblName.Size = LblSize;
			
			LblName.Text = LblText;
		
			Out1.TabEcon.Controls.Add(LblName);
		}

		/// <summary>
		/// Same scaling as AddGBLabelVal except values under 1 keep 2 places, so 0.12345 shows as
		/// 0.12. The control is placed on the economiser tab, not in a group.
		/// </summary>
		public void AddLabelVal(Label LblName, Point LblPoint, Size LblSize, double LblText){
		
			LblName.Location = LblPoint;

			LblName.Size = LblSize;
			
			if(LblText > 100000){
				double eq1 = LblText/1000000;
				LblName.Text = Math.Round(eq1, 3).ToString() + UIConstantsEconWG.MWSuffix;
			}
			else{
			LblName.Text = Math.Round(LblText, 2).ToString();
			}
			LblName.FlatStyle = FlatStyle.Popup;
			LblName.ForeColor = Color.DarkBlue;
			LblName.FlatStyle = FlatStyle.Flat;
			Out1.TabEcon.Controls.Add(LblName);
		}

		public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText){
		
			TbName.Location = TbPoint;

			TbName.Size = TbSize;
			
			TbName.Text = Math.Round(TbText, 2).ToString();

			TbName.KeyPress += new KeyPressEventHandler(ValidateKeyPress);

			TbName.BorderStyle = BorderStyle.FixedSingle;
			TbName.ForeColor = Color.DarkBlue;
			Out1.TabEcon.Controls.Add(TbName);
		}

		 /// <summary>
		 /// Accepts only the codes for the digits 0 to 9, '.', ',' and backspace (8). Pasted text
		 /// bypasses this check.
		 /// </summary>
		 private static bool ValidateKeyPress(char key)
        		{
            			int c = key;
            			if ((c < 48 || c > 57) && c != 46
                				&& c != 8 && c != 44)
                				return false;
            			else
                				return true;
        		}
        
		 private void ValidateKeyPress(object o, KeyPressEventArgs e)
        		{
            			// Setting Handled drops the key before it reaches the text box.
            			if (!ValidateKeyPress(e.KeyChar))
                			e.Handled = true;
       		 }

		public void AddButtons(Button BtName, Point BtPoint, Size BtSize, string BtText){
		
			BtName.Location = BtPoint;

			BtName.Size = BtSize;
			
			BtName.Text = BtText;
	
			BtName.BackColor = Color.White;
			BtName.ForeColor = Color.Black;
			BtName.FlatStyle = FlatStyle.Flat;
		
			Out1.TabEcon.Controls.Add(BtName);
		}

		public void AddLinkLabel(LinkLabel LlblName, Point LlblPoint, Size LlblSize, string LlblText){
		
			LlblName.Location = LlblPoint;

			LlblName.Size = LlblSize;
			
			LlblName.Text = LlblText;
			
			LlblName.ForeColor = Color.DarkRed;
			Out1.TabEcon.Controls.Add(LlblName);
		}

		/// <summary>
		/// Same rule as AddGBComboBox: SelIndex must fall within the items now in the list.
		/// </summary>
		public void AddComboBox(ComboBox CbName, Point CbPoint, Size CbSize
			, int CbSelectedIndex, string[] CbText, int SelIndex){
		
			CbName.Location = CbPoint;

			CbName.Size = CbSize;

			for(int i = 0; i < CbText.Length; i++){
                  			CbName.Items.Add(CbText[i]);
					}
	         		  
					CbName.SelectedIndex = SelIndex;
			
			Out1.TabEcon.Controls.Add(CbName);
		}

		/// <summary>
		/// The group caption appends Input.Units as given.
		/// </summary>
		private void setUnitsPanel()
		{
		GbUnits.TabStop = false;
		GbUnits.ForeColor = Color.DarkRed;
		GbUnits.Text = UIConstantsEconWG.UnitsSelectedText + Input.Units;
		Out1.TabEcon.Controls.Add(GbUnits);	
                             
			// The comparison trims and upper-cases Input.Units. Any value that matches neither the
			// SI nor the English constant, including an empty one, gets the MKS message.
			if(Input.Units.ToUpper().Trim() == UIConstantsGeneric.LblSIMetric){
			LblUnitsDesc.Text = UIConstantsGeneric.UnitsSIMetricMessage;
			}
			else if(Input.Units.ToUpper().Trim() == UIConstantsGeneric.LblEngish){
			LblUnitsDesc.Text = UIConstantsGeneric.UnitsEnglishMessage;
			}
			else{
			LblUnitsDesc.Text = UIConstantsGeneric.UnitsMKSMessage;
			}
	}
	  /// <summary>
	  /// Disposes components only on an explicit dispose, then lets the base form release its own
	  /// controls.
	  /// </summary>
	  protected override void Dispose(bool disposing)
		{
		 if( disposing )
		 {
		  if(components != null)
		  {
		   components.Dispose();
		  }
		 }
		 base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
/// <summary>
/// Builds every control at its design-time position. Because the constructor later reparents the
/// group boxes, picture and button, those positions become relative to Out1.TabEcon.
/// </summary>
private void InitializeComponent(){
			this.GbEconomiserDetails = new System.Windows.Forms.GroupBox();
			this.LblWaterInletTemp = new System.Windows.Forms.Label();
			this.LblDuctLength = new System.Windows.Forms.Label();
			this.LblDuctWidth = new System.Windows.Forms.Label();
			this.LblNoOfWaterPassesParallel = new System.Windows.Forms.Label();
			this.LblNoOfWaterPassesCounter = new System.Windows.Forms.Label();
			this.LblNoDeep = new System.Windows.Forms.Label();
			this.LblNoWide = new System.Windows.Forms.Label();
			this.LblSl = new System.Windows.Forms.Label();
			this.LblSt = new System.Windows.Forms.Label();
			this.LblTubeLength = new System.Windows.Forms.Label();
			this.LblTubeThk = new System.Windows.Forms.Label();
			this.LblTubeOD = new System.Windows.Forms.Label();
			this.LblPitchType = new System.Windows.Forms.Label();
			this.CbPitchType = new System.Windows.Forms.ComboBox();
			this.TbDuctLength = new System.Windows.Forms.TextBox();
			this.TbDuctWidth = new System.Windows.Forms.TextBox();
			this.TbNoOfWaterPassesParallel = new System.Windows.Forms.TextBox();
			this.TbNoOfWaterPassesCounter = new System.Windows.Forms.TextBox();
			this.TbNoDeep = new System.Windows.Forms.TextBox();
			this.TbNoWide = new System.Windows.Forms.TextBox();
			this.TbSl = new System.Windows.Forms.TextBox();
			this.TbSt = new System.Windows.Forms.TextBox();
			this.TbTubeLength = new System.Windows.Forms.TextBox();
			this.TbTubeThk = new System.Windows.Forms.TextBox();
			this.TbTubeOD = new System.Windows.Forms.TextBox();
			this.TbWaterInletTemp = new System.Windows.Forms.TextBox();
			this.GbFinDetails = new System.Windows.Forms.GroupBox();
			this.LblFinType = new System.Windows.Forms.Label();
			this.LblSerrationWidth = new System.Windows.Forms.Label();
			this.LblFinUnitArea = new System.Windows.Forms.Label();
			this.LblFinRootOD = new System.Windows.Forms.Label();
			this.LblFinDensity = new System.Windows.Forms.Label();
			this.LblFinThk = new System.Windows.Forms.Label();
			this.LblFinHeight = new System.Windows.Forms.Label();
			this.CbFinType = new System.Windows.Forms.ComboBox();
			this.TbFinHeight = new System.Windows.Forms.TextBox();
			this.TbSerrationWidth = new System.Windows.Forms.TextBox();
			this.TbFinUnitArea = new System.Windows.Forms.TextBox();
			this.TbFinRootOD = new System.Windows.Forms.TextBox();
			this.TbFinDensity = new System.Windows.Forms.TextBox();
			this.TbFinThk = new System.Windows.Forms.TextBox();
			this.GbPerformanceDetails = new System.Windows.Forms.GroupBox();
			this.LblSteaming = new System.Windows.Forms.Label();
			this.LblWaterFlowVal = new System.Windows.Forms.Label();
			this.LblWaterFlow = new System.Windows.Forms.Label();
			this.LblUVal = new System.Windows.Forms.Label();
			this.LblGasMassVelocityVal = new System.Windows.Forms.Label();
			this.LblTotalHSAVal = new System.Windows.Forms.Label();
			this.LblHeatOPVal = new System.Windows.Forms.Label();
			this.LblPressureDropVal = new System.Windows.Forms.Label();
			this.LblDraftLossVal = new System.Windows.Forms.Label();
			this.LblGasOutletTempActualVal = new System.Windows.Forms.Label();
			this.LblWaterOutletTempVal = new System.Windows.Forms.Label();
			this.LblU = new System.Windows.Forms.Label();
			this.LblGasMassVelocity = new System.Windows.Forms.Label();
			this.LblTotalHSA = new System.Windows.Forms.Label();
			this.LblHeatOP = new System.Windows.Forms.Label();
			this.LblPressureDrop = new System.Windows.Forms.Label();
			this.LblDraftLoss = new System.Windows.Forms.Label();
			this.LblGasOutletTempActual = new System.Windows.Forms.Label();
			this.LblWaterOutletTemp = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.BtRedesign = new System.Windows.Forms.Button();
			this.GbUnits = new System.Windows.Forms.GroupBox();
			this.LblUnitsDesc = new System.Windows.Forms.Label();
			this.GbEconomiserDetails.SuspendLayout();
			this.GbFinDetails.SuspendLayout();
			this.GbPerformanceDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.GbUnits.SuspendLayout();
			this.SuspendLayout();
			// 
			// GbEconomiserDetails
			// 
			this.GbEconomiserDetails.Controls.Add(this.LblWaterInletTemp);
			this.GbEconomiserDetails.Controls.Add(this.LblDuctLength);
			this.GbEconomiserDetails.Controls.Add(this.LblDuctWidth);
			this.GbEconomiserDetails.Controls.Add(this.LblNoOfWaterPassesParallel);
			this.GbEconomiserDetails.Controls.Add(this.LblNoOfWaterPassesCounter);
			this.GbEconomiserDetails.Controls.Add(this.LblNoDeep);
			this.GbEconomiserDetails.Controls.Add(this.LblNoWide);
			this.GbEconomiserDetails.Controls.Add(this.LblSl);
			this.GbEconomiserDetails.Controls.Add(this.LblSt);
			this.GbEconomiserDetails.Controls.Add(this.LblTubeLength);
			this.GbEconomiserDetails.Controls.Add(this.LblTubeThk);
			this.GbEconomiserDetails.Controls.Add(this.LblTubeOD);
			this.GbEconomiserDetails.Controls.Add(this.LblPitchType);
			this.GbEconomiserDetails.Controls.Add(this.CbPitchType);
			this.GbEconomiserDetails.Controls.Add(this.TbDuctLength);
			this.GbEconomiserDetails.Controls.Add(this.TbDuctWidth);
			this.GbEconomiserDetails.Controls.Add(this.TbNoOfWaterPassesParallel);
			this.GbEconomiserDetails.Controls.Add(this.TbNoOfWaterPassesCounter);
			this.GbEconomiserDetails.Controls.Add(this.TbNoDeep);
			this.GbEconomiserDetails.Controls.Add(this.TbNoWide);
			this.GbEconomiserDetails.Controls.Add(this.TbSl);
			this.GbEconomiserDetails.Controls.Add(this.TbSt);
			this.GbEconomiserDetails.Controls.Add(this.TbTubeLength);
			this.GbEconomiserDetails.Controls.Add(this.TbTubeThk);
			this.GbEconomiserDetails.Controls.Add(this.TbTubeOD);
			this.GbEconomiserDetails.Controls.Add(this.TbWaterInletTemp);
			this.GbEconomiserDetails.Location = new System.Drawing.Point(11, 20);
			this.GbEconomiserDetails.Margin = new System.Windows.Forms.Padding(4);
			this.GbEconomiserDetails.Name = "GbEconomiserDetails";
			this.GbEconomiserDetails.Padding = new System.Windows.Forms.Padding(4);
			this.GbEconomiserDetails.Size = new System.Drawing.Size(293, 396);
			this.GbEconomiserDetails.TabIndex = 0;
			this.GbEconomiserDetails.TabStop = false;
			this.GbEconomiserDetails.Text = "ECONOMISER DETAILS";
			// 
			// LblWaterInletTemp
			// 
			this.LblWaterInletTemp.Location = new System.Drawing.Point(17, 70);
			this.LblWaterInletTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblWaterInletTemp.Name = "LblWaterInletTemp";
			this.LblWaterInletTemp.Size = new System.Drawing.Size(133, 22);
			this.LblWaterInletTemp.TabIndex = 25;
			this.LblWaterInletTemp.Text = "Water Inlet Temp";
			// 
			// LblDuctLength
			// 
			this.LblDuctLength.Location = new System.Drawing.Point(17, 354);
			this.LblDuctLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblDuctLength.Name = "LblDuctLength";
			this.LblDuctLength.Size = new System.Drawing.Size(133, 22);
			this.LblDuctLength.TabIndex = 24;
			this.LblDuctLength.Text = "Duct Length";
			// 
			// LblDuctWidth
			// 
			this.LblDuctWidth.Location = new System.Drawing.Point(17, 329);
			this.LblDuctWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblDuctWidth.Name = "LblDuctWidth";
			this.LblDuctWidth.Size = new System.Drawing.Size(133, 22);
			this.LblDuctWidth.TabIndex = 23;
			this.LblDuctWidth.Text = "Duct Width";
			// 
			// LblNoOfWaterPassesParallel
			// 
			this.LblNoOfWaterPassesParallel.Location = new System.Drawing.Point(17, 303);
			this.LblNoOfWaterPassesParallel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblNoOfWaterPassesParallel.Name = "LblNoOfWaterPassesParallel";
			this.LblNoOfWaterPassesParallel.Size = new System.Drawing.Size(133, 22);
			this.LblNoOfWaterPassesParallel.TabIndex = 22;
			this.LblNoOfWaterPassesParallel.Text = "No of Passes (Parallel)";
			// 
			// LblNoOfWaterPassesCounter
			// 
			this.LblNoOfWaterPassesCounter.Location = new System.Drawing.Point(17, 277);
			this.LblNoOfWaterPassesCounter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblNoOfWaterPassesCounter.Name = "LblNoOfWaterPassesCounter";
			this.LblNoOfWaterPassesCounter.Size = new System.Drawing.Size(133, 22);
			this.LblNoOfWaterPassesCounter.TabIndex = 21;
			this.LblNoOfWaterPassesCounter.Text = "No of Passes (Counter)";
			// 
			// LblNoDeep
			// 
			this.LblNoDeep.Location = new System.Drawing.Point(17, 251);
			this.LblNoDeep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblNoDeep.Name = "LblNoDeep";
			this.LblNoDeep.Size = new System.Drawing.Size(133, 22);
			this.LblNoDeep.TabIndex = 20;
			this.LblNoDeep.Text = "No. of Ranks Deep";
			// 
			// LblNoWide
			// 
			this.LblNoWide.Location = new System.Drawing.Point(17, 225);
			this.LblNoWide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblNoWide.Name = "LblNoWide";
			this.LblNoWide.Size = new System.Drawing.Size(133, 22);
			this.LblNoWide.TabIndex = 19;
			this.LblNoWide.Text = "No of Tubes Wide";
			// 
			// LblSl
			// 
			this.LblSl.Location = new System.Drawing.Point(17, 199);
			this.LblSl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblSl.Name = "LblSl";
			this.LblSl.Size = new System.Drawing.Size(133, 22);
			this.LblSl.TabIndex = 18;
			this.LblSl.Text = "Longitudinal Pitch";
			// 
			// LblSt
			// 
			this.LblSt.Location = new System.Drawing.Point(17, 174);
			this.LblSt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblSt.Name = "LblSt";
			this.LblSt.Size = new System.Drawing.Size(133, 22);
			this.LblSt.TabIndex = 17;
			this.LblSt.Text = "Transverse Pitch";
			// 
			// LblTubeLength
			// 
			this.LblTubeLength.Location = new System.Drawing.Point(17, 148);
			this.LblTubeLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTubeLength.Name = "LblTubeLength";
			this.LblTubeLength.Size = new System.Drawing.Size(133, 22);
			this.LblTubeLength.TabIndex = 16;
			this.LblTubeLength.Text = "Tube Length";
			// 
			// LblTubeThk
			// 
			this.LblTubeThk.Location = new System.Drawing.Point(17, 122);
			this.LblTubeThk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTubeThk.Name = "LblTubeThk";
			this.LblTubeThk.Size = new System.Drawing.Size(133, 22);
			this.LblTubeThk.TabIndex = 15;
			this.LblTubeThk.Text = "Tube Thickness";
			// 
			// LblTubeOD
			// 
			this.LblTubeOD.Location = new System.Drawing.Point(17, 96);
			this.LblTubeOD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTubeOD.Name = "LblTubeOD";
			this.LblTubeOD.Size = new System.Drawing.Size(133, 22);
			this.LblTubeOD.TabIndex = 14;
			this.LblTubeOD.Text = "Tube OD";
			// 
			// LblPitchType
			// 
			this.LblPitchType.Location = new System.Drawing.Point(17, 42);
			this.LblPitchType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblPitchType.Name = "LblPitchType";
			this.LblPitchType.Size = new System.Drawing.Size(133, 22);
			this.LblPitchType.TabIndex = 13;
			this.LblPitchType.Text = "Pitch Type";
			// 
			// CbPitchType
			// 
			this.CbPitchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbPitchType.ForeColor = System.Drawing.Color.DarkBlue;
			this.CbPitchType.FormattingEnabled = true;
			this.CbPitchType.Items.AddRange(new object[] {
            "TRIANGULAR",
            "LITTORAL"});
			this.CbPitchType.Location = new System.Drawing.Point(179, 38);
			this.CbPitchType.Margin = new System.Windows.Forms.Padding(4);
			this.CbPitchType.Name = "CbPitchType";
			this.CbPitchType.Size = new System.Drawing.Size(95, 24);
			this.CbPitchType.TabIndex = 1;
			// 
			// TbDuctLength
			// 
			this.TbDuctLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbDuctLength.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbDuctLength.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbDuctLength.Location = new System.Drawing.Point(179, 352);
			this.TbDuctLength.Margin = new System.Windows.Forms.Padding(4);
			this.TbDuctLength.Name = "TbDuctLength";
			this.TbDuctLength.Size = new System.Drawing.Size(95, 22);
			this.TbDuctLength.TabIndex = 12;
			this.TbDuctLength.Text = "0";
			// 
			// TbDuctWidth
			// 
			this.TbDuctWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbDuctWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbDuctWidth.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbDuctWidth.Location = new System.Drawing.Point(179, 326);
			this.TbDuctWidth.Margin = new System.Windows.Forms.Padding(4);
			this.TbDuctWidth.Name = "TbDuctWidth";
			this.TbDuctWidth.Size = new System.Drawing.Size(95, 22);
			this.TbDuctWidth.TabIndex = 11;
			this.TbDuctWidth.Text = "0";
			// 
			// TbNoOfWaterPassesParallel
			// 
			this.TbNoOfWaterPassesParallel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbNoOfWaterPassesParallel.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbNoOfWaterPassesParallel.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbNoOfWaterPassesParallel.Location = new System.Drawing.Point(179, 300);
			this.TbNoOfWaterPassesParallel.Margin = new System.Windows.Forms.Padding(4);
			this.TbNoOfWaterPassesParallel.Name = "TbNoOfWaterPassesParallel";
			this.TbNoOfWaterPassesParallel.Size = new System.Drawing.Size(95, 22);
			this.TbNoOfWaterPassesParallel.TabIndex = 10;
			this.TbNoOfWaterPassesParallel.Text = "0";
			// 
			// TbNoOfWaterPassesCounter
			// 
			this.TbNoOfWaterPassesCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbNoOfWaterPassesCounter.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbNoOfWaterPassesCounter.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbNoOfWaterPassesCounter.Location = new System.Drawing.Point(179, 274);
			this.TbNoOfWaterPassesCounter.Margin = new System.Windows.Forms.Padding(4);
			this.TbNoOfWaterPassesCounter.Name = "TbNoOfWaterPassesCounter";
			this.TbNoOfWaterPassesCounter.Size = new System.Drawing.Size(95, 22);
			this.TbNoOfWaterPassesCounter.TabIndex = 9;
			this.TbNoOfWaterPassesCounter.Text = "0";
			// 
			// TbNoDeep
			// 
			this.TbNoDeep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbNoDeep.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbNoDeep.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbNoDeep.Location = new System.Drawing.Point(179, 249);
			this.TbNoDeep.Margin = new System.Windows.Forms.Padding(4);
			this.TbNoDeep.Name = "TbNoDeep";
			this.TbNoDeep.Size = new System.Drawing.Size(95, 22);
			this.TbNoDeep.TabIndex = 8;
			this.TbNoDeep.Text = "0";
			// 
			// TbNoWide
			// 
			this.TbNoWide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbNoWide.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbNoWide.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbNoWide.Location = new System.Drawing.Point(179, 223);
			this.TbNoWide.Margin = new System.Windows.Forms.Padding(4);
			this.TbNoWide.Name = "TbNoWide";
			this.TbNoWide.Size = new System.Drawing.Size(95, 22);
			this.TbNoWide.TabIndex = 7;
			this.TbNoWide.Text = "0";
			// 
			// TbSl
			// 
			this.TbSl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbSl.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbSl.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbSl.Location = new System.Drawing.Point(179, 197);
			this.TbSl.Margin = new System.Windows.Forms.Padding(4);
			this.TbSl.Name = "TbSl";
			this.TbSl.Size = new System.Drawing.Size(95, 22);
			this.TbSl.TabIndex = 6;
			this.TbSl.Text = "0";
			// 
			// TbSt
			// 
			this.TbSt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbSt.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbSt.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbSt.Location = new System.Drawing.Point(179, 171);
			this.TbSt.Margin = new System.Windows.Forms.Padding(4);
			this.TbSt.Name = "TbSt";
			this.TbSt.Size = new System.Drawing.Size(95, 22);
			this.TbSt.TabIndex = 5;
			this.TbSt.Text = "0";
			// 
			// TbTubeLength
			// 
			this.TbTubeLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbTubeLength.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbTubeLength.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbTubeLength.Location = new System.Drawing.Point(179, 145);
			this.TbTubeLength.Margin = new System.Windows.Forms.Padding(4);
			this.TbTubeLength.Name = "TbTubeLength";
			this.TbTubeLength.Size = new System.Drawing.Size(95, 22);
			this.TbTubeLength.TabIndex = 4;
			this.TbTubeLength.Text = "0";
			// 
			// TbTubeThk
			// 
			this.TbTubeThk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbTubeThk.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbTubeThk.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbTubeThk.Location = new System.Drawing.Point(179, 119);
			this.TbTubeThk.Margin = new System.Windows.Forms.Padding(4);
			this.TbTubeThk.Name = "TbTubeThk";
			this.TbTubeThk.Size = new System.Drawing.Size(95, 22);
			this.TbTubeThk.TabIndex = 3;
			this.TbTubeThk.Text = "0";
			// 
			// TbTubeOD
			// 
			this.TbTubeOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbTubeOD.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbTubeOD.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbTubeOD.Location = new System.Drawing.Point(179, 94);
			this.TbTubeOD.Margin = new System.Windows.Forms.Padding(4);
			this.TbTubeOD.Name = "TbTubeOD";
			this.TbTubeOD.Size = new System.Drawing.Size(95, 22);
			this.TbTubeOD.TabIndex = 2;
			this.TbTubeOD.Text = "0";
			// 
			// TbWaterInletTemp
			// 
			this.TbWaterInletTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbWaterInletTemp.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbWaterInletTemp.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbWaterInletTemp.Location = new System.Drawing.Point(179, 68);
			this.TbWaterInletTemp.Margin = new System.Windows.Forms.Padding(4);
			this.TbWaterInletTemp.Name = "TbWaterInletTemp";
			this.TbWaterInletTemp.Size = new System.Drawing.Size(95, 22);
			this.TbWaterInletTemp.TabIndex = 1;
			this.TbWaterInletTemp.Text = "0";
			// 
			// GbFinDetails
			// 
			this.GbFinDetails.Controls.Add(this.LblFinType);
			this.GbFinDetails.Controls.Add(this.LblSerrationWidth);
			this.GbFinDetails.Controls.Add(this.LblFinUnitArea);
			this.GbFinDetails.Controls.Add(this.LblFinRootOD);
			this.GbFinDetails.Controls.Add(this.LblFinDensity);
			this.GbFinDetails.Controls.Add(this.LblFinThk);
			this.GbFinDetails.Controls.Add(this.LblFinHeight);
			this.GbFinDetails.Controls.Add(this.CbFinType);
			this.GbFinDetails.Controls.Add(this.TbFinHeight);
			this.GbFinDetails.Controls.Add(this.TbSerrationWidth);
			this.GbFinDetails.Controls.Add(this.TbFinUnitArea);
			this.GbFinDetails.Controls.Add(this.TbFinRootOD);
			this.GbFinDetails.Controls.Add(this.TbFinDensity);
			this.GbFinDetails.Controls.Add(this.TbFinThk);
			this.GbFinDetails.Location = new System.Drawing.Point(313, 20);
			this.GbFinDetails.Margin = new System.Windows.Forms.Padding(4);
			this.GbFinDetails.Name = "GbFinDetails";
			this.GbFinDetails.Padding = new System.Windows.Forms.Padding(4);
			this.GbFinDetails.Size = new System.Drawing.Size(272, 238);
			this.GbFinDetails.TabIndex = 1;
			this.GbFinDetails.TabStop = false;
			this.GbFinDetails.Text = "FIN DETAILS";
			// 
			// LblFinType
			// 
			this.LblFinType.Location = new System.Drawing.Point(17, 199);
			this.LblFinType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinType.Name = "LblFinType";
			this.LblFinType.Size = new System.Drawing.Size(89, 22);
			this.LblFinType.TabIndex = 19;
			this.LblFinType.Text = "Fin Type";
			// 
			// LblSerrationWidth
			// 
			this.LblSerrationWidth.Location = new System.Drawing.Point(17, 174);
			this.LblSerrationWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblSerrationWidth.Name = "LblSerrationWidth";
			this.LblSerrationWidth.Size = new System.Drawing.Size(89, 22);
			this.LblSerrationWidth.TabIndex = 18;
			this.LblSerrationWidth.Text = "Serration Width";
			// 
			// LblFinUnitArea
			// 
			this.LblFinUnitArea.Location = new System.Drawing.Point(17, 148);
			this.LblFinUnitArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinUnitArea.Name = "LblFinUnitArea";
			this.LblFinUnitArea.Size = new System.Drawing.Size(89, 22);
			this.LblFinUnitArea.TabIndex = 17;
			this.LblFinUnitArea.Text = "Fin Unit Area";
			// 
			// LblFinRootOD
			// 
			this.LblFinRootOD.Location = new System.Drawing.Point(17, 122);
			this.LblFinRootOD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinRootOD.Name = "LblFinRootOD";
			this.LblFinRootOD.Size = new System.Drawing.Size(89, 22);
			this.LblFinRootOD.TabIndex = 16;
			this.LblFinRootOD.Text = "Fin Root OD";
			// 
			// LblFinDensity
			// 
			this.LblFinDensity.Location = new System.Drawing.Point(17, 96);
			this.LblFinDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinDensity.Name = "LblFinDensity";
			this.LblFinDensity.Size = new System.Drawing.Size(89, 22);
			this.LblFinDensity.TabIndex = 15;
			this.LblFinDensity.Text = "Fin Density";
			// 
			// LblFinThk
			// 
			this.LblFinThk.Location = new System.Drawing.Point(17, 70);
			this.LblFinThk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinThk.Name = "LblFinThk";
			this.LblFinThk.Size = new System.Drawing.Size(89, 22);
			this.LblFinThk.TabIndex = 14;
			this.LblFinThk.Text = "Fin Thickness";
			// 
			// LblFinHeight
			// 
			this.LblFinHeight.Location = new System.Drawing.Point(17, 42);
			this.LblFinHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblFinHeight.Name = "LblFinHeight";
			this.LblFinHeight.Size = new System.Drawing.Size(89, 22);
			this.LblFinHeight.TabIndex = 13;
			this.LblFinHeight.Text = "Fin Height";
			// 
			// CbFinType
			// 
			this.CbFinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbFinType.ForeColor = System.Drawing.Color.DarkBlue;
			this.CbFinType.FormattingEnabled = true;
			this.CbFinType.Items.AddRange(new object[] {
            "SERRATED FIN",
            b.f.윲()});
			this.CbFinType.Location = new System.Drawing.Point(143, 196);
			this.CbFinType.Margin = new System.Windows.Forms.Padding(4);
			this.CbFinType.Name = "CbFinType";
			this.CbFinType.Size = new System.Drawing.Size(95, 24);
			this.CbFinType.TabIndex = 1;
			// 
			// TbFinHeight
			// 
			this.TbFinHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbFinHeight.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbFinHeight.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbFinHeight.Location = new System.Drawing.Point(143, 39);
			this.TbFinHeight.Margin = new System.Windows.Forms.Padding(4);
			this.TbFinHeight.Name = "TbFinHeight";
			this.TbFinHeight.Size = new System.Drawing.Size(95, 22);
			this.TbFinHeight.TabIndex = 6;
			this.TbFinHeight.Text = "0";
			// 
			// TbSerrationWidth
			// 
			this.TbSerrationWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbSerrationWidth.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbSerrationWidth.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbSerrationWidth.Location = new System.Drawing.Point(143, 169);
			this.TbSerrationWidth.Margin = new System.Windows.Forms.Padding(4);
			this.TbSerrationWidth.Name = "TbSerrationWidth";
			this.TbSerrationWidth.Size = new System.Drawing.Size(95, 22);
			this.TbSerrationWidth.TabIndex = 5;
			this.TbSerrationWidth.Text = "0";
			// 
			// TbFinUnitArea
			// 
			this.TbFinUnitArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbFinUnitArea.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbFinUnitArea.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbFinUnitArea.Location = new System.Drawing.Point(143, 143);
			this.TbFinUnitArea.Margin = new System.Windows.Forms.Padding(4);
			this.TbFinUnitArea.Name = "TbFinUnitArea";
			this.TbFinUnitArea.Size = new System.Drawing.Size(95, 22);
			this.TbFinUnitArea.TabIndex = 4;
			this.TbFinUnitArea.Text = "0";
			// 
			// TbFinRootOD
			// 
			this.TbFinRootOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbFinRootOD.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbFinRootOD.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbFinRootOD.Location = new System.Drawing.Point(143, 117);
			this.TbFinRootOD.Margin = new System.Windows.Forms.Padding(4);
			this.TbFinRootOD.Name = "TbFinRootOD";
			this.TbFinRootOD.Size = new System.Drawing.Size(95, 22);
			this.TbFinRootOD.TabIndex = 3;
			this.TbFinRootOD.Text = "0";
			// 
			// TbFinDensity
			// 
			this.TbFinDensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbFinDensity.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbFinDensity.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbFinDensity.Location = new System.Drawing.Point(143, 91);
			this.TbFinDensity.Margin = new System.Windows.Forms.Padding(4);
			this.TbFinDensity.Name = "TbFinDensity";
			this.TbFinDensity.Size = new System.Drawing.Size(95, 22);
			this.TbFinDensity.TabIndex = 2;
			this.TbFinDensity.Text = "0";
			// 
			// TbFinThk
			// 
			this.TbFinThk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TbFinThk.Cursor = System.Windows.Forms.Cursors.Default;
			this.TbFinThk.ForeColor = System.Drawing.Color.DarkBlue;
			this.TbFinThk.Location = new System.Drawing.Point(143, 65);
			this.TbFinThk.Margin = new System.Windows.Forms.Padding(4);
			this.TbFinThk.Name = "TbFinThk";
			this.TbFinThk.Size = new System.Drawing.Size(95, 22);
			this.TbFinThk.TabIndex = 1;
			this.TbFinThk.Text = "0";
			// 
			// GbPerformanceDetails
			// 
			this.GbPerformanceDetails.Controls.Add(this.LblSteaming);
			this.GbPerformanceDetails.Controls.Add(this.LblWaterFlowVal);
			this.GbPerformanceDetails.Controls.Add(this.LblWaterFlow);
			this.GbPerformanceDetails.Controls.Add(this.LblUVal);
			this.GbPerformanceDetails.Controls.Add(this.LblGasMassVelocityVal);
			this.GbPerformanceDetails.Controls.Add(this.LblTotalHSAVal);
			this.GbPerformanceDetails.Controls.Add(this.LblHeatOPVal);
			this.GbPerformanceDetails.Controls.Add(this.LblPressureDropVal);
			this.GbPerformanceDetails.Controls.Add(this.LblDraftLossVal);
			this.GbPerformanceDetails.Controls.Add(this.LblGasOutletTempActualVal);
			this.GbPerformanceDetails.Controls.Add(this.LblWaterOutletTempVal);
			this.GbPerformanceDetails.Controls.Add(this.LblU);
			this.GbPerformanceDetails.Controls.Add(this.LblGasMassVelocity);
			this.GbPerformanceDetails.Controls.Add(this.LblTotalHSA);
			this.GbPerformanceDetails.Controls.Add(this.LblHeatOP);
			this.GbPerformanceDetails.Controls.Add(this.LblPressureDrop);
			this.GbPerformanceDetails.Controls.Add(this.LblDraftLoss);
			this.GbPerformanceDetails.Controls.Add(this.LblGasOutletTempActual);
			this.GbPerformanceDetails.Controls.Add(this.LblWaterOutletTemp);
			this.GbPerformanceDetails.Location = new System.Drawing.Point(313, 265);
			this.GbPerformanceDetails.Margin = new System.Windows.Forms.Padding(4);
			this.GbPerformanceDetails.Name = "GbPerformanceDetails";
			this.GbPerformanceDetails.Padding = new System.Windows.Forms.Padding(4);
			this.GbPerformanceDetails.Size = new System.Drawing.Size(301, 298);
			this.GbPerformanceDetails.TabIndex = 2;
			this.GbPerformanceDetails.TabStop = false;
			this.GbPerformanceDetails.Text = "PERFORMANCE DETAILS";
			// 
			// LblSteaming
			// 
			this.LblSteaming.ForeColor = System.Drawing.Color.DarkRed;
			this.LblSteaming.Location = new System.Drawing.Point(12, 262);
			this.LblSteaming.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblSteaming.Name = "LblSteaming";
			this.LblSteaming.Size = new System.Drawing.Size(141, 22);
			this.LblSteaming.TabIndex = 31;
			this.LblSteaming.Text = "Steaming";
			// 
			// LblWaterFlowVal
			// 
			this.LblWaterFlowVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblWaterFlowVal.Location = new System.Drawing.Point(177, 235);
			this.LblWaterFlowVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblWaterFlowVal.Name = "LblWaterFlowVal";
			this.LblWaterFlowVal.Size = new System.Drawing.Size(103, 22);
			this.LblWaterFlowVal.TabIndex = 30;
			this.LblWaterFlowVal.Text = "0";
			// 
			// LblWaterFlow
			// 
			this.LblWaterFlow.Location = new System.Drawing.Point(12, 235);
			this.LblWaterFlow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblWaterFlow.Name = "LblWaterFlow";
			this.LblWaterFlow.Size = new System.Drawing.Size(141, 22);
			this.LblWaterFlow.TabIndex = 29;
			this.LblWaterFlow.Text = "Water Flow Rate (kg/s)";
			// 
			// LblUVal
			// 
			this.LblUVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblUVal.Location = new System.Drawing.Point(177, 212);
			this.LblUVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblUVal.Name = "LblUVal";
			this.LblUVal.Size = new System.Drawing.Size(103, 22);
			this.LblUVal.TabIndex = 28;
			this.LblUVal.Text = "0";
			// 
			// LblGasMassVelocityVal
			// 
			this.LblGasMassVelocityVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblGasMassVelocityVal.Location = new System.Drawing.Point(177, 186);
			this.LblGasMassVelocityVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblGasMassVelocityVal.Name = "LblGasMassVelocityVal";
			this.LblGasMassVelocityVal.Size = new System.Drawing.Size(103, 22);
			this.LblGasMassVelocityVal.TabIndex = 27;
			this.LblGasMassVelocityVal.Text = "0";
			// 
			// LblTotalHSAVal
			// 
			this.LblTotalHSAVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblTotalHSAVal.Location = new System.Drawing.Point(177, 160);
			this.LblTotalHSAVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTotalHSAVal.Name = "LblTotalHSAVal";
			this.LblTotalHSAVal.Size = new System.Drawing.Size(103, 22);
			this.LblTotalHSAVal.TabIndex = 26;
			this.LblTotalHSAVal.Text = "0";
			// 
			// LblHeatOPVal
			// 
			this.LblHeatOPVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblHeatOPVal.Location = new System.Drawing.Point(177, 134);
			this.LblHeatOPVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblHeatOPVal.Name = "LblHeatOPVal";
			this.LblHeatOPVal.Size = new System.Drawing.Size(103, 22);
			this.LblHeatOPVal.TabIndex = 25;
			this.LblHeatOPVal.Text = "0";
			// 
			// LblPressureDropVal
			// 
			this.LblPressureDropVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblPressureDropVal.Location = new System.Drawing.Point(177, 108);
			this.LblPressureDropVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblPressureDropVal.Name = "LblPressureDropVal";
			this.LblPressureDropVal.Size = new System.Drawing.Size(103, 22);
			this.LblPressureDropVal.TabIndex = 24;
			this.LblPressureDropVal.Text = "0";
			// 
			// LblDraftLossVal
			// 
			this.LblDraftLossVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblDraftLossVal.Location = new System.Drawing.Point(177, 82);
			this.LblDraftLossVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblDraftLossVal.Name = "LblDraftLossVal";
			this.LblDraftLossVal.Size = new System.Drawing.Size(103, 22);
			this.LblDraftLossVal.TabIndex = 23;
			this.LblDraftLossVal.Text = "0";
			// 
			// LblGasOutletTempActualVal
			// 
			this.LblGasOutletTempActualVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblGasOutletTempActualVal.Location = new System.Drawing.Point(177, 57);
			this.LblGasOutletTempActualVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblGasOutletTempActualVal.Name = "LblGasOutletTempActualVal";
			this.LblGasOutletTempActualVal.Size = new System.Drawing.Size(103, 22);
			this.LblGasOutletTempActualVal.TabIndex = 22;
			this.LblGasOutletTempActualVal.Text = "0";
			// 
			// LblWaterOutletTempVal
			// 
			this.LblWaterOutletTempVal.ForeColor = System.Drawing.Color.DarkBlue;
			this.LblWaterOutletTempVal.Location = new System.Drawing.Point(177, 28);
			this.LblWaterOutletTempVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblWaterOutletTempVal.Name = "LblWaterOutletTempVal";
			this.LblWaterOutletTempVal.Size = new System.Drawing.Size(103, 22);
			this.LblWaterOutletTempVal.TabIndex = 21;
			this.LblWaterOutletTempVal.Text = "0";
			// 
			// LblU
			// 
			this.LblU.Location = new System.Drawing.Point(12, 212);
			this.LblU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblU.Name = "LblU";
			this.LblU.Size = new System.Drawing.Size(141, 22);
			this.LblU.TabIndex = 20;
			this.LblU.Text = "Overall HTC (W/M^2.K)";
			// 
			// LblGasMassVelocity
			// 
			this.LblGasMassVelocity.Location = new System.Drawing.Point(12, 186);
			this.LblGasMassVelocity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblGasMassVelocity.Name = "LblGasMassVelocity";
			this.LblGasMassVelocity.Size = new System.Drawing.Size(141, 22);
			this.LblGasMassVelocity.TabIndex = 19;
			this.LblGasMassVelocity.Text = "Gas Mass Velocity (kg/s.M^2)";
			// 
			// LblTotalHSA
			// 
			this.LblTotalHSA.Location = new System.Drawing.Point(12, 160);
			this.LblTotalHSA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblTotalHSA.Name = "LblTotalHSA";
			this.LblTotalHSA.Size = new System.Drawing.Size(141, 22);
			this.LblTotalHSA.TabIndex = 18;
			this.LblTotalHSA.Text = "Total Heat Surface Area (M^2)";
			// 
			// LblHeatOP
			// 
			this.LblHeatOP.Location = new System.Drawing.Point(12, 134);
			this.LblHeatOP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblHeatOP.Name = "LblHeatOP";
			this.LblHeatOP.Size = new System.Drawing.Size(141, 22);
			this.LblHeatOP.TabIndex = 17;
			this.LblHeatOP.Text = "Heat Output (Watts)";
			// 
			// LblPressureDrop
			// 
			this.LblPressureDrop.Location = new System.Drawing.Point(12, 108);
			this.LblPressureDrop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblPressureDrop.Name = "LblPressureDrop";
			this.LblPressureDrop.Size = new System.Drawing.Size(141, 22);
			this.LblPressureDrop.TabIndex = 16;
			this.LblPressureDrop.Text = "Pressure Drop (mmWC)";
			// 
			// LblDraftLoss
			// 
			this.LblDraftLoss.Location = new System.Drawing.Point(12, 82);
			this.LblDraftLoss.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblDraftLoss.Name = "LblDraftLoss";
			this.LblDraftLoss.Size = new System.Drawing.Size(141, 22);
			this.LblDraftLoss.TabIndex = 15;
			this.LblDraftLoss.Text = "Draft Loss (mmWC)";
			// 
			// LblGasOutletTempActual
			// 
			this.LblGasOutletTempActual.Location = new System.Drawing.Point(12, 57);
			this.LblGasOutletTempActual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblGasOutletTempActual.Name = "LblGasOutletTempActual";
			this.LblGasOutletTempActual.Size = new System.Drawing.Size(141, 22);
			this.LblGasOutletTempActual.TabIndex = 14;
			this.LblGasOutletTempActual.Text = "Gas Outlet Temp. (C)";
			// 
			// LblWaterOutletTemp
			// 
			this.LblWaterOutletTemp.Location = new System.Drawing.Point(12, 28);
			this.LblWaterOutletTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblWaterOutletTemp.Name = "LblWaterOutletTemp";
			this.LblWaterOutletTemp.Size = new System.Drawing.Size(141, 22);
			this.LblWaterOutletTemp.TabIndex = 13;
			this.LblWaterOutletTemp.Text = "Water Outlet Temp (C)";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(628, 30);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(660, 482);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// BtRedesign
			// 
			this.BtRedesign.BackColor = System.Drawing.Color.White;
			this.BtRedesign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtRedesign.Location = new System.Drawing.Point(784, 530);
			this.BtRedesign.Margin = new System.Windows.Forms.Padding(4);
			this.BtRedesign.Name = "BtRedesign";
			this.BtRedesign.Size = new System.Drawing.Size(100, 28);
			this.BtRedesign.TabIndex = 4;
			this.BtRedesign.Text = "REDESIGN";
			this.BtRedesign.UseVisualStyleBackColor = false;
			// 
			// GbUnits
			// 
			this.GbUnits.Controls.Add(this.LblUnitsDesc);
			this.GbUnits.Location = new System.Drawing.Point(135, 571);
			this.GbUnits.Margin = new System.Windows.Forms.Padding(4);
			this.GbUnits.Name = "GbUnits";
			this.GbUnits.Padding = new System.Windows.Forms.Padding(4);
			this.GbUnits.Size = new System.Drawing.Size(947, 95);
			this.GbUnits.TabIndex = 5;
			this.GbUnits.TabStop = false;
			this.GbUnits.Text = "Units Description:";
			// 
			// LblUnitsDesc
			// 
			this.LblUnitsDesc.ForeColor = System.Drawing.Color.DarkRed;
			this.LblUnitsDesc.Location = new System.Drawing.Point(21, 27);
			this.LblUnitsDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.LblUnitsDesc.Name = "LblUnitsDesc";
			this.LblUnitsDesc.Size = new System.Drawing.Size(885, 53);
			this.LblUnitsDesc.TabIndex = 0;
			this.LblUnitsDesc.Text = "DESC";
			// 
			// EconomiserDataForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1339, 716);
			this.Controls.Add(this.GbUnits);
			this.Controls.Add(this.BtRedesign);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.GbPerformanceDetails);
			this.Controls.Add(this.GbFinDetails);
			this.Controls.Add(this.GbEconomiserDetails);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "EconomiserDataForm";
			this.Text = "EconomiserDataForm";
			this.GbEconomiserDetails.ResumeLayout(false);
			this.GbEconomiserDetails.PerformLayout();
			this.GbFinDetails.ResumeLayout(false);
			this.GbFinDetails.PerformLayout();
			this.GbPerformanceDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.GbUnits.ResumeLayout(false);
			this.ResumeLayout(false);

}//END InitializeComponent

#endregion
		
	}
}
