/*
 * Shows the results of a waste-gas boiler design (one tube bank, HRFTB, and an optional
 * economiser, EconomiserWG) and lets the user edit the geometry and rerun it. The constructor
 * stores the calculation objects and calls Run, which builds a DataConversionOutput (CO) through
 * its waste-gas constructor and copies its values into the boxes and labels. The economiser tab is
 * filled by EconomiserDataFormWG and the mechanical-design tab by MechanicalDesignFormWG, both of
 * which place their controls on this form's tab pages. Redesign reads the boxes through
 * DataConversionRedesign, writes the new values into the model, reruns HRFTB and the economiser
 * and redisplays; Save and Save As write the project through SaveOutputDataWG and three reports
 * through SaveOutputReportWG.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PRINOTRA
{
	/// <summary>
	/// The form holds no results of its own: every value shown comes from CO, and Redesign changes
	/// the objects that were handed to the constructor.
	/// </summary>
	public class OutputFormWG : Form
	{
		HRFTB HRFTB;
		/// <summary>
		/// Null unless heat recovery is on (b.f.읯()); every use is guarded by the same test.
		/// </summary>
		EconomiserWG Econ;
		Combustion Comb;
		Steam Stm;
		Water Wtr;

		/// <summary>
		/// Read by MechanicalDesignFormWG in its constructor, so it is set before md is built.
		/// </summary>
		public InputData Input;
		/// <summary>
		/// Empty until a project is opened (ExistPrjFormWG sets it) or saved; Save writes in place
		/// when it is set.
		/// </summary>
		public string OpenProjectFileName = "";
		public string OpenProjectFileName1 = "";
		public string ReportFileNameTemp = "";
		/// <summary>
		/// Project files are XML documents rooted at GTTTBoiler (SaveOutputDataWG), hence the
		/// extension; the fired-boiler projects (root PRINOTRABoiler) use ".prinotra".
		/// </summary>
		public const string ProjectExtension = ".gttt";

		/// <summary>
		/// Created only with heat recovery; DataConversionRedesign reads its boxes on Redesign.
		/// </summary>
		public EconomiserDataFormWG edf;
		public MechanicalDesignFormWG md;

		DataConversionRedesign CR;
		/// <summary>
		/// Built once in Run; EconomiserDataFormWG keeps the same object, so RedisplayForm reruns it
		/// in place with RunWG.
		/// </summary>
		DataConversionOutput CO;

		public static bool IsSaved = false;

		public MenuStrip File;
		public ToolStripMenuItem miFile;
		public ToolStripMenuItem miNewProject;
		public ToolStripMenuItem miOpenProject;
		public ToolStripMenuItem miSave;
		public ToolStripMenuItem miSaveAs;
		public ToolStripMenuItem miExit;
		public ToolStripMenuItem miRun;
		public ToolStripMenuItem miRedesign;

		public TabControl Tabctrl;
		public TabPage TabMain;
		public TabPage TabEcon;
		public TabPage TabMechDesign;

		public GroupBox GBInput;
		public GroupBox GBTwistedTape;
		public GroupBox GBOutput;
		public GroupBox GBUnitsDesc;

		public Label LblTitle;
		public TextBox TbTitle;
		public Label LblGasFlow;
		public TextBox TbGasFlow;
		public Label LblPressure;
		public TextBox TbPressure;
		public Label LblWaterOutletTemp;
		public TextBox TbWaterOutletTemp;
		public TextBox TbGasInletTemp;
		public TextBox TbGasOutletTemp;
		public TextBox TbftbTubeNo;
		public TextBox TbftbTubeOD;
		public TextBox TbftbTubeThk;
		public TextBox TbFerruleThk;

		public CheckBox ChkTwistedTapeInsert;
		public TextBox TbTwistedTapeHTFactorHRFTB;
		public TextBox TbTwistedTapeDLFactorHRFTB;

		public Label LblOPCapacity;
		public Label LblOPCapacityVal;
		public Label LblStmSatTemp;
		public Label LblStmSatTempVal;
		public Label LblftbTubeLenVal;
		public Label LblPressureDropVal;
		public Label LblHeatOPVal;
		public Label LblTotalHSAVal;
		public Label LblRadLossVal;
		public Label LblGasMassFlowVal;
		public Label LblWaterInletTempVal;
		public Label LblGasMassVelocityVal;
		public Label LblUnitsDesc;

		public Button BtRedesign;
		public Button BtSave;
		public Button BtExit;

		/// <summary>
		/// Unit labels beside the flow, pressure and capacity rows, whose unit depends on the
		/// boiler type or the flow-units index.
		/// </summary>
		private Label UnitGasFlow, UnitPressure, UnitCapacity;

		/// <summary>
		/// Order matters: Run builds CO, which the economiser form receives; the tool tips, the
		/// economiser form and the mechanical form all need the controls of InitializeComponent.
		/// </summary>
		public OutputFormWG(InputData Input, HRFTB HRFTB, EconomiserWG Econ, Combustion Comb, Steam Stm, Water Wtr)
		{
			this.Input = Input;
			this.HRFTB = HRFTB;
			this.Econ = Econ;
			this.Comb = Comb;
			this.Stm = Stm;
			this.Wtr = Wtr;

			InitializeComponent();

			this.StartPosition = FormStartPosition.CenterScreen;
			this.AutoScroll = true;
			string icon = Path.Combine(Path.Combine(Application.StartupPath, "Config"), "PRINOTRA.ico");
			if (System.IO.File.Exists(icon))
			{
				Icon = new Icon(icon);
			}
			if (Input.Title == null || Input.Title == "" || Input.Title == "0")
			{
				this.Text = "Output Data - Waste-Gas Boiler";
			}
			else
			{
				this.Text = "Output Data - Waste-Gas Boiler - " + Input.Title;
			}

			Run();

			new GetToolTipsWG(this, Input);

			if (HeatRecoveryOn())
			{
				edf = new EconomiserDataFormWG(this, Econ, CO, Input);
			}
			else
			{
				Label Disable = new Label();
				Disable.Location = new Point(300, 200);
				Disable.Size = new Size(300, 50);
				Disable.Text = "Economiser data not calculated in input data.";
				Disable.ForeColor = Color.DarkRed;
				TabEcon.Controls.Add(Disable);
			}

			md = new MechanicalDesignFormWG(this, Input);

			// Colours the gas mass velocity against its limits; the message is shown only after a
			// redesign.
			new CheckLimitingValues(this, HRFTB);
		}

		private bool HeatRecoveryOn()
		{
			return Input.HeatRecovery != null && Input.HeatRecovery.ToUpper().Trim() == b.f.읯();
		}

		private bool IsSteam()
		{
			return Input.BoilerType != null && Input.BoilerType.ToUpper().Trim() == b.f.윊();
		}

		/// <summary>
		/// 0 MKS, 1 SI, 2 FPS, from the Units token; DataConversionOutput converts to the same
		/// system.
		/// </summary>
		private int UnitsIndex()
		{
			if (Input.Units == b.f.윓()) return 1;
			if (Input.Units == b.f.읖()) return 2;
			return 0;
		}

		/// <summary>
		/// Builds CO, shows the row of the boiler type, wires the buttons once and fills the
		/// values.
		/// </summary>
		public void Run()
		{
			CO = new DataConversionOutput(Input, Comb, HRFTB, Econ, Stm);

			bool steam = IsSteam();
			LblPressure.Visible = steam;
			TbPressure.Visible = steam;
			LblWaterOutletTemp.Visible = !steam;
			TbWaterOutletTemp.Visible = !steam;
			LblOPCapacity.Text = steam ? "Steam capacity" : "Water flow";
			TbTitle.Text = Input.Title;

			this.BtSave.Click += new EventHandler(this.Save_Clicked);
			this.BtRedesign.Click += new EventHandler(this.BtRedesign_Click);
			this.BtExit.Click += new EventHandler(this.BtExit_Click);

			TwistedTape();
			Units();
			ShowValues();
		}

		/// <summary>
		/// Writes every box and label from CO (and the gas flow as entered, which
		/// DataConversionRedesign converts again with GasFlowUnitsIndex).
		/// </summary>
		private void ShowValues()
		{
			TbGasFlow.Text = Math.Round(Input.GasFlowValue, 2).ToString();
			TbPressure.Text = Math.Round(CO.InputStmPressure, 3).ToString();
			TbWaterOutletTemp.Text = Math.Round(CO.InputWaterOutletTemp, 2).ToString();
			TbGasInletTemp.Text = Math.Round(CO.InputGasInletTemp, 2).ToString();
			TbGasOutletTemp.Text = Math.Round(CO.InputGasOutletTemp, 2).ToString();
			TbftbTubeNo.Text = ((int)CO.prinotraNoOfTubes).ToString();
			TbftbTubeOD.Text = Math.Round(CO.prinotraTubeOD, 3).ToString();
			TbftbTubeThk.Text = Math.Round(CO.prinotraTubeThk, 3).ToString();
			TbFerruleThk.Text = Math.Round(CO.InputFerruleThk, 3).ToString();

			LblOPCapacityVal.Text = Format(IsSteam() ? CO.InputStmCapacity : CO.InputWaterFlow);
			LblStmSatTempVal.Text = Format(CO.StmStmSatTemp);
			LblftbTubeLenVal.Text = Format(CO.prinotraTubeLength);
			LblPressureDropVal.Text = Format(CO.PressureDrop);
			LblHeatOPVal.Text = Format(CO.prinotraTotalHeatLoad);
			LblTotalHSAVal.Text = Format(CO.TotalHSA);
			LblRadLossVal.Text = Format(CO.InputRadiationLoss);
			LblGasMassFlowVal.Text = Format(CO.InputGasFlow);
			LblWaterInletTempVal.Text = Format(CO.InputWaterInletTemp);
			LblGasMassVelocityVal.Text = Format(CO.prinotraGasMassVelocity);
		}

		/// <summary>
		/// Same rule as OutputForm.RedisplayForm: from 100000 on, millions to three decimals with
		/// " M"; otherwise two decimals.
		/// </summary>
		private static string Format(double value)
		{
			if (Math.Round(value) >= 100000)
			{
				return Math.Round(value / 1000000, 3).ToString() + " M";
			}
			return Math.Round(value, 2).ToString();
		}

		private void TwistedTape()
		{
			TbTwistedTapeHTFactorHRFTB.Text = Input.TwistedTapeHTFactorHRFTB.ToString();
			TbTwistedTapeDLFactorHRFTB.Text = Input.TwistedTapeDLFactorHRFTB.ToString();
			// Factors other than 1 mean an insert is fitted, as in a reopened design.
			ChkTwistedTapeInsert.Checked = Input.TwistedTapeHTFactorHRFTB != 1.0 || Input.TwistedTapeDLFactorHRFTB != 1.0;
			ChkTwistedTapeInsert.CheckedChanged += new EventHandler(ChkTwistedTapeInsert_CheckedChanged);
			ChkTwistedTapeInsert_CheckedChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// The factor boxes are editable only with the insert ticked; unticking resets them to 1.
		/// </summary>
		private void ChkTwistedTapeInsert_CheckedChanged(object sender, EventArgs e)
		{
			bool on = ChkTwistedTapeInsert.Checked;
			TbTwistedTapeHTFactorHRFTB.Enabled = on;
			TbTwistedTapeDLFactorHRFTB.Enabled = on;
			if (!on)
			{
				TbTwistedTapeHTFactorHRFTB.Text = "1";
				TbTwistedTapeDLFactorHRFTB.Text = "1";
			}
		}

		/// <summary>
		/// Unit captions for the system DataConversionOutput converted to, and the unit note.
		/// </summary>
		private void Units()
		{
			int u = UnitsIndex();
			bool fps = u == 2;
			string temp = fps ? "°F" : "°C";
			string flow = fps ? "lb/h" : "kg/h";
			UnitGasFlow.Text = Input.GasFlowUnitsIndex == 0 ? (fps ? "SCFM" : "Nm3/h") : flow;
			UnitPressure.Text = u == 0 ? "kg/cm2 (g)" : (u == 1 ? "bar (g)" : "psi (g)");
			UnitCapacity.Text = flow;
			SetUnit(TbWaterOutletTemp, temp);
			SetUnit(TbGasInletTemp, temp);
			SetUnit(TbGasOutletTemp, temp);
			SetUnit(TbftbTubeOD, fps ? "in" : "mm");
			SetUnit(TbftbTubeThk, fps ? "in" : "mm");
			SetUnit(TbFerruleThk, fps ? "in" : "mm");
			SetUnit(LblStmSatTempVal, temp);
			SetUnit(LblftbTubeLenVal, fps ? "ft" : "mm");
			SetUnit(LblPressureDropVal, fps ? "in WC" : "mm WC");
			SetUnit(LblHeatOPVal, u == 0 ? "kcal/h" : (u == 1 ? "W" : "Btu/h"));
			SetUnit(LblTotalHSAVal, fps ? "ft2" : "m2");
			SetUnit(LblRadLossVal, "%");
			SetUnit(LblGasMassFlowVal, flow);
			SetUnit(LblWaterInletTempVal, temp);
			SetUnit(LblGasMassVelocityVal, fps ? "lb/ft2.s" : "kg/m2.s");

			string[] names = { "MKS English", "S.I Metric(kgf/cm2)", "F.P.S" };
			LblUnitsDesc.Text = "Units: " + names[u] + ". Gas flow as entered, other values converted to these units.";
		}

		/// <summary>
		/// The unit label of a row is the control placed right of the value (see AddRow).
		/// </summary>
		private void SetUnit(Control value, string unit)
		{
			Label lbl = value.Tag as Label;
			if (lbl != null)
			{
				lbl.Text = unit;
			}
		}

		public void BtRedesign_Click(object o, EventArgs e)
		{
			Redesign();
		}

		/// <summary>
		/// Rejects blank boxes and the zero values that cannot be designed, as OutputForm's
		/// ChangeData does.
		/// </summary>
		private bool ChangeData()
		{
			TextBox[] required = { TbGasFlow, IsSteam() ? TbPressure : TbWaterOutletTemp, TbGasInletTemp, TbGasOutletTemp, TbftbTubeNo, TbftbTubeOD, TbftbTubeThk };
			foreach (TextBox tb in required)
			{
				if (tb.Text.Trim() == "" || tb.Text.Trim() == "0")
				{
					return false;
				}
			}
			return TbFerruleThk.Text.Trim() != "" && TbTwistedTapeHTFactorHRFTB.Text.Trim() != "" && TbTwistedTapeDLFactorHRFTB.Text.Trim() != "";
		}

		/// <summary>
		/// Also called by the economiser tab's Redesign button. CR converts the boxes (and the
		/// economiser boxes with heat recovery) and writes the twisted-tape factors, economiser
		/// and fin values itself; the rest is written back here before HRFTB and the economiser
		/// rerun with the edited geometry.
		/// </summary>
		public void Redesign()
		{
			Cursor.Current = Cursors.WaitCursor;
			IsSaved = false;
			if (!ChangeData())
			{
				MessageBox.Show("Check input values", "Redesign", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Cursor.Current = Cursors.Arrow;
				return;
			}
			try
			{
				CR = new DataConversionRedesign(this, Input, Econ);
			}
			catch (FormatException)
			{
				MessageBox.Show("Check input values", "Redesign", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Cursor.Current = Cursors.Arrow;
				return;
			}

			if (IsSteam())
			{
				Input.StmPressure = CR.InputStmPressure;
			}
			else
			{
				Input.WaterOutletTemp = CR.InputWaterOutletTemp;
			}
			Input.GasInletTemp = CR.InputGasInletTemp;
			Input.GasOutletTemp = CR.InputGasOutletTemp;
			Input.GasFlow = CR.InputGasFlow;
			Input.GasFlowValue = double.Parse(TbGasFlow.Text);
			Input.FerruleThk = CR.InputFerruleThk;
			Input.Title = TbTitle.Text;
			HRFTB.NoOfTubes = CR.prinotraNoOfTubes;
			HRFTB.TubeOD = CR.prinotraTubeOD;
			HRFTB.TubeThk = CR.prinotraTubeThk;

			// Input.SatTemp is otherwise set only by HRFTB.Initialize, which Redesign does not
			// rerun (it would resize the tube count). A water boiler has no steam pressure; its
			// saturation temperature is taken at the water pressure, as NewProjectFormWG does.
			Stm.Properties(IsSteam() ? Input.StmPressure : Input.WaterPressure);
			Input.SatTemp = Stm.StmSatTemp;
			HRFTB.Run();
			if (HeatRecoveryOn())
			{
				Econ.Run();
			}

			RedisplayForm();

			CheckLimitingValues CheckLV = new CheckLimitingValues(this, HRFTB);
			if (Input.EnableAlerts && CheckLV.Errormsg1 != "" && CheckLV.Errormsg1 != Resource1.TxtCheckLimit)
			{
				MessageBox.Show(CheckLV.Errormsg1, "Limiting Values", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			Cursor.Current = Cursors.Arrow;
		}

		/// <summary>
		/// Reruns the WG conversion on the same CO object (Run would need the fired-boiler passes)
		/// and refreshes this tab and the economiser tab.
		/// </summary>
		public void RedisplayForm()
		{
			CO.RunWG();
			if (HeatRecoveryOn() && edf != null)
			{
				edf.RedisplayForm();
			}
			ShowValues();
		}

		#region File commands

		public void BtNewProj_Click(object obj, EventArgs e)
		{
			NewProjectFormWG npf = new NewProjectFormWG();
			npf.Show();
			this.Hide();
		}

		public void OpenProject_Clicked(object obj, EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.InitialDirectory = Path.Combine(Application.StartupPath, "Projects");
			dlgOpen.Filter = "Waste-gas boiler projects(*" + ProjectExtension + ")|*" + ProjectExtension + "|All files (*.*)|*.*";
			dlgOpen.FilterIndex = 1;
			dlgOpen.RestoreDirectory = true;

			if (dlgOpen.ShowDialog() == DialogResult.OK)
			{
				// ExistPrjFormWG shows its own output form; this one hides once that worked.
				ExistPrjFormWG epf = new ExistPrjFormWG(dlgOpen.FileName);
				if (epf.ProjectOpened)
				{
					this.Hide();
				}
			}
		}

		/// <summary>
		/// "Unit.gttt" gives the reports Unit-GTTT.rep (detailed), Unit-GTTTSim.rep (short) and
		/// Unit-GTTT.html; a name without the extension is the base itself, and a new name from
		/// the dialog gets the extension added.
		/// </summary>
		private void SaveTo(string FileName, bool addExtension)
		{
			int index = FileName.ToLower().IndexOf(ProjectExtension);
			if (index > 0)
			{
				ReportFileNameTemp = FileName.Substring(0, index);
				OpenProjectFileName1 = FileName;
			}
			else
			{
				ReportFileNameTemp = FileName;
				OpenProjectFileName1 = addExtension ? FileName + ProjectExtension : FileName;
			}
			OpenProjectFileName = OpenProjectFileName1;
			new SaveOutputDataWG(OpenProjectFileName1, Input, HRFTB, Econ, md);
			new SaveOutputReportWG(ReportFileNameTemp + "-GTTT.rep", Input, CO, md, "TEXT");
			new SaveOutputReportWG(ReportFileNameTemp + "-GTTTSim.rep", Input, CO, md, "SHORT");
			new SaveOutputReportWG(ReportFileNameTemp + "-GTTT.html", Input, CO, md, "EXCEL");
			IsSaved = true;
		}

		public void Save_Clicked(object obj, EventArgs e)
		{
			if (OpenProjectFileName.Trim() != "")
			{
				SaveTo(OpenProjectFileName, false);
			}
			else
			{
				SaveAs_Clicked(obj, e);
			}
		}

		public void SaveAs_Clicked(object obj, EventArgs e)
		{
			SaveFileDialog dlgSave = new SaveFileDialog();
			string folder = Path.Combine(Application.StartupPath, "Projects");
			Directory.CreateDirectory(folder);
			dlgSave.InitialDirectory = folder;
			dlgSave.AddExtension = true;
			dlgSave.Filter = "Waste-gas boiler projects(*" + ProjectExtension + ")|*" + ProjectExtension + "|All files (*.*)|*.*";
			dlgSave.FileName = OpenProjectFileName;
			if (dlgSave.ShowDialog() == DialogResult.OK)
			{
				SaveTo(dlgSave.FileName, true);
			}
		}

		/// <summary>
		/// Offers to save an unsaved design, then ends the process, as closing the window does.
		/// </summary>
		private void AskSaveAndExit()
		{
			if (!IsSaved)
			{
				DialogResult result = MessageBox.Show("Do you wish to save before closing?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					Save_Clicked(this, EventArgs.Empty);
				}
			}
			Environment.Exit(1);
		}

		public void BtExit_Click(object obj, EventArgs e)
		{
			AskSaveAndExit();
		}

		protected override void OnClosed(EventArgs e)
		{
			AskSaveAndExit();
		}

		#endregion

		#region Layout

		/// <summary>
		/// Places one row in a group box: caption, value control and a unit label, which is kept
		/// in the value's Tag for Units.
		/// </summary>
		private void AddRow(GroupBox gb, int y, Label caption, string text, Control value, bool editable)
		{
			caption.Location = new Point(10, y);
			caption.Size = new Size(200, 20);
			caption.Text = text;
			gb.Controls.Add(caption);
			value.Location = new Point(215, y - 3);
			value.Size = new Size(100, 22);
			value.ForeColor = Color.DarkBlue;
			TextBox tb = value as TextBox;
			if (tb != null)
			{
				tb.BorderStyle = BorderStyle.FixedSingle;
				if (editable)
				{
					tb.KeyPress += new KeyPressEventHandler(Textbox_KeyPress);
				}
			}
			else
			{
				((Label)value).FlatStyle = FlatStyle.Flat;
			}
			gb.Controls.Add(value);
			Label unit = new Label();
			unit.Location = new Point(320, y);
			unit.Size = new Size(90, 20);
			gb.Controls.Add(unit);
			value.Tag = unit;
		}

		private void Textbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!NewProjectForm.IsNumericKey(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private ToolStripMenuItem MenuItem(string text, Keys keys, EventHandler handler)
		{
			ToolStripMenuItem mi = new ToolStripMenuItem(text);
			if (keys != Keys.None)
			{
				mi.ShortcutKeys = keys;
			}
			if (handler != null)
			{
				mi.Click += handler;
			}
			return mi;
		}

		private Button MakeButton(string text, int x, int y)
		{
			Button bt = new Button();
			bt.Text = text;
			bt.Location = new Point(x, y);
			bt.Size = new Size(110, 34);
			bt.FlatStyle = FlatStyle.Flat;
			bt.UseVisualStyleBackColor = true;
			TabMain.Controls.Add(bt);
			return bt;
		}

		/// <summary>
		/// Menu, tab control with the main tab, the economiser tab (about 1080 x 670 px are used
		/// by EconomiserDataFormWG) and the mechanical-design tab; the buttons are wired in Run.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			File = new MenuStrip();
			File.BackColor = Color.AliceBlue;
			miFile = MenuItem("&File", Keys.None, null);
			miNewProject = MenuItem("&New Project", Keys.N | Keys.Control, new EventHandler(BtNewProj_Click));
			miOpenProject = MenuItem("&Open Project", Keys.O | Keys.Control, new EventHandler(OpenProject_Clicked));
			miSave = MenuItem("&Save", Keys.S | Keys.Control, new EventHandler(Save_Clicked));
			miSaveAs = MenuItem("Save &As", Keys.A | Keys.Control, new EventHandler(SaveAs_Clicked));
			miExit = MenuItem("E&xit", Keys.None, new EventHandler(BtExit_Click));
			miFile.DropDownItems.AddRange(new ToolStripItem[] { miNewProject, miOpenProject, miSave, miSaveAs, miExit });
			miRun = MenuItem("&Run", Keys.None, null);
			miRedesign = MenuItem("&Redesign", Keys.R | Keys.Control, new EventHandler(BtRedesign_Click));
			miRun.DropDownItems.Add(miRedesign);
			File.Items.AddRange(new ToolStripItem[] { miFile, miRun });
			File.Location = new Point(0, 0);
			File.Name = "File";

			Tabctrl = new TabControl();
			Tabctrl.Location = new Point(4, 30);
			Tabctrl.Size = new Size(1131, 730);
			TabMain = new TabPage("Waste-Gas Boiler");
			TabEcon = new TabPage("Economiser");
			TabMechDesign = new TabPage("Mechanical Design");
			TabMain.UseVisualStyleBackColor = true;
			TabEcon.UseVisualStyleBackColor = true;
			TabMechDesign.UseVisualStyleBackColor = true;
			TabEcon.AutoScroll = true;
			TabMechDesign.AutoScroll = true;
			Tabctrl.Controls.Add(TabMain);
			Tabctrl.Controls.Add(TabEcon);
			Tabctrl.Controls.Add(TabMechDesign);

			GBInput = new GroupBox();
			GBInput.Text = "Design Data";
			GBInput.Location = new Point(10, 10);
			GBInput.Size = new Size(420, 290);
			GBInput.TabStop = false;
			TabMain.Controls.Add(GBInput);
			LblGasFlow = new Label();
			TbGasFlow = new TextBox();
			AddRow(GBInput, 25, LblGasFlow, "Gas flow", TbGasFlow, true);
			UnitGasFlow = (Label)TbGasFlow.Tag;
			LblPressure = new Label();
			TbPressure = new TextBox();
			AddRow(GBInput, 55, LblPressure, "Steam pressure", TbPressure, true);
			UnitPressure = (Label)TbPressure.Tag;
			// Same row as the pressure: only one of the two is visible, by boiler type.
			LblWaterOutletTemp = new Label();
			TbWaterOutletTemp = new TextBox();
			AddRow(GBInput, 55, LblWaterOutletTemp, "Water outlet temperature", TbWaterOutletTemp, true);
			TbGasInletTemp = new TextBox();
			AddRow(GBInput, 85, new Label(), "Gas inlet temperature", TbGasInletTemp, true);
			TbGasOutletTemp = new TextBox();
			AddRow(GBInput, 115, new Label(), "Gas outlet temperature", TbGasOutletTemp, true);
			TbftbTubeNo = new TextBox();
			AddRow(GBInput, 145, new Label(), "Number of tubes", TbftbTubeNo, true);
			TbftbTubeOD = new TextBox();
			AddRow(GBInput, 175, new Label(), "Tube OD", TbftbTubeOD, true);
			TbftbTubeThk = new TextBox();
			AddRow(GBInput, 205, new Label(), "Tube thickness", TbftbTubeThk, true);
			TbFerruleThk = new TextBox();
			AddRow(GBInput, 235, new Label(), "Ferrule thickness", TbFerruleThk, true);

			GBTwistedTape = new GroupBox();
			GBTwistedTape.Text = "Twisted Tape Insert";
			GBTwistedTape.Location = new Point(10, 310);
			GBTwistedTape.Size = new Size(420, 120);
			GBTwistedTape.TabStop = false;
			TabMain.Controls.Add(GBTwistedTape);
			ChkTwistedTapeInsert = new CheckBox();
			ChkTwistedTapeInsert.Text = "Insert fitted";
			ChkTwistedTapeInsert.Location = new Point(10, 22);
			ChkTwistedTapeInsert.Size = new Size(200, 22);
			GBTwistedTape.Controls.Add(ChkTwistedTapeInsert);
			TbTwistedTapeHTFactorHRFTB = new TextBox();
			AddRow(GBTwistedTape, 55, new Label(), "Heat transfer factor", TbTwistedTapeHTFactorHRFTB, true);
			TbTwistedTapeDLFactorHRFTB = new TextBox();
			AddRow(GBTwistedTape, 85, new Label(), "Draft loss factor", TbTwistedTapeDLFactorHRFTB, true);

			GBOutput = new GroupBox();
			GBOutput.Text = "Results";
			GBOutput.Location = new Point(450, 10);
			GBOutput.Size = new Size(420, 330);
			GBOutput.TabStop = false;
			TabMain.Controls.Add(GBOutput);
			LblOPCapacity = new Label();
			LblOPCapacityVal = new Label();
			AddRow(GBOutput, 25, LblOPCapacity, "Steam capacity", LblOPCapacityVal, false);
			UnitCapacity = (Label)LblOPCapacityVal.Tag;
			LblStmSatTemp = new Label();
			LblStmSatTempVal = new Label();
			AddRow(GBOutput, 55, LblStmSatTemp, "Saturation temperature", LblStmSatTempVal, false);
			LblftbTubeLenVal = new Label();
			AddRow(GBOutput, 85, new Label(), "Tube length", LblftbTubeLenVal, false);
			LblPressureDropVal = new Label();
			AddRow(GBOutput, 115, new Label(), "Gas pressure drop", LblPressureDropVal, false);
			LblHeatOPVal = new Label();
			AddRow(GBOutput, 145, new Label(), "Heat output", LblHeatOPVal, false);
			LblTotalHSAVal = new Label();
			AddRow(GBOutput, 175, new Label(), "Heating surface", LblTotalHSAVal, false);
			LblRadLossVal = new Label();
			AddRow(GBOutput, 205, new Label(), "Radiation loss", LblRadLossVal, false);
			LblGasMassFlowVal = new Label();
			AddRow(GBOutput, 235, new Label(), "Gas mass flow", LblGasMassFlowVal, false);
			LblWaterInletTempVal = new Label();
			AddRow(GBOutput, 265, new Label(), "Feed water temperature", LblWaterInletTempVal, false);
			LblGasMassVelocityVal = new Label();
			AddRow(GBOutput, 295, new Label(), "Gas mass velocity", LblGasMassVelocityVal, false);

			LblTitle = new Label();
			LblTitle.Text = "Title";
			LblTitle.Location = new Point(450, 358);
			LblTitle.Size = new Size(60, 20);
			TabMain.Controls.Add(LblTitle);
			TbTitle = new TextBox();
			TbTitle.Location = new Point(515, 355);
			TbTitle.Size = new Size(355, 22);
			TbTitle.ForeColor = Color.DarkBlue;
			TbTitle.BorderStyle = BorderStyle.FixedSingle;
			TabMain.Controls.Add(TbTitle);

			GBUnitsDesc = new GroupBox();
			GBUnitsDesc.Text = "Units";
			GBUnitsDesc.ForeColor = Color.DarkRed;
			GBUnitsDesc.Location = new Point(450, 390);
			GBUnitsDesc.Size = new Size(420, 60);
			GBUnitsDesc.TabStop = false;
			TabMain.Controls.Add(GBUnitsDesc);
			LblUnitsDesc = new Label();
			LblUnitsDesc.Location = new Point(8, 20);
			LblUnitsDesc.Size = new Size(400, 34);
			LblUnitsDesc.Font = new Font("Arial", 7);
			GBUnitsDesc.Controls.Add(LblUnitsDesc);

			BtRedesign = MakeButton("Redesign", 520, 470);
			BtSave = MakeButton("Save", 640, 470);
			BtExit = MakeButton("Exit", 760, 470);
			BtExit.ForeColor = Color.DarkRed;

			this.Controls.Add(Tabctrl);
			this.Controls.Add(File);
			this.MainMenuStrip = File;
			this.ClientSize = new Size(1140, 765);
			this.Name = "OutputFormWG";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
