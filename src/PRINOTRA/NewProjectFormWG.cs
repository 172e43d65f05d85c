/*
 * Input form for a new waste-gas boiler design: the boiler is sized from a given gas stream
 * (flow, temperatures and analysis) instead of from a fuel. Every numeric box starts with a
 * default value, so DataConversionInput, which parses all of them on every path, always finds
 * numbers. Changing the unit system rescales the boxes to the new units; the boiler-type and
 * heat-recovery combos enable the boxes each case reads. Calculate checks the boxes and then
 * builds the chain that ExistPrjFormWG.Initialize builds for a saved design (InputData,
 * Combustion, Gas, DataConversionInput, Steam, HRFTB and an optional EconomiserWG) and opens
 * OutputFormWG on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PRINOTRA
{
	public class NewProjectFormWG : Form
	{
		/// <summary>
		/// How a numeric box converts to the MKS units the calculation uses (the factors of
		/// DataConversionInput); None boxes (percentages) are never scaled.
		/// </summary>
		private enum Kind { None, Temp, Pressure, Fouling, Length, FinDensity, FinUnitArea, GasFlow }

		/// <summary>
		/// Read by DataConversionInput: the switch there needs these three texts exactly.
		/// </summary>
		public ComboBox CbUnits;
		/// <summary>
		/// Items are the BoilerType values; the first, b.f.윊(), is the steam boiler.
		/// </summary>
		public ComboBox CbBoilerType;
		/// <summary>
		/// Index 0: volumetric flow (normal volume), index 1: mass flow.
		/// </summary>
		public ComboBox CbGasFlowUnits;
		public ComboBox CbHeatRecovery;
		public ComboBox CbGasPasses;
		public ComboBox CbFerrules;
		public ComboBox CbGasCompositionType;
		public ComboBox CbEconomiserType;
		public ComboBox CbFinType;

		public TextBox TbTitle;
		public TextBox TbDesignedBy;
		public TextBox TbCustomerName;
		public TextBox TbGasSource;
		public TextBox TbFinName;

		public TextBox TbGasFlow;
		public TextBox TbGasInletTemp;
		public TextBox TbGasOutletTemp;
		public TextBox TbBackEndTemp;
		public TextBox TbInsideFouling;
		public TextBox TbOutsideFouling;
		public TextBox TbRadiationLoss;
		public TextBox TbSO2;
		public TextBox TbSO3;
		public TextBox TbO2;
		public TextBox TbN2;
		public TextBox TbH2O;
		public TextBox TbCO;
		public TextBox TbCO2;
		public TextBox TbH2;

		public TextBox TbPressure;
		public TextBox TbBlowDownLoss;
		public TextBox TbWaterOutletTemp;
		public TextBox TbWaterPressure;
		public TextBox TbWaterInletTemp;
		public TextBox TbFerruleThk;

		public TextBox TbFinHeight;
		public TextBox TbFinThk;
		public TextBox TbFinDensity;
		public TextBox TbFinRootOD;
		public TextBox TbFinTubeOD;
		public TextBox TbFinUnitArea;
		public TextBox TbSerrationWidth;

		public GroupBox GbProject;
		public GroupBox GbOptions;
		public GroupBox GbGas;
		public GroupBox GbWater;
		public GroupBox GbEconomiser;
		public Label LblBoilerTypeDesc;
		public Label LblGasPassesDesc;
		public Label LblHeatRecoveryDesc;
		public Button BtCalculate;
		public Button BtExit;

		/// <summary>
		/// Every numeric box with its caption (for messages), its conversion kind and its unit
		/// label; filled by InitializeComponent in screen order.
		/// </summary>
		private List<TextBox> numBoxes = new List<TextBox>();
		private Dictionary<TextBox, string> captions = new Dictionary<TextBox, string>();
		private Dictionary<TextBox, Kind> kinds = new Dictionary<TextBox, Kind>();
		private Dictionary<TextBox, Label> unitLabels = new Dictionary<TextBox, Label>();
		/// <summary>
		/// Unit system the boxes currently hold: 0 MKS, 1 SI, 2 FPS (the CbUnits index).
		/// </summary>
		private int unitsIndex = 0;

		/// <summary>
		/// Builds the controls and fills them with defaults only: no dialog, no Show or Hide.
		/// </summary>
		public NewProjectFormWG()
		{
			InitializeComponent();
			this.StartPosition = FormStartPosition.CenterScreen;
			this.AutoScroll = true;
			this.Text = "New Project - Waste-Gas Boiler";
			string icon = Path.Combine(Path.Combine(Application.StartupPath, "Config"), "PRINOTRA.ico");
			if (File.Exists(icon))
			{
				Icon = new Icon(icon);
			}

			CbUnits.Items.AddRange(new object[] { "MKS English", "S.I Metric(kgf/cm2)", "F.P.S" });
			CbBoilerType.Items.AddRange(new object[] { b.f.윊(), b.f.읧을(), b.f.읧읡() });
			CbHeatRecovery.Items.AddRange(new object[] { "NO", b.f.읯() });
			CbGasPasses.Items.AddRange(new object[] { b.f.읏(), b.f.읐(), "THREE", "FOUR" });
			CbFerrules.Items.AddRange(new object[] { "NO", "YES" });
			CbGasCompositionType.Items.AddRange(new object[] { "By volume", "By weight" });
			CbEconomiserType.Items.AddRange(new object[] { "Bare Tube", "CS Fin Tube", "Gilled Fin Tube" });
			CbFinType.Items.AddRange(new object[] { b.f.윲(), "SOLID" });

			SetDefaults();
			CbUnits.SelectedIndex = 0;
			FillGasFlowUnits(1);
			CbBoilerType.SelectedIndex = 0;
			CbHeatRecovery.SelectedIndex = 0;
			CbGasPasses.SelectedIndex = 0;
			CbFerrules.SelectedIndex = 0;
			CbGasCompositionType.SelectedIndex = 0;
			CbEconomiserType.SelectedIndex = 0;
			CbFinType.SelectedIndex = 0;
			ShowUnits();

			CbUnits.SelectedIndexChanged += new EventHandler(CbUnits_SelectedIndexChanged);
			CbBoilerType.SelectedIndexChanged += new EventHandler(CbBoilerType_SelectedIndexChanged);
			CbHeatRecovery.SelectedIndexChanged += new EventHandler(CbHeatRecovery_SelectedIndexChanged);
			CbGasPasses.SelectedIndexChanged += new EventHandler(CbGasPasses_SelectedIndexChanged);
			BtCalculate.Click += new EventHandler(BtCalculate_Click);
			BtExit.Click += new EventHandler(BtExit_Click);
			CbBoilerType_SelectedIndexChanged(null, EventArgs.Empty);
			CbHeatRecovery_SelectedIndexChanged(null, EventArgs.Empty);
			CbGasPasses_SelectedIndexChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// Default design in MKS units: a gas-turbine-like exhaust of 80000 kg/h at 550 °C cooled
		/// to 250 °C, steam at 10 kg/cm2 (or water heated to 150 °C at 10 kg/cm2), feed water at
		/// 105 °C.
		/// </summary>
		private void SetDefaults()
		{
			TbTitle.Text = "";
			TbDesignedBy.Text = "";
			TbCustomerName.Text = "";
			TbGasSource.Text = "Exhaust gas";
			TbFinName.Text = "Serrated fin";
			TbGasFlow.Text = "80000";
			TbGasInletTemp.Text = "550";
			TbGasOutletTemp.Text = "250";
			TbBackEndTemp.Text = "180";
			TbInsideFouling.Text = "0.002";
			TbOutsideFouling.Text = "0.0002";
			TbRadiationLoss.Text = "0.8";
			TbSO2.Text = "0";
			TbSO3.Text = "0";
			TbO2.Text = "14";
			TbN2.Text = "75";
			TbH2O.Text = "7.5";
			TbCO.Text = "0";
			TbCO2.Text = "3.5";
			TbH2.Text = "0";
			TbPressure.Text = "10";
			TbBlowDownLoss.Text = "3";
			TbWaterOutletTemp.Text = "150";
			TbWaterPressure.Text = "10";
			TbWaterInletTemp.Text = "105";
			TbFerruleThk.Text = "2";
			TbFinHeight.Text = "19.05";
			TbFinThk.Text = "1.27";
			TbFinDensity.Text = "197";
			TbFinRootOD.Text = "50.8";
			TbFinTubeOD.Text = "50.8";
			TbFinUnitArea.Text = "1.8";
			TbSerrationWidth.Text = "4";
		}

		#region Units

		private static double ToMKS(Kind kind, int units, int flowIndex, double v)
		{
			if (units == 1)
			{
				if (kind == Kind.Pressure) return v / 0.9807;
				if (kind == Kind.Fouling) return v / 0.86;
			}
			else if (units == 2)
			{
				switch (kind)
				{
					case Kind.Temp: return (v - 32.0) / 1.8;
					case Kind.Pressure: return v / 14.223;
					case Kind.Fouling: return v / 4.882;
					case Kind.Length: return v * 25.4;
					case Kind.FinDensity: return v / 0.0254;
					case Kind.FinUnitArea: return v / 3.281;
					case Kind.GasFlow: return flowIndex == 0 ? v / 35.3 / 1.056 * 60.0 : v * 0.4536;
				}
			}
			return v;
		}

		private static double FromMKS(Kind kind, int units, int flowIndex, double v)
		{
			if (units == 1)
			{
				if (kind == Kind.Pressure) return v * 0.9807;
				if (kind == Kind.Fouling) return v * 0.86;
			}
			else if (units == 2)
			{
				switch (kind)
				{
					case Kind.Temp: return v * 1.8 + 32.0;
					case Kind.Pressure: return v * 14.223;
					case Kind.Fouling: return v * 4.882;
					case Kind.Length: return v / 25.4;
					case Kind.FinDensity: return v * 0.0254;
					case Kind.FinUnitArea: return v * 3.281;
					case Kind.GasFlow: return flowIndex == 0 ? v * 35.3 * 1.056 / 60.0 : v / 0.4536;
				}
			}
			return v;
		}

		private string UnitText(Kind kind)
		{
			bool fps = unitsIndex == 2;
			switch (kind)
			{
				case Kind.Temp: return fps ? "°F" : "°C";
				case Kind.Pressure: return unitsIndex == 0 ? "kg/cm2 (g)" : (unitsIndex == 1 ? "bar (g)" : "psi (g)");
				case Kind.Fouling: return unitsIndex == 0 ? "m2.h.°C/kcal" : (unitsIndex == 1 ? "m2.K/W" : "ft2.h.°F/Btu");
				case Kind.Length: return fps ? "in" : "mm";
				case Kind.FinDensity: return fps ? "fins/in" : "fins/m";
				case Kind.FinUnitArea: return fps ? "ft2/ft" : "m2/m";
				case Kind.GasFlow: return "";
				default: return "%";
			}
		}

		/// <summary>
		/// Refills the flow-units combo with captions for the current unit system and keeps the
		/// index (0 volumetric, 1 mass), which GetGasFlow reads.
		/// </summary>
		private void FillGasFlowUnits(int index)
		{
			CbGasFlowUnits.Items.Clear();
			if (unitsIndex == 2)
			{
				CbGasFlowUnits.Items.AddRange(new object[] { "SCFM (volume)", "lb/h (mass)" });
			}
			else
			{
				CbGasFlowUnits.Items.AddRange(new object[] { "Nm3/h (volume)", "kg/h (mass)" });
			}
			CbGasFlowUnits.SelectedIndex = index;
		}

		private void ShowUnits()
		{
			foreach (TextBox tb in numBoxes)
			{
				unitLabels[tb].Text = UnitText(kinds[tb]);
			}
		}

		/// <summary>
		/// Rescales every box from the old unit system to the new one, so the design stays the
		/// same; a box that does not hold a number is left as it is.
		/// </summary>
		private void CbUnits_SelectedIndexChanged(object sender, EventArgs e)
		{
			int newIndex = CbUnits.SelectedIndex;
			if (newIndex < 0 || newIndex == unitsIndex)
			{
				return;
			}
			int flowIndex = CbGasFlowUnits.SelectedIndex;
			foreach (TextBox tb in numBoxes)
			{
				double v;
				if (kinds[tb] != Kind.None && double.TryParse(tb.Text, out v))
				{
					double mks = ToMKS(kinds[tb], unitsIndex, flowIndex, v);
					tb.Text = Math.Round(FromMKS(kinds[tb], newIndex, flowIndex, mks), 6).ToString();
				}
			}
			unitsIndex = newIndex;
			FillGasFlowUnits(flowIndex);
			ShowUnits();
		}

		#endregion

		private bool IsSteam()
		{
			return CbBoilerType.Text.ToUpper().Trim() == b.f.윊();
		}

		private bool HeatRecoveryOn()
		{
			return CbHeatRecovery.Text.ToUpper().Trim() == b.f.읯();
		}

		/// <summary>
		/// A steam boiler reads pressure and blow-down loss, a water boiler outlet temperature and
		/// water pressure; the other pair is disabled but keeps its numbers.
		/// </summary>
		private void CbBoilerType_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool steam = IsSteam();
			TbPressure.Enabled = steam;
			TbBlowDownLoss.Enabled = steam;
			TbWaterOutletTemp.Enabled = !steam;
			TbWaterPressure.Enabled = !steam;
			string[] desc = { "Steam boiler", "Hot water", "Hot water (outlet temperature)" };
			int i = CbBoilerType.SelectedIndex;
			LblBoilerTypeDesc.Text = i >= 0 && i < desc.Length ? desc[i] : "";
		}

		/// <summary>
		/// With heat recovery the gas leaves the tube bank at the gas outlet temperature and the
		/// economiser cools it further to the back-end temperature.
		/// </summary>
		private void CbHeatRecovery_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool on = HeatRecoveryOn();
			GbEconomiser.Enabled = on;
			TbBackEndTemp.Enabled = on;
			LblHeatRecoveryDesc.Text = on ? "Economiser" : "No economiser";
		}

		private void CbGasPasses_SelectedIndexChanged(object sender, EventArgs e)
		{
			string[] desc = { "1 tube pass", "2 tube passes", "3 tube passes", "4 tube passes" };
			int i = CbGasPasses.SelectedIndex;
			LblGasPassesDesc.Text = i >= 0 && i < desc.Length ? desc[i] : "";
		}

		private void OnNumberKeyPress(object sender, KeyPressEventArgs e)
		{
			if (!NewProjectForm.IsNumericKey(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The checks the fired-boiler form makes: no blank box, a gas flow that is not zero, and
		/// an analysis that adds up to 100 %.
		/// </summary>
		private bool CheckInput()
		{
			foreach (TextBox tb in numBoxes)
			{
				if (tb.Text.Trim() == "")
				{
					MessageBox.Show("Please enter a value for " + captions[tb] + ".", "Input Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					FocusBox(tb);
					return false;
				}
			}
			if (double.Parse(TbGasFlow.Text) == 0)
			{
				MessageBox.Show("Please enter the gas flow.", "Input Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				FocusBox(TbGasFlow);
				return false;
			}
			double total = 0;
			foreach (TextBox tb in new TextBox[] { TbSO2, TbSO3, TbO2, TbN2, TbH2O, TbCO, TbCO2, TbH2 })
			{
				total += double.Parse(tb.Text);
			}
			if (total < 99.9 || total > 100.1)
			{
				MessageBox.Show("The gas analysis must add up to 100 % (now " + Math.Round(total, 2).ToString() + " %).", "Input Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				FocusBox(TbO2);
				return false;
			}
			return true;
		}

		private void FocusBox(TextBox tb)
		{
			if (tb.Enabled && tb.Parent.Enabled)
			{
				tb.Focus();
			}
		}

		public void BtCalculate_Click(object sender, EventArgs e)
		{
			if (!CheckInput())
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			Calculate();
			Cursor.Current = Cursors.Arrow;
		}

		/// <summary>
		/// The chain of ExistPrjFormWG.Initialize for a new design. GasFlowValue is set before
		/// Combustion, whose constructor takes the waste-gas branch only when it is not zero; the
		/// Gas built on that Combustion gives the normal density DataConversionInput needs for a
		/// volumetric flow.
		/// </summary>
		private void Calculate()
		{
			InputData Input = new InputData();
			Input.Title = TbTitle.Text;
			Input.DesignedBy = TbDesignedBy.Text;
			Input.CustomerName = TbCustomerName.Text;
			switch (CbUnits.Text)
			{
				case "S.I Metric(kgf/cm2)":
					Input.Units = b.f.윓();
					break;
				case "F.P.S":
					Input.Units = b.f.읖();
					break;
				default:
					Input.Units = b.f.읉();
					break;
			}
			Input.BoilerType = CbBoilerType.Text.Trim();
			Input.HeatRecovery = CbHeatRecovery.Text.Trim();
			Input.GasPasses = CbGasPasses.Text.Trim();
			Input.Ferrules = CbFerrules.Text.Trim();
			Input.GasSource = TbGasSource.Text;
			Input.RadiationLoss = double.Parse(TbRadiationLoss.Text);

			// Combustion converts by weight only for HeaderStrings.s_44(); any other type is read
			// as an analysis by volume.
			if (CbGasCompositionType.SelectedIndex == 1)
			{
				Input.GasCompositionType = HeaderStrings.s_44();
				Input.WGSO2ByWt = double.Parse(TbSO2.Text);
				Input.WGSO3ByWt = double.Parse(TbSO3.Text);
				Input.WGO2ByWt = double.Parse(TbO2.Text);
				Input.WGN2ByWt = double.Parse(TbN2.Text);
				Input.WGH2OByWt = double.Parse(TbH2O.Text);
				Input.WGCOByWt = double.Parse(TbCO.Text);
				Input.WGCO2ByWt = double.Parse(TbCO2.Text);
				Input.WGH2ByWt = double.Parse(TbH2.Text);
			}
			else
			{
				Input.GasCompositionType = "VOLUME";
				Input.WGSO2ByVol = double.Parse(TbSO2.Text);
				Input.WGSO3ByVol = double.Parse(TbSO3.Text);
				Input.WGO2ByVol = double.Parse(TbO2.Text);
				Input.WGN2ByVol = double.Parse(TbN2.Text);
				Input.WGH2OByVol = double.Parse(TbH2O.Text);
				Input.WGCOByVol = double.Parse(TbCO.Text);
				Input.WGCO2ByVol = double.Parse(TbCO2.Text);
				Input.WGH2ByVol = double.Parse(TbH2.Text);
			}

			Input.GasFlowValue = double.Parse(TbGasFlow.Text);
			Input.GasFlowUnitsIndex = CbGasFlowUnits.SelectedIndex;

			Combustion Comb = new Combustion(Input);
			Gas gas = new Gas(Comb);
			Input.GasNormalDensity = gas.NormalDensity;

			DataConversionInput dci = new DataConversionInput(this, gas);
			Input.GasFlow = dci.GasFlow;
			if (IsSteam())
			{
				Input.StmPressure = dci.StmPressure;
			}
			else
			{
				Input.WaterPressure = dci.WaterPressure;
				Input.WaterOutletTemp = dci.WaterOutletTemp;
			}
			Input.WaterInletTemp = dci.WaterInletTemp;
			Input.GasInletTemp = dci.GasInletTemp;
			Input.GasOutletTemp = dci.GasOutletTemp;
			Input.InsideFoulingWG = dci.InsideFoulingWG;
			Input.OutsideFoulingWG = dci.OutsideFoulingWG;
			Input.BET = dci.BackEndTemp;
			Input.FerruleThk = dci.FerruleThk;
			Input.BlowDownLoss = dci.BlowDownLoss;
			if (HeatRecoveryOn())
			{
				Input.FinHeight = dci.FinHeight;
				Input.FinThk = dci.FinThk;
				Input.FinDensity = dci.FinDensity;
				Input.FinRootOD = dci.FinRootOD;
				Input.FinTubeOD = dci.FinTubeOD;
				Input.FinUnitArea = dci.FinUnitArea;
				Input.FinSerrationWidth = ToMKS(Kind.Length, unitsIndex, 0, double.Parse(TbSerrationWidth.Text));
				Input.EconomiserType = CbEconomiserType.Text;
				Input.FinType = CbFinType.Text;
				Input.FinName = TbFinName.Text;
			}

			// Steam properties give the saturation temperature HRFTB and the economiser compare
			// with: at the steam pressure, or for a water boiler at the water pressure (its
			// StmPressure stays 0).
			Steam Stm = new Steam();
			Stm.Properties(IsSteam() ? Input.StmPressure : Input.WaterPressure);
			Water Wtr = new Water();
			HeatTransfer HT = new HeatTransfer();
			HeatTransferEcon HTecon = new HeatTransferEcon(Input);

			// The HRFTB constructor sizes the tube count for the gas flow and runs once; the
			// economiser constructor sizes and rates the economiser on the HRFTB result.
			HRFTB HRFTB = new HRFTB(Input, gas, HT, Stm);
			EconomiserWG Econ = null;
			if (HeatRecoveryOn())
			{
				Econ = new EconomiserWG(Input, HRFTB, gas, HTecon, Comb, Wtr);
			}

			new OutputFormWG(Input, HRFTB, Econ, Comb, Stm, Wtr).Show();
			this.Hide();
		}

		public void BtExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The chooser that opened this form is only hidden, so closing this form ends the
		/// process.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			Environment.Exit(1);
		}

		#region Layout

		private ComboBox AddCombo(GroupBox gb, int y, string caption)
		{
			AddCaption(gb, y, caption, 150);
			ComboBox cb = new ComboBox();
			cb.DropDownStyle = ComboBoxStyle.DropDownList;
			cb.Location = new Point(160, y - 3);
			cb.Size = new Size(110, 21);
			cb.ForeColor = Color.DarkBlue;
			gb.Controls.Add(cb);
			return cb;
		}

		private TextBox AddText(GroupBox gb, int y, string caption, int width)
		{
			AddCaption(gb, y, caption, 110);
			TextBox tb = new TextBox();
			tb.Location = new Point(120, y - 3);
			tb.Size = new Size(width, 20);
			tb.ForeColor = Color.DarkBlue;
			tb.BorderStyle = BorderStyle.FixedSingle;
			gb.Controls.Add(tb);
			return tb;
		}

		private TextBox AddNumber(GroupBox gb, int x, int y, string caption, Kind kind, int boxX = 175, int boxWidth = 80)
		{
			Label lbl = AddCaption(gb, y, caption, boxX - 5);
			lbl.Left = x;
			TextBox tb = new TextBox();
			tb.Location = new Point(x + boxX, y - 3);
			tb.Size = new Size(boxWidth, 20);
			tb.ForeColor = Color.DarkBlue;
			tb.BorderStyle = BorderStyle.FixedSingle;
			tb.KeyPress += new KeyPressEventHandler(OnNumberKeyPress);
			gb.Controls.Add(tb);
			Label unit = new Label();
			unit.Location = new Point(x + boxX + boxWidth + 5, y);
			unit.Size = new Size(kind == Kind.None ? 20 : 85, 18);
			gb.Controls.Add(unit);
			numBoxes.Add(tb);
			captions[tb] = caption;
			kinds[tb] = kind;
			unitLabels[tb] = unit;
			return tb;
		}

		private Label AddCaption(GroupBox gb, int y, string caption, int width)
		{
			Label lbl = new Label();
			lbl.Location = new Point(10, y);
			lbl.Size = new Size(width, 18);
			lbl.Text = caption;
			gb.Controls.Add(lbl);
			return lbl;
		}

		private Label AddDesc(GroupBox gb, int y)
		{
			Label lbl = new Label();
			lbl.Location = new Point(275, y);
			lbl.Size = new Size(180, 18);
			lbl.ForeColor = Color.DarkRed;
			gb.Controls.Add(lbl);
			return lbl;
		}

		private GroupBox AddGroup(string text, int x, int y, int w, int h)
		{
			GroupBox gb = new GroupBox();
			gb.Text = text;
			gb.Location = new Point(x, y);
			gb.Size = new Size(w, h);
			gb.TabStop = false;
			this.Controls.Add(gb);
			return gb;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			GbProject = AddGroup("Project", 10, 10, 460, 110);
			TbTitle = AddText(GbProject, 22, "Title", 320);
			TbDesignedBy = AddText(GbProject, 50, "Designed by", 320);
			TbCustomerName = AddText(GbProject, 78, "Customer", 320);

			GbOptions = AddGroup("Options", 10, 130, 460, 195);
			CbUnits = AddCombo(GbOptions, 22, "Units");
			CbUnits.Size = new Size(150, 21);
			CbBoilerType = AddCombo(GbOptions, 52, "Boiler type");
			LblBoilerTypeDesc = AddDesc(GbOptions, 52);
			CbHeatRecovery = AddCombo(GbOptions, 82, "Heat recovery");
			LblHeatRecoveryDesc = AddDesc(GbOptions, 82);
			CbGasPasses = AddCombo(GbOptions, 112, "Gas passes");
			LblGasPassesDesc = AddDesc(GbOptions, 112);
			CbFerrules = AddCombo(GbOptions, 142, "Ferrules at tube inlet");
			CbGasCompositionType = AddCombo(GbOptions, 168, "Gas analysis");

			GbWater = AddGroup("Water / Steam", 10, 335, 460, 215);
			TbPressure = AddNumber(GbWater, 10, 22, "Steam pressure", Kind.Pressure);
			TbBlowDownLoss = AddNumber(GbWater, 10, 50, "Blow-down loss", Kind.None);
			TbWaterOutletTemp = AddNumber(GbWater, 10, 78, "Water outlet temperature", Kind.Temp);
			TbWaterPressure = AddNumber(GbWater, 10, 106, "Water pressure", Kind.Pressure);
			TbWaterInletTemp = AddNumber(GbWater, 10, 134, "Feed water temperature", Kind.Temp);
			TbFerruleThk = AddNumber(GbWater, 10, 162, "Ferrule thickness", Kind.Length);

			GbGas = AddGroup("Gas", 480, 10, 460, 375);
			TbGasSource = AddText(GbGas, 22, "Gas source", 320);
			TbGasFlow = AddNumber(GbGas, 10, 52, "Gas flow", Kind.GasFlow);
			CbGasFlowUnits = new ComboBox();
			CbGasFlowUnits.DropDownStyle = ComboBoxStyle.DropDownList;
			CbGasFlowUnits.Location = new Point(270, 49);
			CbGasFlowUnits.Size = new Size(120, 21);
			CbGasFlowUnits.ForeColor = Color.DarkBlue;
			GbGas.Controls.Add(CbGasFlowUnits);
			unitLabels[TbGasFlow].Visible = false;
			TbGasInletTemp = AddNumber(GbGas, 10, 80, "Gas inlet temperature", Kind.Temp);
			TbGasOutletTemp = AddNumber(GbGas, 10, 108, "Gas outlet temperature", Kind.Temp);
			TbBackEndTemp = AddNumber(GbGas, 10, 136, "Back-end gas temperature", Kind.Temp);
			TbInsideFouling = AddNumber(GbGas, 10, 164, "Inside fouling factor", Kind.Fouling);
			TbOutsideFouling = AddNumber(GbGas, 10, 192, "Outside fouling factor", Kind.Fouling);
			TbRadiationLoss = AddNumber(GbGas, 10, 220, "Radiation loss", Kind.None);
			// The analysis boxes stand in two short columns.
			TbSO2 = AddNumber(GbGas, 10, 256, "SO2", Kind.None, 55, 60);
			TbSO3 = AddNumber(GbGas, 10, 284, "SO3", Kind.None, 55, 60);
			TbO2 = AddNumber(GbGas, 10, 312, "O2", Kind.None, 55, 60);
			TbN2 = AddNumber(GbGas, 10, 340, "N2", Kind.None, 55, 60);
			TbH2O = AddNumber(GbGas, 230, 256, "H2O", Kind.None, 55, 60);
			TbCO = AddNumber(GbGas, 230, 284, "CO", Kind.None, 55, 60);
			TbCO2 = AddNumber(GbGas, 230, 312, "CO2", Kind.None, 55, 60);
			TbH2 = AddNumber(GbGas, 230, 340, "H2", Kind.None, 55, 60);

			GbEconomiser = AddGroup("Economiser", 480, 395, 460, 305);
			CbEconomiserType = AddCombo(GbEconomiser, 22, "Economiser type");
			CbEconomiserType.Size = new Size(130, 21);
			CbFinType = AddCombo(GbEconomiser, 50, "Fin type");
			TbFinName = AddText(GbEconomiser, 78, "Fin name", 150);
			TbFinHeight = AddNumber(GbEconomiser, 10, 106, "Fin height", Kind.Length);
			TbFinThk = AddNumber(GbEconomiser, 10, 134, "Fin thickness", Kind.Length);
			TbFinDensity = AddNumber(GbEconomiser, 10, 162, "Fin density", Kind.FinDensity);
			TbFinRootOD = AddNumber(GbEconomiser, 10, 190, "Fin root diameter", Kind.Length);
			TbFinTubeOD = AddNumber(GbEconomiser, 10, 218, "Finned tube OD", Kind.Length);
			TbFinUnitArea = AddNumber(GbEconomiser, 10, 246, "Fin surface per length", Kind.FinUnitArea);
			TbSerrationWidth = AddNumber(GbEconomiser, 10, 274, "Serration width", Kind.Length);

			BtCalculate = new Button();
			BtCalculate.Text = "Calculate";
			BtCalculate.Location = new Point(230, 570);
			BtCalculate.Size = new Size(110, 32);
			BtCalculate.FlatStyle = FlatStyle.Flat;
			this.Controls.Add(BtCalculate);

			BtExit = new Button();
			BtExit.Text = "Exit";
			BtExit.Location = new Point(350, 570);
			BtExit.Size = new Size(110, 32);
			BtExit.FlatStyle = FlatStyle.Flat;
			BtExit.ForeColor = Color.DarkRed;
			this.Controls.Add(BtExit);

			this.AcceptButton = BtCalculate;
			this.ClientSize = new Size(955, 715);
			this.Name = "NewProjectFormWG";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
