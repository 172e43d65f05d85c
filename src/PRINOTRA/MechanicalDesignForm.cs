/*
 * Builds the mechanical design panel of the boiler tool and computes three maximum working
 * pressures: for the shell, for tubes under external pressure and for tubes under internal
 * pressure. The constructor creates every control and places the group boxes on the host output
 * form's mechanical design tab. It merges the built-in boiler codes with codes read from an XML
 * file and fills the code selector; selecting a code copies that code's coefficients into the x
 * fields and their labels. Calculate parses the text boxes into shared double fields, applies the
 * three formulas and shows the rounded results. The controls must exist before the code table is
 * loaded, because selecting the first code writes to the coefficient labels.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Xml;

namespace PRINOTRA
{
  /// <summary>
  /// A form whose working controls are placed on oLocal.TabMechDesign rather than on itself; only
  /// the status bar is parented to this form. State lives in public fields: coefficients taken from
  /// the selected code, inputs parsed from text boxes, and the three results.
  /// </summary>
  public class MechanicalDesignForm : System.Windows.Forms.Form
  {
    public Label LblSelectCode, LblShellx1, LblShellx2, LblShellx3, LblShellx4, LblTepx1, LblTipx1, LblTipx2;
    public Label LblTipx3, LblTipx4, LblShellx1Val, LblShellx2Val, LblShellx3Val, LblShellx4Val, LblTepx1Val, LblTipx1Val;
    public Label LblTipx2Val, LblTipx3Val, LblTipx4Val, LblShellPermissibleStress, LblShellThickness, LblShellCorrosionAllowance, LblShellIR, LblShellLigament;
    public Label LblShellMaxWP, LblShellMaxWPVal, LblTipPermissibleStress, LblTipThickness, LblTipCorrosionAllowance, LblTipOR, LblTipMaxWP, LblTipMaxWPVal;
    public Label LblTepPermissibleStress, LblTepThickness, LblTepCorrosionAllowance, LblTepOD, LblTepMaxWP, LblTepMaxWPVal;
    public TextBox TbShellPermissibleStress, TbShellThickness, TbShellCorrosionAllowance, TbShellIR, TbShellLigament;
    public TextBox TbTipPermissibleStress, TbTipThickness, TbTipCorrosionAllowance, TbTipOR;
    public TextBox TbTepPermissibleStress, TbTepThickness, TbTepCorrosionAllowance, TbTepOD;
    public ComboBox CbSelectCode;
    public Button BtCalculate, BtAddCode, BtEditCode;

    #region "  GroupBox Objects  "
    public GroupBox GbSelectCode;
    public GroupBox GbShellThick, GbTubesInternalPressure, GbTubesExternalPressure, GbUnits;
    #endregion

    #region "  Status Bar Objects "
    public StatusBarPanel sbpDate, sbpTime, sbpMenuHelp;
    public StatusBar sb;
    #endregion
    private Panel FormMechDesign;
    /// <summary>
    /// Host form. Every group box and the Calculate button are added to its TabMechDesign, and
    /// GbUnitsGUI reads the unit system from its Input.
    /// </summary>
    private OutputForm oLocal;
    private InputData InputLocal;
    Image LogoImage;

    /// <summary>
    /// The combined table holds the built-in rows first and then the file rows. Column 0 is the
    /// code name, column 1 the section key that PublishBoilerCodeValues1 matches, and columns 2 to
    /// 5 the coefficients as text.
    /// </summary>
    public string[,] BoilerCodeData; // 2D array stores the Database of Material Properties
    /// <summary>
    /// Rows read from the XML file only, six columns each, before they are appended after the
    /// built-in rows.
    /// </summary>
    public string[,] BoilerCodeData1;
    public string BlrCodeName;
    /// <summary>
    /// The loaded code file, still held after GetBoilerCodeData returns.
    /// </summary>
    public XmlDocument docFin;
    /// <summary>
    /// Row numbers in BoilerCodeData of the shell row, the external-pressure tube row and the
    /// internal-pressure tube row of the selected code. A row number keeps its previous value when
    /// the selected code has no row for that section.
    /// </summary>
    public int ShellIndex, TepIndex, TipIndex;
    public System.ComponentModel.IContainer components = null; // Required designer variable.
    /// <summary>
    /// The Shellx, Tepx and Tipx coefficients come from the code table. The other inputs are parsed
    /// from text boxes by GetMechDesignCalc, and the three MaxWP fields are written only by
    /// CalcMechDesign.
    /// </summary>
    public double Shellx1, Shellx2, Shellx3, Shellx4, Tepx1, Tipx1, Tipx2, Tipx3, Tipx4, ShellPermissibleStress, ShellThickness, ShellCorrosionAllowance;
    public double ShellIR, ShellLigament, ShellMaxWP, TipPermissibleStress, TipThickness, TipCorrosionAllowance, TipOR, TipMaxWP;
    public double TepPermissibleStress, TepThickness, TepCorrosionAllowance, TepOD, TepMaxWP;


    //****************************************************************************************//
    //                                         Constructors                                   //
    //****************************************************************************************//
    public MechanicalDesignForm(OutputForm Out1, InputData Input)
    {
      // Kept for the layout helpers, which add controls to this form's TabMechDesign instead of to
      // this form.
      oLocal = Out1;
      InputLocal = Input;

      //Initalise Form level GUI Component Objects Declaration

      InitializeComponent();
      // The Text set here runs after InitializeComponent, so PRINOTRAMechDesign replaces the
      // FormMechDesigns title set there.
      this.StartPosition = FormStartPosition.CenterScreen;
      this.AutoScroll = true;
      // The icon is loaded from a path relative to the executable's folder, so the file must be
      // present next to it.
      this.Icon = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + PRINOTRAConst.PRINOTRAIcon);
      this.Text = PRINOTRAConst.PRINOTRAMechDesign;

      // The status bar starts its one-second clock here; the date and time panels stay empty until
      // the first tick.
      statusBarGUI();

      //Non-GroupBox Objects
      InitLabelsGUI();
      // All labels, buttons, text boxes and the combo box are constructed before any group box is
      // built, because GBSelectCodeGUI wires their events and the code selection writes to the
      // coefficient labels.
      InitButtonsGUI();
      InitTextBoxGUI();
      InitComboBoxGUI();

      //GroupBox Objects
      GBSelectCodeGUI();
      // This call ends by selecting the first code, which sets the Shellx, Tepx and Tipx fields.
      // The group boxes built next read those fields for their initial labels, so this call must
      // stay before them.
      GetBoilerCodeData();

      //Display GroupBoxes
      GBShellThickGUI();
      // The tube text boxes are created holding 0, and the shell text boxes hold the shell input
      // fields, which are still 0 at this point.
      GBTubesExternalPressureGUI();
      GBTubesInternalPressureGUI();
      GbUnitsGUI();

      // The Calculate button sits on the tab below the three 305-pixel-high group boxes, which
      // start at y = 90.
      AddButtons(BtCalculate, new System.Drawing.Point(270, 410), new System.Drawing.Size(80, 20), PRINOTRAConst.BtCalculate);
      BtCalculate.Click += new System.EventHandler(BtCalculate_Click);

      // With every text box at "0", each numerator and denominator below is 0. Double division
      // then gives NaN for all three results without throwing. The result labels are not touched
      // here, so they keep "0" and hyphens until Calculate is clicked.
      GetMechDesignCalc();
      CalcMechDesign();
    }

    /// <summary>
    /// Copies all thirteen input text boxes into their double fields, parsing with the current
    /// culture and no group separators, so a comma typed under a point culture is refused rather
    /// than read as a thousands separator. Empty or non-numeric text throws FormatException, which the Calculate button
    /// catches. It must run before CalcMechDesign, which reads only the fields.
    /// </summary>
    private void GetMechDesignCalc()
    {
      Console.WriteLine(PRINOTRAConst.MechDesignFormGetMechDesignCalc);
      ShellPermissibleStress = Double.Parse(TbShellPermissibleStress.Text, System.Globalization.NumberStyles.Float);
      ShellLigament = Double.Parse(TbShellLigament.Text, System.Globalization.NumberStyles.Float);
      ShellThickness = Double.Parse(TbShellThickness.Text, System.Globalization.NumberStyles.Float);
      ShellCorrosionAllowance = Double.Parse(TbShellCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);
      ShellIR = Double.Parse(TbShellIR.Text, System.Globalization.NumberStyles.Float);

      TepPermissibleStress = Double.Parse(TbTepPermissibleStress.Text, System.Globalization.NumberStyles.Float);
      TepThickness = Double.Parse(TbTepThickness.Text, System.Globalization.NumberStyles.Float);
      TepCorrosionAllowance = Double.Parse(TbTepCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);
      TepOD = Double.Parse(TbTepOD.Text, System.Globalization.NumberStyles.Float);

      TipPermissibleStress = Double.Parse(TbTipPermissibleStress.Text, System.Globalization.NumberStyles.Float);
      TipThickness = Double.Parse(TbTipThickness.Text, System.Globalization.NumberStyles.Float);
      TipCorrosionAllowance = Double.Parse(TbTipCorrosionAllowance.Text, System.Globalization.NumberStyles.Float);
      TipOR = Double.Parse(TbTipOR.Text, System.Globalization.NumberStyles.Float);

      // The ShellMaxWP written to the log is the result of the previous CalcMechDesign, because
      // this method does not compute it.
      Console.WriteLine(PRINOTRAConst.MechDesignFormSLG
                        + ShellPermissibleStress.ToString()
                        + PRINOTRAConst.Comma + ShellThickness.ToString()
                        + PRINOTRAConst.Comma + ShellCorrosionAllowance.ToString()
                        + PRINOTRAConst.Comma + ShellIR.ToString()
                        + PRINOTRAConst.Comma + ShellLigament.ToString()
                        + PRINOTRAConst.Comma + ShellMaxWP.ToString());

    }

    /// <summary>
    /// Computes the three maximum working pressures from the fields alone, without reading any
    /// control. The coefficients must already be set by PublishBoilerCodeValues1 and the inputs by
    /// GetMechDesignCalc.
    /// </summary>
    private void CalcMechDesign()
    {
      Console.WriteLine(PRINOTRAConst.MechDesignFormCalcMechDesign);
      // Shell example: x1 = 2, stress 1000, ligament 0.7, t = 20 and c = 1 give a numerator of 2 ×
      // 1000 × 0.7 × 19 = 26600.
      double Num = Shellx1 * ShellPermissibleStress * ShellLigament * (ShellThickness - ShellCorrosionAllowance);
      // Continuing the example with x2 = 1, R = 500, x3 = 1 and x4 = 1 gives 500 + 20 − 1 = 519,
      // so ShellMaxWP = 26600 / 519 ≈ 51.25. A zero denominator yields Infinity or NaN rather than
      // an exception.
      double Denom = Shellx2 * ShellIR + Shellx3 * ShellThickness - Shellx4 * ShellCorrosionAllowance;
      ShellMaxWP = Num / Denom;

      // Only one code coefficient is used here, and the stress is reduced to 80 percent. Example:
      // x1 = 1, stress 1000, t = 4, c = 1 and OD = 60 give 2 × 1 × 800 × 3 / 60 = 80.
      TepMaxWP = (2 * Tepx1 * (0.8 * TepPermissibleStress) * (TepThickness - TepCorrosionAllowance) / TepOD);

      // The internal-pressure tube formula subtracts the thickness term in the denominator and
      // adds the corrosion term, the reverse of the shell formula's signs.
      Num = Tipx1 * TipPermissibleStress * (TipThickness - TipCorrosionAllowance);
      // Example: x1 = 2, stress 1000, t = 4 and c = 1 give a numerator of 6000. With x2 = 1, OR =
      // 30, x3 = 1 and x4 = 1 the denominator is 30 − 4 + 1 = 27, so TipMaxWP ≈ 222.22.
      Denom = Tipx2 * TipOR - Tipx3 * TipThickness + Tipx4 * TipCorrosionAllowance;
      TipMaxWP = Num / Denom;

      Console.WriteLine(PRINOTRAConst.MechDesignFormCMD
                       + ShellMaxWP.ToString()
                       + PRINOTRAConst.Comma + TepMaxWP.ToString()
                       + PRINOTRAConst.Comma + TipMaxWP.ToString()
                        );
    }

    public void BtCalculate_Click(System.Object obj, System.EventArgs e)
    {
      // The same path is used by GetMechanicalDetails, so loaded data and button clicks compute
      // alike.
      try
      {
        GetBtCalculateClicked();
      }
      catch (FormatException ex)
      {
        MessageBox.Show(ex.Message, PRINOTRAConst.Error1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Re-reads the text boxes, recomputes the results and only then writes them to the result
    /// labels. A FormatException from parsing leaves the labels unchanged.
    /// </summary>
    public void GetBtCalculateClicked()
    {
      Console.WriteLine(PRINOTRAConst.FormMechDesignGBtCCk);
      GetMechDesignCalc();
      CalcMechDesign();

      // Math.Round rounds half to even by default, so 51.255 may show as 51.26 or 51.25 depending
      // on its binary value. NaN and Infinity pass through and display as text.
      LblShellMaxWPVal.Text = System.Math.Round(ShellMaxWP, 2).ToString();
      LblTipMaxWPVal.Text = System.Math.Round(TipMaxWP, 2).ToString();
      LblTepMaxWPVal.Text = System.Math.Round(TepMaxWP, 2).ToString();

      Console.WriteLine(PRINOTRAConst.FormMechDesignGBtCC);
    }
    /// <summary>
    /// Builds the code selector strip on the tab at (220, 10): the label at x 10, the combo box at
    /// x 90 and the add-code button at x 160, all on one row.
    /// </summary>
    private void GBSelectCodeGUI()
    {
      Int32 globalx = 10, globaly = 20, yoffset = 0, xoffset = 0, xsize1 = 70, xsize2 = 60, ysize1 = 20;
      GbSelectCode = new GroupBox();
      GbSelectCode.Location = new System.Drawing.Point(220, 10);
      GbSelectCode.Size = new System.Drawing.Size(250, 50);
      GbSelectCode.TabStop = false;
      AddGBLabel(LblSelectCode, new System.Drawing.Point(globalx + xoffset , globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbSelectCode, PRINOTRAConst.MechDesignFormLblSelectCode);
      // The combo box starts empty. The selection handler attached below must be in place before
      // GetBoilerCodeData sets SelectedIndex to 0, or the first code's coefficients would never be
      // loaded.
      AddGBComboBoxEmpty(CbSelectCode, new System.Drawing.Point(globalx + xoffset + 80, globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), 0, GbSelectCode, PRINOTRAConst.BlankName);
      AddGbButton(BtAddCode, new System.Drawing.Point(globalx + xoffset + 150, globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbSelectCode, PRINOTRAConst.BtEditBoilerCodeDetails);

      // When an item is selected in the Input form's combobox this event indexChange occurs
      CbSelectCode.SelectedIndexChanged += new EventHandler(this.PublishBoilerCodeValues);
      // Opens the add-code dialog. The code table is not reloaded afterwards.
      BtAddCode.Click += new EventHandler(BtAddCode_Clicked);
      BtEditCode.Click += new EventHandler(BtEditCode_Clicked);
      oLocal.TabMechDesign.Controls.Add(GbSelectCode);
    }

    // Create Group Box for Shell Thickness Computations
    private void GBShellThickGUI()
    {
      // Rows are placed at y = n × globaly + yoffset. With globaly 20 and yoffset = −35, row 5 lands at 65 and
      // the result row 15 at 275 after its extra 10 pixels. Captions sit at x 10 and values at x
      // 125.
      Int32 globalx = 10, globaly = 20, yoffset = 0, xoffset = 0, xsize1 = 100, xsize2 = 50, ysize1 = 20;
      GbShellThick = new GroupBox();
      GbShellThick.Location = new System.Drawing.Point(10, 90);
      GbShellThick.Size = new System.Drawing.Size(195, 305);
      GbShellThick.TabStop = false;
      GbShellThick.Text = PRINOTRAConst.FormMechDesigShellExIntPressure;
      oLocal.TabMechDesign.Controls.Add(GbShellThick);

      yoffset = -35;
      AddGBLabel(LblShellx1, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimaConst);
      AddGBLabel(LblShellx2, new System.Drawing.Point(globalx + xoffset, 6 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimbConst);
      AddGBLabel(LblShellx3, new System.Drawing.Point(globalx + xoffset, 7 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimcConst);
      AddGBLabel(LblShellx4, new System.Drawing.Point(globalx + xoffset, 8 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimdConst);

      AddGBLabel(LblShellIR, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimR);
      AddGBLabel(LblShellThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimt);
      AddGBLabel(LblShellCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblLimc);
      AddGBLabel(LblShellPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.MechDesignFormLblShellPermissibleStress);
      AddGBLabel(LblShellLigament, new System.Drawing.Point(globalx + xoffset, 14 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.MechDesignFormLblShellLigament);
      AddGBLabel(LblShellMaxWP, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize1 + 10, ysize1), GbShellThick, PRINOTRAConst.MechDesignFormShellMaxWP);

      globalx = 125;
      // The coefficient fields already hold the first code's values here, so AddGBLabelVal formats
      // them on first display.
      AddGBLabelVal(LblShellx1Val, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, Shellx1);
      AddGBLabelVal(LblShellx2Val, new System.Drawing.Point(globalx + xoffset, 6 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, Shellx2);
      AddGBLabelVal(LblShellx3Val, new System.Drawing.Point(globalx + xoffset, 7 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, Shellx3);
      AddGBLabelVal(LblShellx4Val, new System.Drawing.Point(globalx + xoffset, 8 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, Shellx4);

      // The shell input fields are still 0 during construction, so these boxes show "0" until
      // GetMechanicalDetails or the user fills them.
      AddGBTextBox(TbShellIR, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellIR);
      AddGBTextBox(TbShellThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellThickness);
      AddGBTextBox(TbShellCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellCorrosionAllowance);
      AddGBTextBox(TbShellPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellPermissibleStress);
      AddGBTextBox(TbShellLigament, new System.Drawing.Point(globalx + xoffset, 14 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellLigament);
      // This label shows the raw ShellMaxWP, 0 at this point; the tube boxes show a hyphen in the
      // same place instead.
      AddGBLabel(LblShellMaxWPVal, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize2, ysize1), GbShellThick, ShellMaxWP.ToString());

      System.Windows.Forms.Label LblPressure = new System.Windows.Forms.Label(), LblInteralPrs = new System.Windows.Forms.Label(), LblExternal = new System.Windows.Forms.Label(), LblPrs = new System.Windows.Forms.Label();
      // With globalx now 125, xoffset −40 and globaly 15, the heading labels land at x 85, 70 and 25
      // and at y 15, 30 and 45.
      yoffset = 0;
      xoffset = -40;
      globaly = 15;
      AddGBLabel(LblPressure, new System.Drawing.Point(globalx + xoffset, globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, PRINOTRAConst.LblPressure);
      AddGBLabel(LblInteralPrs, new System.Drawing.Point(globalx + xoffset - 15, 2 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1 - 10), GbShellThick, PRINOTRAConst.LblInternal);
      AddGBLabel(LblExternal, new System.Drawing.Point(globalx + xoffset - 15, 3 * globaly + yoffset), new System.Drawing.Size(xsize1 + 10, ysize1), GbShellThick, PRINOTRAConst.LblExternal);
      AddGBLabel(LblPrs, new System.Drawing.Point(globalx + xoffset - 60, 2 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbShellThick, "kg / cm sq");
    }

    // Create Group Box for Tubes under External Pressure Computations
    private void GBTubesExternalPressureGUI()
    {
      // Builds the external-pressure tube box at x 220, on the same row grid as the shell box.
      // Only one coefficient row is used, because the formula needs a single coefficient.
      Console.WriteLine(PRINOTRAConst.MechDesignFormGBTubesExternalPressure);
      Int32 globalx = 10, globaly = 20, yoffset = 0, xoffset = 0, xsize1 = 100, xsize2 = 50, ysize1 = 20;
      GbTubesExternalPressure = new GroupBox();
      GbTubesExternalPressure.Location = new System.Drawing.Point(220, 90);
      GbTubesExternalPressure.Size = new System.Drawing.Size(195, 305);
      GbTubesExternalPressure.TabStop = false;
      GbTubesExternalPressure.Text = PRINOTRAConst.FormMechDesignTubesExPressure;
      oLocal.TabMechDesign.Controls.Add(GbTubesExternalPressure);

      yoffset = -35;
      AddGBLabel(LblTepx1, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblLimaConst);
      AddGBLabel(LblTepOD, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblLimOD);
      AddGBLabel(LblTepThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblLimt);
      AddGBLabel(LblTepCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblLimc);
      AddGBLabel(LblTepPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.MechDesignFormLblShellPermissibleStress);
      AddGBLabel(LblTepMaxWP, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize1 + 10, ysize1), GbTubesExternalPressure, PRINOTRAConst.MechDesignFormShellMaxWP);

      globalx = 125;
      AddGBLabelVal(LblTepx1Val, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, Tepx1);
      // These boxes start at a literal 0 rather than a field value.
      AddGBTextBox(TbTepOD, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, 0);
      AddGBTextBox(TbTepThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, 0);
      AddGBTextBox(TbTepCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, 0);
      AddGBTextBox(TbTepPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, 0);
      // The result shows a hyphen until Calculate writes a rounded value.
      AddGBLabel(LblTepMaxWPVal, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize2, ysize1), GbTubesExternalPressure, PRINOTRAConst.Hyphen);

      System.Windows.Forms.Label LblTubes = new System.Windows.Forms.Label(), LblTubesPrs = new System.Windows.Forms.Label(), LblExternal = new System.Windows.Forms.Label(), LblPrs = new System.Windows.Forms.Label();
      yoffset = 0;
      xoffset = -40;
      globaly = 15;
      // These heading labels use the same offsets as the shell box, shifted by −10 instead of −15
      // on the second and third lines.
      AddGBLabel(LblTubes, new System.Drawing.Point(globalx + xoffset, globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblTepTubes);
      AddGBLabel(LblTubesPrs, new System.Drawing.Point(globalx + xoffset - 10, 2 * globaly + yoffset), new System.Drawing.Size(xsize1 + 10, ysize1 - 10), GbTubesExternalPressure, PRINOTRAConst.LblTepUnder);
      AddGBLabel(LblExternal, new System.Drawing.Point(globalx + xoffset - 10, 3 * globaly + yoffset), new System.Drawing.Size(xsize1 + 10, ysize1), GbTubesExternalPressure, PRINOTRAConst.LblTepExternal);
      AddGBLabel(LblPrs, new System.Drawing.Point(globalx + xoffset - 60, 2 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesExternalPressure, "kg / cm sq");
    }

    // Create Group Box for Tubes under Internal Pressure Computations
    private void GBTubesInternalPressureGUI()
    {
      // Builds the internal-pressure tube box at x 425, with four coefficient rows matching the
      // four-coefficient formula.
      Int32 globalx = 10, globaly = 20, yoffset = 0, xoffset = 0, xsize1 = 100, xsize2 = 50, ysize1 = 20;
      GbTubesInternalPressure = new GroupBox();
      GbTubesInternalPressure.Location = new System.Drawing.Point(425, 90);
      GbTubesInternalPressure.Size = new System.Drawing.Size(195, 305);
      GbTubesInternalPressure.TabStop = false;
      GbTubesInternalPressure.Text = PRINOTRAConst.FormMechDesignTubesIntPressure;
      oLocal.TabMechDesign.Controls.Add(GbTubesInternalPressure);

      yoffset = -35;
      AddGBLabel(LblTipx1, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimaConst);
      AddGBLabel(LblTipx2, new System.Drawing.Point(globalx + xoffset, 6 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimbConst);
      AddGBLabel(LblTipx3, new System.Drawing.Point(globalx + xoffset, 7 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimcConst);
      AddGBLabel(LblTipx4, new System.Drawing.Point(globalx + xoffset, 8 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimdConst);

      AddGBLabel(LblTipOR, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimOR);
      AddGBLabel(LblTipThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimt);
      AddGBLabel(LblTipCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblLimc);
      AddGBLabel(LblTipPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.MechDesignFormLblShellPermissibleStress);
      AddGBLabel(LblTipMaxWP, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize1 + 10, ysize1), GbTubesInternalPressure, PRINOTRAConst.MechDesignFormShellMaxWP);

      globalx = 125;
      AddGBLabelVal(LblTipx1Val, new System.Drawing.Point(globalx + xoffset, 5 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, Tipx1);
      AddGBLabelVal(LblTipx2Val, new System.Drawing.Point(globalx + xoffset, 6 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, Tipx2);
      AddGBLabelVal(LblTipx3Val, new System.Drawing.Point(globalx + xoffset, 7 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, Tipx3);
      AddGBLabelVal(LblTipx4Val, new System.Drawing.Point(globalx + xoffset, 8 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, Tipx4);

      AddGBTextBox(TbTipOR, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, 0);
      AddGBTextBox(TbTipThickness, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, 0);
      AddGBTextBox(TbTipCorrosionAllowance, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, 0);
      AddGBTextBox(TbTipPermissibleStress, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, 0);
      // The result shows a hyphen until Calculate is clicked.
      AddGBLabel(LblTipMaxWPVal, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize2, ysize1), GbTubesInternalPressure, PRINOTRAConst.Hyphen);

      System.Windows.Forms.Label LblTubes = new System.Windows.Forms.Label(), LblInteralPrs = new System.Windows.Forms.Label(), LblTubesPrs = new System.Windows.Forms.Label(), LblPrs = new System.Windows.Forms.Label();
      yoffset = 0;
      xoffset = -40;
      globaly = 15;
      AddGBLabel(LblTubes, new System.Drawing.Point(globalx + xoffset, globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblTipTubes);
      AddGBLabel(LblInteralPrs, new System.Drawing.Point(globalx + xoffset - 10, 2 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1 - 10), GbTubesInternalPressure, PRINOTRAConst.LblInternal);
      AddGBLabel(LblTubesPrs, new System.Drawing.Point(globalx + xoffset - 15, 3 * globaly + yoffset), new System.Drawing.Size(xsize1 + 17, ysize1), GbTubesInternalPressure, PRINOTRAConst.LblTipInternal);
      AddGBLabel(LblPrs, new System.Drawing.Point(globalx + xoffset - 60, 2 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbTubesInternalPressure, "kg / cm sq");
    }

    // Create Group Box for Units
    private void GbUnitsGUI()
    {
      // Builds an 80-pixel-wide unit legend at x 630 whose rows line up with the input rows of the
      // three calculation boxes.
      Int32 globalx = 10, globaly = 20, yoffset = 0, xoffset = 0, xsize1 = 60, xsize2 = 50, ysize1 = 20;
      GbUnits = new GroupBox();
      GbUnits.Location = new System.Drawing.Point(630, 90);
      GbUnits.Size = new System.Drawing.Size(80, 305);
      GbUnits.TabStop = false;
      // The heading appends the raw unit system name taken from the host form's input data.
      GbUnits.Text = PRINOTRAConst.FormMechDesignUnitConverter + oLocal.Input.Units;
      oLocal.TabMechDesign.Controls.Add(GbUnits);

      yoffset = -35;
      System.Windows.Forms.Label Lbldhvalue = new System.Windows.Forms.Label();
      System.Windows.Forms.Label LblWpodinch = new System.Windows.Forms.Label();
      System.Windows.Forms.Label LblCyl131To146 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label LblCyl187 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label LblCyl188 = new System.Windows.Forms.Label();
      System.Windows.Forms.Label Lblwpodmm = new System.Windows.Forms.Label();
      // Each legend label first gets PRINOTRAMechDesign as its text. That text remains when the unit
      // name matches none of the three branches below.
      AddGBLabel(Lbldhvalue, new System.Drawing.Point(globalx + xoffset, 10 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbUnits, PRINOTRAConst.PRINOTRAMechDesign);
      AddGBLabel(LblWpodinch, new System.Drawing.Point(globalx + xoffset, 11 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbUnits, PRINOTRAConst.PRINOTRAMechDesign);
      AddGBLabel(LblCyl131To146, new System.Drawing.Point(globalx + xoffset, 12 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbUnits, PRINOTRAConst.PRINOTRAMechDesign);
      AddGBLabel(LblCyl187, new System.Drawing.Point(globalx + xoffset, 13 * globaly + yoffset), new System.Drawing.Size(xsize1, ysize1), GbUnits, PRINOTRAConst.PRINOTRAMechDesign);
      AddGBLabel(Lblwpodmm, new System.Drawing.Point(globalx + xoffset, 15 * globaly + yoffset + 10), new System.Drawing.Size(xsize1, ysize1), GbUnits, PRINOTRAConst.PRINOTRAMechDesign);

      // The unit name is upper-cased before comparison, so its case in the input data does not
      // matter.
      if (oLocal.Input.Units.ToUpper() == PRINOTRAConst.InpFormMetric)
      {
        Lbldhvalue.Text = PRINOTRAConst.Form3Unit2;
        LblWpodinch.Text = PRINOTRAConst.Form3Unit2;
        LblCyl131To146.Text = PRINOTRAConst.Form3Unit2;
        LblCyl187.Text = PRINOTRAConst.FormMechDesignDimlessUnit;
        LblCyl188.Text = PRINOTRAConst.Form3Unit2;
        Lblwpodmm.Text = PRINOTRAConst.FormMechDesignDimlessUnit;
      }
      else if (oLocal.Input.Units.ToUpper() == PRINOTRAConst.SICode)
      {
        Lbldhvalue.Text = PRINOTRAConst.Form3Unit2;
        LblWpodinch.Text = PRINOTRAConst.Form3Unit2;
        LblCyl131To146.Text = PRINOTRAConst.Form3Unit2;
        LblCyl187.Text = PRINOTRAConst.FormMechDesignDimlessUnitSI;
        LblCyl188.Text = PRINOTRAConst.Form3Unit2;
        Lblwpodmm.Text = PRINOTRAConst.FormMechDesignDimlessUnitSI;

      }
      else if (oLocal.Input.Units.ToUpper() == PRINOTRAConst.BGMetricCode)
      {
        // This unit system shows hyphens for the dimensional rows and its own dimensionless unit
        // on the two remaining rows.
        Lbldhvalue.Text = PRINOTRAConst.hyphen;
        LblWpodinch.Text = PRINOTRAConst.hyphen;
        LblCyl131To146.Text = PRINOTRAConst.hyphen;
        LblCyl187.Text = PRINOTRAConst.FormMechDesignDimlessUnitBG;
        LblCyl188.Text = PRINOTRAConst.hyphen;
        Lblwpodmm.Text = PRINOTRAConst.FormMechDesignDimlessUnitBG;
      }
      // The color is applied whatever branch ran, including when none matched.
      Lbldhvalue.ForeColor = Color.DarkRed;
      LblWpodinch.ForeColor = Color.DarkRed;
      LblCyl131To146.ForeColor = Color.DarkRed;
      LblCyl187.ForeColor = Color.DarkRed;
      LblCyl188.ForeColor = Color.DarkRed;
      Lblwpodmm.ForeColor = Color.DarkRed;
    }

    /// <summary>
    /// Builds BoilerCodeData from the code file and the built-in codes, then fills the selector.
    /// Only XmlException is handled. A missing file or an unreadable path raises a different
    /// exception from Load that reaches the constructor.
    /// </summary>
    public void GetBoilerCodeData()
    {
      int Row;
      string filePath = System.Windows.Forms.Application.StartupPath + PRINOTRAConst.BoilerCodesDetails;
      Console.WriteLine(PRINOTRAConst.MechDefGetBCD + filePath);
      try
      {
        docFin = new XmlDocument();
        // Load parses the whole file before any row is read, so a malformed file fails here with
        // BoilerCodeData1 still null.
        docFin.Load(filePath);

        XmlElement root = docFin.DocumentElement;
        Console.WriteLine(PRINOTRAConst.MechDesignGetBoilerCodeData + root.Name);

        // Every child node of the root gets a row, whatever its kind.
        int RtRowsCount = root.ChildNodes.Count;
        Console.WriteLine(PRINOTRAConst.MechDesignLvCount + RtRowsCount.ToString());
        // Six columns hold the name plus five attributes. A row element with more than five
        // attributes would index past the array.
        BoilerCodeData1 = new string[RtRowsCount, 6];
        Row = 0;
        foreach (XmlNode xnFuelnames in root.ChildNodes)
        {
          // Iterating an XmlNode walks its child nodes. Column 0 is overwritten for each one, so
          // the last child's Value remains: the text of a text node, or null for an element.
          foreach (XmlNode xnFuelname in xnFuelnames)
          {
            BoilerCodeData1[Row, 0] = xnFuelname.Value;
            // The attributes are read from the row element, not from the child, and are copied in
            // document order into columns 1 onward. They are recopied for each child, so a row
            // with no child nodes keeps only nulls.
            XmlAttributeCollection xap1 = xnFuelnames.Attributes;
            for (int AttrCount = 0; AttrCount < xap1.Count; AttrCount++)
            {
              BoilerCodeData1[Row, AttrCount + 1] = xap1[AttrCount].Value;
            }
          }
          // Row advances per root child even when nothing was written, so empty rows stay in the
          // table.
          Row++;
        }
      }
      catch (XmlException e)
      {
        //Display the error
        MessageBox.Show(e.Message, PRINOTRAConst.Error1, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // The message box is shown first. An empty six-column table then stands in when nothing
        // was read, so the merge below still works with only the built-in codes.
        if (BoilerCodeData1 == null)
        {
          BoilerCodeData1 = new string[0, 6];
        }
      }

      // The built-in code table must not be empty: GetCbSelectCodes reads row 0, and an empty file
      // table leaves only these rows.
      StdFuels StdCodes = new StdFuels();
      Console.WriteLine(PRINOTRAConst.MechDesignFormStd + StdCodes.BoilerCodeData.GetLength(0).ToString());

      // Example: 3 built-in rows and 2 file rows give count 5; rows 0 to 2 are built-in and rows 3
      // and 4 come from the file.
      int count = BoilerCodeData1.GetLength(0) + StdCodes.BoilerCodeData.GetLength(0);
      BoilerCodeData = new String[count, 6];

      Console.WriteLine(PRINOTRAConst.MechDesignFormCompable);
      for (int Row1 = 0; Row1 < StdCodes.BoilerCodeData.GetLength(0); Row1++)
      {
        for (int Col = 0; Col < StdCodes.BoilerCodeData.GetLength(1); Col++)
        {
          // The built-in rows are copied with their own column count, which must not exceed the
          // six columns allocated.
          BoilerCodeData[Row1, Col] = StdCodes.BoilerCodeData[Row1, Col];
        }
      }
      // File rows are offset by the built-in row count. Placing them last lets
      // PublishBoilerCodeValues1, which keeps the last match, prefer a file row over a built-in
      // row with the same name and section.
      for (int Row1 = StdCodes.BoilerCodeData.GetLength(0); Row1 < count; Row1++)
      {
        for (int Col = 0; Col < BoilerCodeData1.GetLength(1); Col++)
        {
          BoilerCodeData[Row1, Col] = BoilerCodeData1[Row1 - StdCodes.BoilerCodeData.GetLength(0), Col];
        }
      }
      // Filling the selector sets its index, which loads the first code's coefficients.
      GetCbSelectCodes();
    }

    /// <summary>
    /// Collects the distinct code names from column 0 into a list with one slot per row and adds
    /// them to the selector in first-seen order.
    /// </summary>
    public void GetCbSelectCodes()
    {
      int NewFuelCount = 1;
      bool NewFuel = true;
      // Unused slots hold Hyphen and are skipped when the combo box is filled; there are as many
      // slots as rows, so every added code finds one.
      string[] FuelsDisplay = new string[BoilerCodeData.GetLength(0)];
      for (int k = 0; k < FuelsDisplay.Length; k++) FuelsDisplay[k] = PRINOTRAConst.Hyphen;
      // Row 0's name is taken without any check, so BoilerCodeData must have at least one row.
      FuelsDisplay[0] = BoilerCodeData[0, 0];
      Console.WriteLine(PRINOTRAConst.MechDesignFormCbSCodes + FuelsDisplay.GetLength(0).ToString() + PRINOTRAConst.Comma
                        + BoilerCodeData.GetLength(0).ToString()
                        );
      for (int i = 1; i <= (BoilerCodeData.GetLength(0) - 1); i++)
      {
        NewFuel = true;
        for (int j = 0; j <= (FuelsDisplay.GetLength(0) - 1); j++)
        {
          // The comparison is exact and case-sensitive, unlike the upper-cased and trimmed match
          // in PublishBoilerCodeValues1. A name equal to Hyphen matches a placeholder and is never
          // added.
          if (FuelsDisplay[j] == BoilerCodeData[i, 0])
          {
            NewFuel = false;
          }
        }
        if (NewFuel == true)
        {
          // Example: names A, A, A, B, B, B fill the slots as A, B and leave four hyphens.
          FuelsDisplay[NewFuelCount] = BoilerCodeData[i, 0];
          NewFuelCount = NewFuelCount + 1;
        }
      }

      for (int i = 0; i < FuelsDisplay.GetLength(0); i++)
      {
        if (FuelsDisplay[i] != PRINOTRAConst.Hyphen)
        {
          CbSelectCode.Items.Add(FuelsDisplay[i]);
        }
      }
      // The selector starts with no selection, so setting index 0 changes it. That raises
      // SelectedIndexChanged and loads the first listed code.
      CbSelectCode.SelectedIndex = 0;
    }

    //When BtAddCode is clicked this event occurs.
    public void BtAddCode_Clicked(System.Object obj, System.EventArgs e)
    {
      // The dialog is modal. BoilerCodeData is not rebuilt afterwards, so added codes do not reach
      // this selector while this form exists.
      SaveAddCodes AddCode = new SaveAddCodes();
      AddCode.ShowDialog();
    }

    //When BtEditCode is clicked this event occurs.
    public void BtEditCode_Clicked(System.Object obj, System.EventArgs e)
    {
    }

    // When an item is selected in the Input form's combobox this event indexChange occurs
    public void PublishBoilerCodeValues(System.Object obj, System.EventArgs e)
    {
      // Called on every selection change, including the one made while the form is being built.
      PublishBoilerCodeValues1();
    }

    // Publishes the values corresponding to the name of the BoilerCode selected.
    public void PublishBoilerCodeValues1()
    {
      // Finds the shell, external-pressure tube and internal-pressure tube rows of the selected
      // code, parses their coefficients into the fields and refreshes the coefficient labels. The
      // results are not recomputed until Calculate runs.
      BlrCodeName = CbSelectCode.Text;
      for (int i1 = 0; i1 <= BoilerCodeData.GetLength(0) - 1; i1++)
      {
        // Names match after upper-casing and trimming both sides. The scan covers every row and
        // keeps the last match per section, so a later file row overrides an earlier built-in row.
        if (BlrCodeName.ToUpper().Trim() == BoilerCodeData[i1, 0].ToUpper().Trim() && BoilerCodeData[i1, 1] == PRINOTRAConst.ShellThicknessCode)
        {
          ShellIndex = i1;
        } else if (BlrCodeName.ToUpper().Trim() == BoilerCodeData[i1, 0].ToUpper().Trim() && BoilerCodeData[i1, 1] == PRINOTRAConst.TepThicknessCode)
        {
          TepIndex = i1;
        } else if (BlrCodeName.ToUpper().Trim() == BoilerCodeData[i1, 0].ToUpper().Trim() && BoilerCodeData[i1, 1] == PRINOTRAConst.TipThicknessCode)
        {
          TipIndex = i1;
        }
      }
      // When a section has no matching row its index is unchanged: row 0 on the first selection,
      // or the previously selected code's row afterwards.
      Console.WriteLine(PRINOTRAConst.MechDesignFormPBCV
                        + ShellIndex.ToString()
                        + PRINOTRAConst.Comma + TepIndex.ToString() 
                        + PRINOTRAConst.Comma + TipIndex.ToString()
                        );
      // The coefficient text is parsed with the current culture. Non-numeric text throws
      // FormatException out of the selection event.
      Shellx1 = Double.Parse(BoilerCodeData[ShellIndex, 2]);
      Shellx2 = Double.Parse(BoilerCodeData[ShellIndex, 3]);
      Shellx3 = Double.Parse(BoilerCodeData[ShellIndex, 4]);
      Shellx4 = Double.Parse(BoilerCodeData[ShellIndex, 5]);

      // Only column 2 of the external-pressure tube row is read, matching its single-coefficient
      // formula.
      Tepx1 = Double.Parse(BoilerCodeData[TepIndex, 2]);

      Tipx1 = Double.Parse(BoilerCodeData[TipIndex, 2]);
      Tipx2 = Double.Parse(BoilerCodeData[TipIndex, 3]);
      Tipx3 = Double.Parse(BoilerCodeData[TipIndex, 4]);
      Tipx4 = Double.Parse(BoilerCodeData[TipIndex, 5]);

      // The labels are refreshed last, so they show the values just parsed.
      RepublishBoilerCodeValues();
    }

    /// <summary>
    /// Writes the coefficients with plain ToString. Unlike AddGBLabelVal, this applies no rounding
    /// or scaling, so 0.123456 shows in full here but as 0.123 on first display.
    /// </summary>
    public void RepublishBoilerCodeValues()
    {
      LblShellx1Val.Text = Shellx1.ToString();
      LblShellx2Val.Text = Shellx2.ToString();
      LblShellx3Val.Text = Shellx3.ToString();
      LblShellx4Val.Text = Shellx4.ToString();

      LblTepx1Val.Text = Tepx1.ToString();

      LblTipx1Val.Text = Tipx1.ToString();
      LblTipx2Val.Text = Tipx2.ToString();
      LblTipx3Val.Text = Tipx3.ToString();
      LblTipx4Val.Text = Tipx4.ToString();
      Console.WriteLine(PRINOTRAConst.MechFormRepB);
    }

    /// <summary>
    /// Fills every input text box and the code text from loaded output data, then runs the full
    /// Calculate path. The results therefore come from the boxes as just written.
    /// </summary>
    public void GetMechanicalDetails(ReadOutputData OutputData)
    {
      Console.WriteLine(PRINOTRAConst.MechDesignFormGetMD);
      // Values are written with current-culture formatting, which GetMechDesignCalc parses back
      // with the same culture.
      TbShellPermissibleStress.Text = OutputData.ShellPermissibleStress.ToString();
      TbShellThickness.Text = OutputData.ShellThickness.ToString();
      TbShellCorrosionAllowance.Text = OutputData.ShellCorrosionAllowance.ToString();
      TbShellIR.Text = OutputData.ShellIR.ToString();
      TbShellLigament.Text = OutputData.ShellLigament.ToString();
      Console.WriteLine(PRINOTRAConst.MechDesignFormGetMD0
                        + OutputData.ShellPermissibleStress.ToString()
                        + PRINOTRAConst.Comma + OutputData.ShellThickness.ToString());
      TbTepPermissibleStress.Text = OutputData.TepPermissibleStress.ToString();
      TbTepThickness.Text = OutputData.TepThickness.ToString();
      TbTepCorrosionAllowance.Text = OutputData.TepCorrosionAllowance.ToString();
      TbTepOD.Text = OutputData.TepOD.ToString();

      TbTipPermissibleStress.Text = OutputData.TipPermissibleStress.ToString();
      TbTipThickness.Text = OutputData.TipThickness.ToString();
      TbTipCorrosionAllowance.Text = OutputData.TipCorrosionAllowance.ToString();
      TbTipOR.Text = OutputData.TipOR.ToString();
      // Only the selector's text is set here. The coefficients used in the calculation are those
      // of the last PublishBoilerCodeValues1 run.
      CbSelectCode.Text = OutputData.CodeName;
      Console.WriteLine(PRINOTRAConst.MechDesignFormGetMD1
                       + CbSelectCode.Text);
      GetBtCalculateClicked();
    }

    //Creating labels
    public void AddGBLabel(System.Windows.Forms.Label LblName, System.Drawing.Point LblPoint, System.Drawing.Size LblSize, System.Windows.Forms.GroupBox Gb, String LblText)
    {
      // Places a captioned label inside the given group box; the caller chooses every position.
      LblName.Location = LblPoint;
      LblName.Size = LblSize;
      LblName.Text = LblText;
      LblName.FlatStyle = FlatStyle.Flat;
      Gb.Controls.Add(LblName);
    }
    public void AddGBLabelVal(System.Windows.Forms.Label LblName, System.Drawing.Point LblPoint, System.Drawing.Size LblSize, System.Windows.Forms.GroupBox Gb, double LblText)
    {
      // Places a numeric label inside the group box, with the format chosen by the value's size.
      LblName.Location = LblPoint;
      LblName.Size = LblSize;
      // Values above 100000 are shown in millions with three decimals plus a unit suffix. For
      // example, 2500000 shows as 2.5 followed by the suffix, while exactly 100000 falls through
      // to two decimals.
      if (LblText > 100000)
      {
        LblText = (LblText / 1000000);
        LblName.Text = System.Math.Round(LblText, 3).ToString() + PRINOTRAConst.Form3Unit;
      } else if (LblText < 1.0)
      {
        LblName.Text = System.Math.Round(LblText, 3).ToString();
      } else
      {
        LblName.Text = System.Math.Round(LblText,2).ToString();
      }

      LblName.ForeColor = Color.DarkBlue;
      LblName.FlatStyle = FlatStyle.Flat;
      Gb.Controls.Add(LblName);
    }
    //Creating textboxes
    public void AddGBTextBox(System.Windows.Forms.TextBox TbName, System.Drawing.Point TbPoint, System.Drawing.Size TbSize, System.Windows.Forms.GroupBox Gb, double TbText)
    {
      // Places a numeric text box inside the group box, with its value rounded to two decimals.
      TbName.Location = TbPoint;
      TbName.Size = TbSize;
      // A new key filter is attached on every call, so calling this twice on one box attaches two
      // filters, with the same effect as one.
      TbName.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
      TbName.Text = System.Math.Round(TbText, 2).ToString();
      TbName.BorderStyle = BorderStyle.FixedSingle;
      TbName.ForeColor = Color.DarkBlue;
      Gb.Controls.Add(TbName);
    }

    //Creating comboboxes
    public void AddGBComboBox(System.Windows.Forms.ComboBox CbName, System.Drawing.Point CbPoint, System.Drawing.Size CbSize, int CbSelectedIndex, System.Windows.Forms.GroupBox Gb, string[] CbText, int SelIndex)
    {
      // Fills a combo box from a list and places it in the group box. The selection is set after
      // the items exist, so SelIndex must be −1 or a valid item index.
      CbName.Location = CbPoint;
      CbName.Size = CbSize;
      CbName.ForeColor = Color.DarkBlue;
      for (int i = 0; i < CbText.Length; i++)
      {
        CbName.Items.Add(CbText[i]);
      }
      Gb.Controls.Add(CbName);
      CbName.SelectedIndex = SelIndex;
    }
    //Creating comboboxes
    public void AddGBComboBoxEmpty(System.Windows.Forms.ComboBox CbName, System.Drawing.Point CbPoint, System.Drawing.Size CbSize, int CbSelectedIndex, System.Windows.Forms.GroupBox Gb, string CbText)
    {
      // Places a combo box that has no items yet, showing only the given text; GetCbSelectCodes
      // fills it later.
      CbName.Location = CbPoint;
      CbName.Size = CbSize;
      CbName.ForeColor = Color.DarkBlue;

      CbName.Text = CbText;
      Gb.Controls.Add(CbName);
    }

    /// <summary>
    /// Every label field is constructed here before layout. The layout helpers only position and
    /// fill existing objects and never create them.
    /// </summary>
    private void InitLabelsGUI()
    {
      LblSelectCode = new System.Windows.Forms.Label();

      LblShellx1 = new System.Windows.Forms.Label();
      LblShellx2 = new System.Windows.Forms.Label();
      LblShellx3 = new System.Windows.Forms.Label();
      LblShellx4 = new System.Windows.Forms.Label();
      LblTepx1 = new System.Windows.Forms.Label();
      LblTipx1 = new System.Windows.Forms.Label();
      LblTipx2 = new System.Windows.Forms.Label();
      LblTipx3 = new System.Windows.Forms.Label();
      LblTipx4 = new System.Windows.Forms.Label();

      LblShellx1Val = new System.Windows.Forms.Label();
      LblShellx2Val = new System.Windows.Forms.Label();
      LblShellx3Val = new System.Windows.Forms.Label();
      LblShellx4Val = new System.Windows.Forms.Label();
      LblTepx1Val = new System.Windows.Forms.Label();
      LblTipx1Val = new System.Windows.Forms.Label();
      LblTipx2Val = new System.Windows.Forms.Label();
      LblTipx3Val = new System.Windows.Forms.Label();
      LblTipx4Val = new System.Windows.Forms.Label();

      LblShellPermissibleStress = new System.Windows.Forms.Label();
      LblShellThickness = new System.Windows.Forms.Label();
      LblShellCorrosionAllowance = new System.Windows.Forms.Label();
      LblShellIR = new System.Windows.Forms.Label();
      LblShellLigament = new System.Windows.Forms.Label();
      LblShellMaxWP = new System.Windows.Forms.Label();
      LblShellMaxWPVal = new System.Windows.Forms.Label();

      LblTipPermissibleStress = new System.Windows.Forms.Label();
      LblTipThickness = new System.Windows.Forms.Label();
      LblTipCorrosionAllowance = new System.Windows.Forms.Label();
      LblTipOR = new System.Windows.Forms.Label();
      LblTepPermissibleStress = new System.Windows.Forms.Label();
      LblTepThickness = new System.Windows.Forms.Label();
      LblTepCorrosionAllowance = new System.Windows.Forms.Label();
      LblTepOD = new System.Windows.Forms.Label();
      LblTepMaxWP = new System.Windows.Forms.Label();
      LblTepMaxWPVal = new System.Windows.Forms.Label();
      LblTipMaxWP = new System.Windows.Forms.Label();
      LblTipMaxWPVal = new System.Windows.Forms.Label();
    }

    private void InitButtonsGUI()
    {
      // The edit-code button is constructed and wired to its handler, but no layout call in this
      // class places it.
      BtCalculate = new System.Windows.Forms.Button();
      BtAddCode = new System.Windows.Forms.Button();
      BtEditCode = new System.Windows.Forms.Button();
    }
    private void InitTextBoxGUI()
    {
      // Each box must exist before GBSelectCodeGUI or the group-box builders run, because they
      // position these same objects.
      TbShellPermissibleStress = new System.Windows.Forms.TextBox();
      TbShellThickness = new System.Windows.Forms.TextBox();
      TbShellCorrosionAllowance = new System.Windows.Forms.TextBox();
      TbShellIR = new System.Windows.Forms.TextBox();
      TbShellLigament = new System.Windows.Forms.TextBox();

      TbTipPermissibleStress = new System.Windows.Forms.TextBox();
      TbTipThickness = new System.Windows.Forms.TextBox();
      TbTipCorrosionAllowance = new System.Windows.Forms.TextBox();
      TbTipOR = new System.Windows.Forms.TextBox();

      TbTepPermissibleStress = new System.Windows.Forms.TextBox();
      TbTepThickness = new System.Windows.Forms.TextBox();
      TbTepCorrosionAllowance = new System.Windows.Forms.TextBox();
      TbTepOD = new System.Windows.Forms.TextBox();
    }
    private void InitComboBoxGUI()
    {
      // Constructed before GBSelectCodeGUI, which wires its selection handler.
      CbSelectCode = new System.Windows.Forms.ComboBox();

    }

    //Creating labels
    public void AddLabel(System.Windows.Forms.Label LblName, System.Drawing.Point LblPoint, System.Drawing.Size LblSize, String LblText)
    {
      // Places a label directly on the mechanical design tab rather than inside a group box.
      LblName.Location = LblPoint;
      LblName.Size = LblSize;
      LblName.Text = LblText;
      oLocal.TabMechDesign.Controls.Add(LblName);
    }

    //Creating labels
    public void AddLabelVal(System.Windows.Forms.Label LblName, System.Drawing.Point LblPoint, System.Drawing.Size LblSize, double LblText)
    {
      LblName.Location = LblPoint;
      LblName.Size = LblSize;
      // Unlike AddGBLabelVal this has no three-decimal case for small values, so 0.12345 shows as
      // 0.12 here.
      if (LblText > 100000)
      {
        LblText = (LblText / 1000000);
        LblName.Text = System.Math.Round(LblText, 3).ToString() + PRINOTRAConst.Form3Unit;
      } else
      {
        LblName.Text = System.Math.Round(LblText, 2).ToString();
      }

      // FlatStyle is assigned twice. The second assignment wins, leaving the label flat.
      LblName.FlatStyle = FlatStyle.Popup;
      LblName.ForeColor = Color.DarkBlue;
      LblName.FlatStyle = FlatStyle.Flat;
      oLocal.TabMechDesign.Controls.Add(LblName);
    }
    //Creating textboxes
    public void AddTextBox(System.Windows.Forms.TextBox TbName, System.Drawing.Point TbPoint, System.Drawing.Size TbSize, double TbText)
    {
      // Places a rounded numeric text box directly on the tab, with the same key filter as the
      // group-box version.
      TbName.Location = TbPoint;
      TbName.Size = TbSize;
      TbName.Text = System.Math.Round(TbText, 2).ToString();
      TbName.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
      TbName.BorderStyle = BorderStyle.FixedSingle;
      TbName.ForeColor = Color.DarkBlue;
      oLocal.TabMechDesign.Controls.Add(TbName);
    }

    // Creating buttons inside a group box
    public void AddGbButton(System.Windows.Forms.Button BtName, System.Drawing.Point BtPoint, System.Drawing.Size BtSize, System.Windows.Forms.GroupBox Gb, String BtText)
    {
      // Styles a flat white button and places it inside a group box.
      BtName.Location = BtPoint;
      BtName.Size = BtSize;
      BtName.Text = BtText;
      BtName.BackColor = Color.White;
      BtName.ForeColor = Color.Black;
      BtName.FlatStyle = FlatStyle.Flat;
      Gb.Controls.Add(BtName);
    }
    /// <summary>
    /// Accepts only digits, the decimal point, the comma and backspace. Minus signs, letters and
    /// other control keys are rejected, so negative values cannot be typed.
    /// </summary>
    private static Boolean isValidKey(char key)
    {
      System.Int32 integer = key;
      switch (integer)
      {
        // Characters 46 and 44 are '.' and ','; both pass, and GetMechDesignCalc reads only the
        // current culture's decimal separator.
        case 46: //decimal point
        case 44:
        case 8: // backspace
          return true;
        default:
          // Characters 48 through 57 are the digits 0 to 9; everything else outside the cases
          // above is rejected.
          if ((integer < 48 || integer > 57)) return false;
          break;
      }
      return true;
    }
    private void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Marking the key press as handled stops the character from reaching the text box.
      if (!isValidKey(e.KeyChar)) e.Handled = true;
    }

    /// <summary>
    /// Styles a flat white button and places it directly on the tab, as done for Calculate.
    /// </summary>
    public void AddButtons(System.Windows.Forms.Button BtName, System.Drawing.Point BtPoint, System.Drawing.Size BtSize, String BtText)
    {
      BtName.Location = BtPoint;
      BtName.Size = BtSize;
      BtName.Text = BtText;
      BtName.BackColor = Color.White;
      BtName.ForeColor = Color.Black;
      BtName.FlatStyle = FlatStyle.Flat;
      oLocal.TabMechDesign.Controls.Add(BtName);
    }

    // Create a LinkLabel
    public void AddLinkLabel(System.Windows.Forms.LinkLabel LlblName, System.Drawing.Point LlblPoint, System.Drawing.Size LlblSize, String LlblText)
    {
      // Places a dark-red link label directly on the tab.
      LlblName.Location = LlblPoint;
      LlblName.Size = LlblSize;
      LlblName.Text = LlblText;
      LlblName.ForeColor = Color.DarkRed;
      oLocal.TabMechDesign.Controls.Add(LlblName);
    }
    /// <summary>
    /// Fills a combo box, sets its selection before placing it on the tab, and expects SelIndex
    /// within the list or −1.
    /// </summary>
    public void AddComboBox(System.Windows.Forms.ComboBox CbName, System.Drawing.Point CbPoint, System.Drawing.Size CbSize, int CbSelectedIndex, string[] CbText, int SelIndex)
    {
      CbName.Location = CbPoint;
      CbName.Size = CbSize;
      for (int i = 0; i < CbText.Length; i++)
      {
        CbName.Items.Add(CbText[i]);
      }
      CbName.SelectedIndex = SelIndex;
      oLocal.TabMechDesign.Controls.Add(CbName);
    }

    //Status Bar    
    private void statusBarGUI()
    {
      // The status bar belongs to this form itself, unlike every other control, which goes on the
      // host tab.
      sb = new StatusBar();
      sb.Parent = this;
      sb.ShowPanels = true;

      //My nomenclature - sbpMenuHelp is the first panel, next sbpDate etc.
      sbpMenuHelp = new StatusBarPanel();
      sbpMenuHelp.Text = PRINOTRAConst.StatusBarText;
      // The help panel springs to fill the width left over after the date and time panels, which
      // size to their text.
      sbpMenuHelp.AutoSize = StatusBarPanelAutoSize.Spring;
      sbpMenuHelp.BorderStyle = StatusBarPanelBorderStyle.Sunken;

      sbpDate = new StatusBarPanel();
      sbpDate.AutoSize = StatusBarPanelAutoSize.Contents;

      sbpTime = new StatusBarPanel();
      sbpTime.AutoSize = StatusBarPanelAutoSize.Contents;

      //Order of lines important for user to see panels
      sb.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] { this.sbpMenuHelp, this.sbpDate, this.sbpTime });

      // A Windows Forms timer ticks on the UI thread, so timer_Tick can write to the panels
      // directly.
      System.Windows.Forms.Timer aTimer = new System.Windows.Forms.Timer();
      aTimer.Tick += new EventHandler(timer_Tick);
      aTimer.Interval = 1000; // Every second. Effectively displays Time.            
      aTimer.Start();	//start the timers
    }

    /// <summary>
    /// Refreshes the date and time panels in short format using the current culture.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      DateTime Now = DateTime.Now;
      sbpDate.Text = Now.ToShortDateString();
      sbpTime.Text = Now.ToShortTimeString();
    }




    //********************************************** Not Edit this code  *************************//
    protected override void Dispose(bool disposing)
    {
      // Only managed components registered in the container are released here; the base class
      // disposes the form and its own child controls.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    //****************************************************************************************//
    //                                         InitializeComponents                           //
    //****************************************************************************************//

    private void InitializeComponent()
    {
      //Form level Initializations
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Text = PRINOTRAConst.FormMechDesigns;
    }

    //**************************************************************************************

  }
}
