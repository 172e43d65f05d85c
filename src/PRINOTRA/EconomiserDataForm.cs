/*
 * Builds a results page for an economiser calculation and places its controls on a tab of the
 * owning OutputForm instead of on this form. The constructor reads the computed values from the
 * DataConversionOutput object and the settings from InputData into text boxes and labels. It then
 * locks fin fields according to the economiser type and rounds every shown number. RedisplayForm
 * repeats the label part after a recalculation. The Redesign button passes control back to
 * OutputForm.Redesign and closes this form. The constructor's call order matters: the controls
 * must exist and hold numbers before the rounding loops parse them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PRINOTRA
{
    /// <summary>
    /// Form whose controls are created by InitializeComponent and then moved into Out.TabEcon, so
    /// Out must already have that tab when the form is built.
    /// </summary>
    public class EconomiserDataForm : Form
    {
        Panel panel;
        /// <summary>
        /// Read only by CheckSteaming, for its IsSteaming flag.
        /// </summary>
        public Economiser Econ;
        private OutputForm Out;
        /// <summary>
        /// Source of every input and result value shown; RedisplayForm reads it again after a
        /// recalculation.
        /// </summary>
        public DataConversionOutput dco;
        /// <summary>
        /// Supplies the economiser type, fin type and unit system that decide which fields are
        /// locked and which unit text is shown.
        /// </summary>
        public InputData Input;
        Image image1;
        /// <summary>
        /// Holds a label's text while the constructor parses it.
        /// </summary>
        string tempout;
        GroupBox GbInputDetails;
        public ComboBox CbPitchType;
        public TextBox TbDuctLength;
        public TextBox TbDuctWidth;
        public TextBox TbNoOfWaterPassesParallel;
        public TextBox TbNoOfWaterPassesCounter;
        public TextBox TbNoDeep;
        public TextBox TbNoWide;
        public TextBox TbSl;
        public TextBox TbSt;
        public TextBox TbTubeLength;
        public TextBox TbTubeThk;
        public TextBox TbTubeOD;
        public TextBox TbWaterInletTemp;
        public Label LblDuctLength;
        public Label LblDuctWidth;
        public Label LblNoOfWaterPassesParallel;
        public Label LblNoOfWaterPassesCounter;
        public Label LblNoDeep;
        public Label LblNoWide;
        public Label LblSl;
        public Label LblSt;
        public Label LblTubeLength;
        public Label LblTubeThk;
        public Label LblTubeOD;
        public Label LblWaterInletTemp;
        public Label LblPitchType;
        public GroupBox GbFinDetails;
        public ComboBox CbFinType;
        public TextBox TbFinHeight;
        public TextBox TbSerrationWidth;
        public TextBox TbFinUnitArea;
        public TextBox TbFinRootOD;
        public TextBox TbFinDensity;
        public TextBox TbFinThk;
        public Label LblFinType;
        public Label LblSerrationWidth;
        public Label LblFinUnitArea;
        public Label LblFinRootOD;
        public Label LblFinDensity;
        public Label LblFinThk;
        public Label LblFinHeight;
        public GroupBox GbPerformanceDetails;
        public Label LblWaterFlowVal;
        public Label LblUVal;
        public Label LblGasMassVelocityVal;
        public Label LblTotalHSAVal;
        public Label LblHeatOPVal;
        public Label LblPressureDropVal;
        public Label LblDraftLossVal;
        public Label LblGasOutletTempActualVal;
        public Label LblWaterOutletTempVal;
        public Label LblWaterFlow;
        public Label LblU;
        public Label LblGasMassVelocity;
        public Label LblTotalHSA;
        public Label LblHeatOP;
        public Label LblPressureDrop;
        public Label LblDraftLoss;
        public Label LblGasOutletTempActual;
        public Label LblWaterOutletTemp;
        public GroupBox GbUnits;
        public Label LblUnitsDesc;
        public Button BtRedesign;
        public PictureBox pictureBox1;
        public Label LblSteaming;

        /// <summary>
        /// Filled once by AllTextBox. Each call appends again, so a second call would put every box
        /// in the list twice.
        /// </summary>
        private List<TextBox> TextBoxList=new List<TextBox>();
        private List<Label> LabelList=new List<Label>();

        /// <summary>
        /// Parse targets for the constructor's rounding loops; test1 keeps its last value if a
        /// parse fails.
        /// </summary>
        double test1=0;
        double test2=0;

        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The steps run in a fixed order. Controls are created, then moved to the tab and filled
        /// from dco. Fin fields are locked by type, the lists are built, and last the numbers are
        /// rounded. Moving the rounding earlier would make it parse the designer's text values.
        /// </summary>
        public EconomiserDataForm(OutputForm Out1,Economiser Econ,DataConversionOutput dco,InputData Input)
        {
            Out=Out1;
            this.Econ=Econ;
            this.dco=dco;
            this.Input=Input;
            // Must come before any line that touches a control field, since those fields stay null
            // until here.
            InitializeComponent();
            StartPosition=FormStartPosition.CenterScreen;
            AutoScroll=true;
            Icon=new Icon(System.IO.Path.Combine(Application.StartupPath, b.f.읧()));
            Text=b.f.읝읙();
            // STAGGERED is the default. GbInputDetails_ini switches this to INLINE only when dco
            // says so.
            CbPitchType.SelectedIndex=0;

            Out.TabEcon.Paint+=new PaintEventHandler(PaintEconomiser);

            InitializeFormElements();
            BtRedesign_ini();
            GbInputDetails_ini();
            GbFinDetails_ini();
            GbPerformanceDetails_ini();
            LblSteaming.Text=CheckSteaming();

            // Runs after GbFinDetails_ini, so the zeros NoFins writes replace the fin values
            // loaded from dco.
            if(Input.EconomiserType.Trim().ToUpper()==b.f.위())
            {
                NoFins();
            }
            else if (Input.EconomiserType.Trim().ToUpper()==b.f.윙())
            {
                NoFillerRods();
            }
            LoadImageJpg();
            new GetToolTipsEcon(this,Input);
            GbUnits_ini();

            AllTextBox();
            AllLabels();

            for(int a=0;a <TextBoxList.Count;a++)
            {
                test2=Convert.ToDouble(TextBoxList[a].Text);
                TextBoxList[a].KeyPress += new KeyPressEventHandler(KeyPressEventHandler);
                TextBoxList[a].Text = Math.Round(test2,2).ToString();
            }

            for(int a=0;a <LabelList.Count;a++)
            {
                // A label whose text equals the form title is left untouched.
                if(LabelList[a].Text!=this.Text)
                {
                    tempout=LabelList[a].Text;
                    // If parsing fails, test1 keeps the previous label's value, or 0 for the first
                    // label.
                    double.TryParse(tempout, out test1);
                    // A value over 100000 is divided by 1000000, rounded to three places and given
                    // the appended text, so 2500000 shows as 2.5 with it. A value of exactly
                    // 100000 stays "100000".
                    if(test1>100000)
                    {
                        test1=test1/1000000.0;
                        LabelList[a].Text=Math.Round(test1,3).ToString()+b.f.읝윤();
                    }
                    else
                    {
                        LabelList[a].Text=Math.Round(test1,2).ToString();
                    }    
                }
            }
        }

        public void AllTextBox()
        {
            TextBoxList.Add(TbDuctLength);
            TextBoxList.Add(TbDuctWidth);
            TextBoxList.Add(TbFinDensity);
            TextBoxList.Add(TbFinHeight);
            TextBoxList.Add(TbFinRootOD); 
            TextBoxList.Add(TbFinThk); 
            TextBoxList.Add(TbFinUnitArea); 
            TextBoxList.Add(TbNoDeep); 
            TextBoxList.Add(TbNoOfWaterPassesCounter);
            TextBoxList.Add(TbNoOfWaterPassesParallel);
            TextBoxList.Add(TbNoWide);
            TextBoxList.Add(TbSerrationWidth);
            TextBoxList.Add(TbSl);
            TextBoxList.Add(TbSt);
            TextBoxList.Add(TbTubeLength);
            TextBoxList.Add(TbTubeOD);
            TextBoxList.Add(TbTubeThk);
            TextBoxList.Add(TbWaterInletTemp);    
        }

        /// <summary>
        /// LblSteaming is not in this list, so its text is never parsed or rounded.
        /// </summary>
        public void AllLabels()
        {
            LabelList.Add(LblDraftLossVal);
            LabelList.Add(LblGasMassVelocityVal);
            LabelList.Add(LblGasOutletTempActualVal);
            LabelList.Add(LblHeatOPVal);
            LabelList.Add(LblPressureDropVal);
            LabelList.Add(LblTotalHSAVal);
            LabelList.Add(LblUVal);
            LabelList.Add(LblWaterFlowVal);
            LabelList.Add(LblWaterOutletTempVal);
        }

        /// <summary>
        /// Adding pictureBox1 to the tab takes it out of this form's own controls, because a
        /// control has one parent.
        /// </summary>
        private void LoadImageJpg()
        {
                pictureBox1.Image=global::윫.윫.율();
                Out.TabEcon.Controls.Add(pictureBox1);
        }

        public void PaintEconomiser(Object obj,PaintEventArgs pea)
        {
        
        }

        /// <summary>
        /// Refreshes the result labels from dco without touching the input boxes. The heat load
        /// test uses &gt;= on the value rounded to whole units. So 1234567 shows as 1.235 with the
        /// appended text, and 100000 shows as 0.1 with it. This differs from the constructor, which
        /// leaves 100000 as "100000". Pressure drop keeps three places and the rest keep two.
        /// </summary>
        public void RedisplayForm()
        {
            LblWaterOutletTempVal.Text=Math.Round(dco.EconWaterOutletTempActual,2).ToString();
            LblGasOutletTempActualVal.Text=Math.Round(dco.EconGasOutletTempActual,2).ToString();
            LblDraftLossVal.Text=Math.Round(dco.EconDraftLoss,2).ToString();
            LblPressureDropVal.Text=Math.Round(dco.EconPressureDrop,3).ToString();

            if(Math.Round(dco.EconHeatLoad)>=100000)
            {
                double temp6=Math.Round((dco.EconHeatLoad/1000000),3);                
                LblHeatOPVal.Text=temp6.ToString()+b.f.읝윤();
            }
            else
            {
                LblHeatOPVal.Text=Math.Round(dco.EconHeatLoad,2).ToString();
            }

            LblTotalHSAVal.Text=Math.Round(dco.EconHSARedesigned,2).ToString();
            LblGasMassVelocityVal.Text=Math.Round(dco.EconGasMassVelocityActual,2).ToString();
            LblUVal.Text=Math.Round(dco.EconU,2).ToString();
            LblWaterFlowVal.Text=Math.Round(dco.HLWaterFlow,2).ToString();
            LblSteaming.Text=CheckSteaming();
            LblSteaming.ForeColor=Color.DarkRed;
        }

        /// <summary>
        /// Only a pitch type of "INLINE", in any case and with spaces trimmed, selects index 1. Any
        /// other value keeps STAGGERED.
        /// </summary>
        private void GbInputDetails_ini()
        {
            Out.TabEcon.Controls.Add(GbInputDetails);
            if(dco.EconPitchType.ToUpper().Trim()=="INLINE")
            {
                CbPitchType.SelectedIndex=1;
            }
            TbWaterInletTemp.Text =dco.InputWaterInletTemp.ToString();
            TbTubeOD.Text    =dco.EconTubeOD.ToString();
            TbTubeThk.Text  =dco.EconTubeThk.ToString();
            TbTubeLength.Text=dco.EconTubeLength.ToString();
            TbSt.Text   =dco.EconSt.ToString();
            TbSl.Text  =dco.EconSl.ToString();
            TbNoWide.Text=dco.EconNoOfTubesWide.ToString();
            TbNoDeep.Text     =dco.EconNoOfRowsDeep.ToString();
            TbNoOfWaterPassesCounter.Text    =dco.EconNoOfWaterPassesCounter.ToString();
            TbNoOfWaterPassesParallel.Text        =dco.EconNoOfWaterPassesParallel.ToString();
            TbDuctWidth.Text        =dco.EconDuctWidth.ToString();
            TbDuctLength.Text        =dco.EconDuctLength.ToString();        
        }

        /// <summary>
        /// The fin type starts at index 0. It moves to SERRATED only when Input.FinType says so,
        /// which fires CbFinType_Selected and enables the serration width box.
        /// </summary>
        private void GbFinDetails_ini()
        {
            Out.TabEcon.Controls.Add(GbFinDetails);
            CbFinType.SelectedIndex=0;
            TbFinHeight.Text        =dco.InputFinHeight.ToString();
            TbFinThk.Text        =dco.InputFinThk.ToString();
            TbFinDensity.Text       =dco.InputFinDensity.ToString();
            TbFinRootOD.Text        =dco.InputFinRootOD.ToString();
            TbFinUnitArea.Text      =dco.InputFinUnitArea.ToString();
            TbSerrationWidth.Text  =dco.InputFinSerrationWidth.ToString();
            CbFinType.SelectedIndexChanged+=new System.EventHandler(CbFinType_Selected);
            Console.WriteLine(b.f.읝읱()+Input.FinType);
            if(Input.FinType.Trim().ToUpper()=="SERRATED")
            {

                CbFinType.SelectedIndex=1;
            }
            // Covers the NONE case, where no selection change fires the handler, so the box is
            // disabled here instead.
            if(CbFinType.Text.Trim().ToUpper()!="SERRATED")
            {
                TbSerrationWidth.Enabled=false;
            }


        }

        /// <summary>
        /// Writes 0 into every fin field and disables them, so the user cannot enter fin data for
        /// this economiser type.
        /// </summary>
        private void NoFins()
        {
            CbFinType.Text=b.f.윽();
            TbFinHeight.Text   =0.ToString();
            TbFinThk.Text =0.ToString();
            TbFinDensity.Text  =0.ToString();
            TbFinUnitArea.Text =0.ToString();
            TbFinRootOD.Text  =0.ToString();
            TbSerrationWidth.Text  =0.ToString();
            CbFinType.Enabled=false;
            TbFinHeight.Enabled=false;
            TbFinThk.Enabled=false;
            TbFinDensity.Enabled=false;
            TbFinUnitArea.Enabled=false;
            TbFinRootOD.Enabled=false;
            TbSerrationWidth.Enabled=false;

        }

        /// <summary>
        /// Choosing any type other than SERRATED also resets the serration width to 0, so an old
        /// width is not kept while the box is disabled.
        /// </summary>
        public void CbFinType_Selected(Object o,EventArgs e)
        {
            if(CbFinType.Text.Trim().ToUpper()!="SERRATED")
            {
                   TbSerrationWidth.Text  =0.ToString();
                 TbSerrationWidth.Enabled=false;
            }
            else
            {
                TbSerrationWidth.Enabled=true;
            }
                
        }
        
        /// <summary>
        /// Only the fin type is locked; the fin values loaded from dco stay editable.
        /// </summary>
        private void NoFillerRods()
        {       
            
            CbFinType.Enabled=false;
        }
        
        /// <summary>
        /// Fills the result labels with unrounded values. The constructor's label loop rounds them
        /// afterwards.
        /// </summary>
        private void GbPerformanceDetails_ini()
        {
            Out.TabEcon.Controls.Add(GbPerformanceDetails);
            LblWaterOutletTempVal.Text      =dco.EconWaterOutletTempActual.ToString();
            LblGasOutletTempActualVal.Text   =dco.EconGasOutletTempActual.ToString();
            LblDraftLossVal.Text     =dco.EconDraftLoss.ToString();
            LblPressureDropVal.Text =dco.EconPressureDrop.ToString();
            LblHeatOPVal.Text            =dco.EconHeatLoad.ToString();
            LblTotalHSAVal.Text         =dco.EconHSARedesigned.ToString();
            LblGasMassVelocityVal.Text       =dco.EconGasMassVelocityActual.ToString();
            LblUVal.Text        =dco.EconU.ToString();
            LblWaterFlowVal.Text =dco.HLWaterFlow.ToString();
        }

        /// <summary>
        /// Returns one of two texts depending on Econ.IsSteaming. RedisplayForm shows the result in
        /// dark red.
        /// </summary>
        private string CheckSteaming()
        {
            if(Econ.IsSteaming)
            {
                return b.f.읝웺();
            }
            else
            {
                return b.f.윽();
            }
        }

        public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize,
        GroupBox Gb,string LblText)
        {
            LblName.Location    = LblPoint;
            LblName.Size        = LblSize;
            LblName.Text        = LblText;
            LblName.FlatStyle =FlatStyle.Flat;
            Gb.Controls.Add(LblName);
        }

        /// <summary>
        /// Picks the rounding by range. For example 250000 shows as 0.25 with the appended text,
        /// 0.04567 as 0.046 and 5.678 as 5.68. A negative value falls in the below-1 branch and
        /// gets three places.
        /// </summary>
        public void AddGBLabelVal(Label LblName, Point LblPoint, Size LblSize,GroupBox Gb,double LblText)
        {
            LblName.Location   = LblPoint;
            LblName.Size       = LblSize;
            if(LblText>100000)
            {
                LblText=LblText/1000000.0;
                LblName.Text=Math.Round(LblText,3).ToString()+b.f.읝윤();
            }
            else if(LblText<1)
            {
                LblName.Text=Math.Round(LblText,3).ToString();
            }
            else
            {
                LblName.Text=Math.Round(LblText,2).ToString();            
            }
            LblName.ForeColor=Color.DarkBlue;
            LblName.FlatStyle =FlatStyle.Flat;
            Gb.Controls.Add(LblName);
        }

        /// <summary>
        /// Attaches the numeric key filter and shows the value rounded to two places.
        /// </summary>
        public void AddGBTextBox(TextBox TbName, Point TbPoint, Size TbSize,
                               GroupBox Gb,double TbText)
        {
            TbName.Location    = TbPoint;
            TbName.Size        = TbSize;
            TbName.KeyPress    += new KeyPressEventHandler(KeyPressEventHandler); 
            TbName.Text        = Math.Round(TbText,2).ToString();
            TbName.BorderStyle = BorderStyle.FixedSingle;
            TbName.ForeColor=Color.DarkBlue;
            Gb.Controls.Add(TbName);
        }

        /// <summary>
        /// SelIndex is set after the items are added and must be below CbText.Length, or setting it
        /// throws.
        /// </summary>
        public void AddGBComboBox(ComboBox CbName,Point CbPoint,Size CbSize,
                                int CbSelectedIndex,GroupBox Gb,string[] CbText,int SelIndex)
        {
            CbName.Location    = CbPoint;
            CbName.Size        = CbSize;
            CbName.ForeColor=Color.DarkBlue;
            for(int i=0;i<CbText.Length;i++)
            {
                CbName.Items.Add(CbText[i]);
            }
            Gb.Controls.Add(CbName);
            CbName.SelectedIndex=SelIndex;
        }

        private void BtRedesign_ini()
        {
            BtRedesign.Click -=new System.EventHandler (Redesign);
            BtRedesign.Click +=new System.EventHandler (Redesign);
            Out.TabEcon.Controls.Add(BtRedesign);
        }

        /// <summary>
        /// Hands the redesign to OutputForm and then closes this form.
        /// </summary>
        private void Redesign(object a,System.EventArgs e)
        {
            
            Console.WriteLine(b.f.읝윳());
            Out.Redesign();

            Close();
        }
        /// <summary>
        /// Has the event-handler signature so it can be wired to a control event, and forwards to
        /// Form.Close.
        /// </summary>
        private void Close(object a,System.EventArgs e)
        {
            Close();
        }

        private void ClearFields()
        {
        
        }
        private void UpdateInputData()
        {
        
        }

        private void ClosingForm()
        {
        
        }

        /// <summary>
        /// Places the label on Out.TabEcon, not on this form.
        /// </summary>
        public void AddLabel(Label LblName, Point LblPoint,Size LblSize,
        string LblText)
        {
            LblName.Location    = LblPoint;
            LblName.Size        = LblSize;
            LblName.Text        = LblText;
            Out.TabEcon.Controls.Add(LblName);
        }

        /// <summary>
        /// Rounds like AddGBLabelVal, except that values from 1 down to below 1 get two places
        /// rather than three.
        /// </summary>
        public  void AddLabelVal(Label LblName, Point LblPoint, 
                                 Size LblSize,double LblText)
        {
            LblName.Location   = LblPoint;
            LblName.Size       = LblSize;

            if(LblText>100000)
            {
                LblText=LblText/1000000.0;
                LblName.Text=Math.Round(LblText,3).ToString()+b.f.읝윤();
            }
            else
            {
                LblName.Text       = Math.Round(LblText,2).ToString();
            }
            LblName.FlatStyle  = FlatStyle.Popup;
            LblName.ForeColor=Color.DarkBlue;
            LblName.FlatStyle =FlatStyle.Flat;
            Out.TabEcon.Controls.Add(LblName);
        }

        /// <summary>
        /// Places the box on the tab, shows the value to two places and attaches the key filter.
        /// </summary>
        public  void AddTextBox(TextBox TbName, Point TbPoint, 
                                Size TbSize, double TbText)
        {
            TbName.Location    = TbPoint;
            TbName.Size        = TbSize;
            TbName.Text        = Math.Round(TbText,2).ToString();
            TbName.KeyPress    += new KeyPressEventHandler(KeyPressEventHandler); 
            TbName.BorderStyle = BorderStyle.FixedSingle;
            TbName.ForeColor=Color.DarkBlue;
            Out.TabEcon.Controls.Add(TbName);
        }

        /// <summary>
        /// Lets through digits, comma, period and backspace. A minus sign or a letter is rejected,
        /// so a negative or non-numeric value cannot be typed.
        /// </summary>
        private static bool IsAllowedKey(char c)
        {
            switch(c)
            {
                case '0':case '1':case '2':
                case '3':case '4':case '5':
                case '6':case '7':case '8':
                case '9':case ',':case '.':case '\b':

                    return true;
                default:

                    return false;
            }
        }

        /// <summary>
        /// Setting Handled stops the character from reaching the text box.
        /// </summary>
        private void KeyPressEventHandler(object sender, KeyPressEventArgs e)
        {
            if (!IsAllowedKey(e.KeyChar)) e.Handled = true;
        }
        

        
        public  void AddButtons(Button BtName, Point BtPoint, 
                               Size BtSize, string BtText)
        {
            BtName.Location  = BtPoint;
            BtName.Size      = BtSize;
            BtName.Text      = BtText;
            BtName.BackColor = Color.White;
            BtName.ForeColor = Color.Black;
            BtName.FlatStyle =FlatStyle.Flat;
            Out.TabEcon.Controls.Add(BtName);
        }

        public  void AddLinkLabel(LinkLabel LlblName, Point LlblPoint, 
                                  Size LlblSize, string LlblText)
        {
            LlblName.Location  = LlblPoint;
            LlblName.Size      = LlblSize;
            LlblName.Text      = LlblText;
            LlblName.ForeColor=Color.DarkRed;
            Out.TabEcon.Controls.Add(LlblName);
        }

        public  void AddComboBox(ComboBox CbName, Point CbPoint, Size CbSize,
                         int CbSelectedIndex, string[] CbText,int SelIndex)
        {
            CbName.Location    = CbPoint;
            CbName.Size        = CbSize;
            for(int i=0;i<CbText.Length;i++)
            {
                CbName.Items.Add(CbText[i]);
            }
            CbName.SelectedIndex=SelIndex;
            Out.TabEcon.Controls.Add(CbName);
        }

        private void InitializeFormElements()
        {
        
        }

        /// <summary>
        /// Shows one of three unit descriptions. Any units value that matches neither of the first
        /// two tests gets the third text. The group title also shows Input.Units.
        /// </summary>
        private void GbUnits_ini()
        {
            GbUnits.TabStop=false;
            GbUnits.ForeColor=Color.DarkRed;
            GbUnits.Text=b.f.읝윖()+Input.Units;
            Out.TabEcon.Controls.Add(GbUnits);
            
            if (Input.Units.ToUpper().Trim()==b.f.읉())
            {
                LblUnitsDesc.Text=b.f.읝으();
            }
            else if(Input.Units.ToUpper().Trim()==b.f.윓())
            {
                LblUnitsDesc.Text=b.f.읝융();
            }
            else
            {
                LblUnitsDesc.Text=b.f.읝유();
            }
        }

        /// <summary>
        /// Disposes the designer component container if it exists, then lets the base Form dispose
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control on this form. The text values set here are
        /// overwritten by the _ini methods, which must run before the constructor parses the boxes
        /// and labels.
        /// </summary>
        private void InitializeComponent()
        {
            GbInputDetails = new GroupBox();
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
            this.LblWaterInletTemp = new System.Windows.Forms.Label();
            this.LblPitchType = new System.Windows.Forms.Label();
            GbFinDetails = new GroupBox();
            this.CbFinType = new System.Windows.Forms.ComboBox();
            this.TbFinHeight = new System.Windows.Forms.TextBox();
            this.TbSerrationWidth = new System.Windows.Forms.TextBox();
            this.TbFinUnitArea = new System.Windows.Forms.TextBox();
            this.TbFinRootOD = new System.Windows.Forms.TextBox();
            this.TbFinDensity = new System.Windows.Forms.TextBox();
            this.TbFinThk = new System.Windows.Forms.TextBox();
            this.LblFinType = new System.Windows.Forms.Label();
            this.LblSerrationWidth = new System.Windows.Forms.Label();
            this.LblFinUnitArea = new System.Windows.Forms.Label();
            this.LblFinRootOD = new System.Windows.Forms.Label();
            this.LblFinDensity = new System.Windows.Forms.Label();
            this.LblFinThk = new System.Windows.Forms.Label();
            this.LblFinHeight = new System.Windows.Forms.Label();
            GbPerformanceDetails = new GroupBox();
            LblWaterFlowVal = new Label();
            LblUVal = new Label();
            LblGasMassVelocityVal = new Label();
            LblTotalHSAVal = new Label();
            LblHeatOPVal = new Label();
            LblPressureDropVal = new Label();
            LblDraftLossVal = new Label();
            LblGasOutletTempActualVal = new Label();
            LblWaterOutletTempVal = new Label();
            LblWaterFlow = new Label();
            LblU = new Label();
            LblGasMassVelocity = new Label();
            LblTotalHSA = new Label();
            LblHeatOP = new Label();
            LblPressureDrop = new Label();
            LblDraftLoss = new Label();
            LblGasOutletTempActual = new Label();
            LblWaterOutletTemp = new Label();
            GbUnits = new GroupBox();
            LblUnitsDesc = new Label();
            BtRedesign = new Button();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            LblSteaming=new Label();
            GbInputDetails.SuspendLayout();
            GbFinDetails.SuspendLayout();
            GbPerformanceDetails.SuspendLayout();
            GbUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // GbInputDetails
            GbInputDetails.Controls.Add(this.CbPitchType);
            GbInputDetails.Controls.Add(this.TbDuctLength);
            GbInputDetails.Controls.Add(this.TbDuctWidth);
            GbInputDetails.Controls.Add(this.TbNoOfWaterPassesParallel);
            GbInputDetails.Controls.Add(this.TbNoOfWaterPassesCounter);
            GbInputDetails.Controls.Add(this.TbNoDeep);
            GbInputDetails.Controls.Add(this.TbNoWide);
            GbInputDetails.Controls.Add(this.TbSl);
            GbInputDetails.Controls.Add(this.TbSt);
            GbInputDetails.Controls.Add(this.TbTubeLength);
            GbInputDetails.Controls.Add(this.TbTubeThk);
            GbInputDetails.Controls.Add(this.TbTubeOD);
            GbInputDetails.Controls.Add(this.TbWaterInletTemp);
            GbInputDetails.Controls.Add(this.LblDuctLength);
            GbInputDetails.Controls.Add(this.LblDuctWidth);
            GbInputDetails.Controls.Add(this.LblNoOfWaterPassesParallel);
            GbInputDetails.Controls.Add(this.LblNoOfWaterPassesCounter);
            GbInputDetails.Controls.Add(this.LblNoDeep);
            GbInputDetails.Controls.Add(this.LblNoWide);
            GbInputDetails.Controls.Add(this.LblSl);
            GbInputDetails.Controls.Add(this.LblSt);
            GbInputDetails.Controls.Add(this.LblTubeLength);
            GbInputDetails.Controls.Add(this.LblTubeThk);
            GbInputDetails.Controls.Add(this.LblTubeOD);
            GbInputDetails.Controls.Add(this.LblWaterInletTemp);
            GbInputDetails.Controls.Add(this.LblPitchType);
            GbInputDetails.Location = new System.Drawing.Point(12, 18);
            GbInputDetails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbInputDetails.Name = b.f.읝읗();
            GbInputDetails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbInputDetails.Size = new System.Drawing.Size(328, 498);
            GbInputDetails.TabIndex = 0;
            GbInputDetails.TabStop = false;
            GbInputDetails.Text = b.f.읝읅();
            // CbPitchType
            CbPitchType.ForeColor = System.Drawing.Color.DarkBlue;
            CbPitchType.FormattingEnabled = true;
            CbPitchType.Items.AddRange(new object[] {
            "STAGGERED",
            "INLINE"});
            CbPitchType.Location = new System.Drawing.Point(186, 40);
            CbPitchType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbPitchType.Name = "CbPitchType";
            CbPitchType.Size = new System.Drawing.Size(114, 28);
            CbPitchType.TabIndex = 1;
            CbPitchType.Text = "STAGGERED";
            // TbDuctLength
            TbDuctLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbDuctLength.ForeColor = System.Drawing.Color.DarkBlue;
            TbDuctLength.Location = new System.Drawing.Point(186, 432);
            TbDuctLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbDuctLength.Name = "TbDuctLength";
            TbDuctLength.Size = new System.Drawing.Size(114, 26);
            TbDuctLength.TabIndex = 25;
            TbDuctLength.Text = "STAGGERED";
            // TbDuctWidth
            TbDuctWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbDuctWidth.ForeColor = System.Drawing.Color.DarkBlue;
            TbDuctWidth.Location = new System.Drawing.Point(186, 400);
            TbDuctWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbDuctWidth.Name = "TbDuctWidth";
            TbDuctWidth.Size = new System.Drawing.Size(114, 26);
            TbDuctWidth.TabIndex = 24;
            TbDuctWidth.Text = "STAGGERED";
            // TbNoOfWaterPassesParallel
            TbNoOfWaterPassesParallel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbNoOfWaterPassesParallel.ForeColor = System.Drawing.Color.DarkBlue;
            TbNoOfWaterPassesParallel.Location = new System.Drawing.Point(186, 368);
            TbNoOfWaterPassesParallel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbNoOfWaterPassesParallel.Name = "TbNoOfWaterPassesParallel";
            TbNoOfWaterPassesParallel.Size = new System.Drawing.Size(114, 26);
            TbNoOfWaterPassesParallel.TabIndex = 23;
            TbNoOfWaterPassesParallel.Text = "STAGGERED";
            // TbNoOfWaterPassesCounter
            TbNoOfWaterPassesCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbNoOfWaterPassesCounter.ForeColor = System.Drawing.Color.DarkBlue;
            TbNoOfWaterPassesCounter.Location = new System.Drawing.Point(186, 335);
            TbNoOfWaterPassesCounter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbNoOfWaterPassesCounter.Name = "TbNoOfWaterPassesCounter";
            TbNoOfWaterPassesCounter.Size = new System.Drawing.Size(114, 26);
            TbNoOfWaterPassesCounter.TabIndex = 22;
            TbNoOfWaterPassesCounter.Text = "STAGGERED";
            // TbNoDeep
            TbNoDeep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbNoDeep.ForeColor = System.Drawing.Color.DarkBlue;
            TbNoDeep.Location = new System.Drawing.Point(186, 305);
            TbNoDeep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbNoDeep.Name = "TbNoDeep";
            TbNoDeep.Size = new System.Drawing.Size(114, 26);
            TbNoDeep.TabIndex = 21;
            TbNoDeep.Text = "STAGGERED";
            // TbNoWide
            TbNoWide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbNoWide.ForeColor = System.Drawing.Color.DarkBlue;
            TbNoWide.Location = new System.Drawing.Point(186, 272);
            TbNoWide.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbNoWide.Name = "TbNoWide";
            TbNoWide.Size = new System.Drawing.Size(114, 26);
            TbNoWide.TabIndex = 20;
            TbNoWide.Text = "STAGGERED";
            // TbSl
            TbSl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbSl.ForeColor = System.Drawing.Color.DarkBlue;
            TbSl.Location = new System.Drawing.Point(186, 240);
            TbSl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbSl.Name = "TbSl";
            TbSl.Size = new System.Drawing.Size(114, 26);
            TbSl.TabIndex = 19;
            TbSl.Text = "STAGGERED";
            // TbSt
            TbSt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbSt.ForeColor = System.Drawing.Color.DarkBlue;
            TbSt.Location = new System.Drawing.Point(186, 208);
            TbSt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbSt.Name = "TbSt";
            TbSt.Size = new System.Drawing.Size(114, 26);
            TbSt.TabIndex = 18;
            TbSt.Text = "STAGGERED";
            // TbTubeLength
            TbTubeLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbTubeLength.ForeColor = System.Drawing.Color.DarkBlue;
            TbTubeLength.Location = new System.Drawing.Point(186, 175);
            TbTubeLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbTubeLength.Name = "TbTubeLength";
            TbTubeLength.Size = new System.Drawing.Size(114, 26);
            TbTubeLength.TabIndex = 17;
            TbTubeLength.Text = "STAGGERED";
            // TbTubeThk
            TbTubeThk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbTubeThk.ForeColor = System.Drawing.Color.DarkBlue;
            TbTubeThk.Location = new System.Drawing.Point(186, 143);
            TbTubeThk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbTubeThk.Name = "TbTubeThk";
            TbTubeThk.Size = new System.Drawing.Size(114, 26);
            TbTubeThk.TabIndex = 16;
            TbTubeThk.Text = "STAGGERED";
            // TbTubeOD
            TbTubeOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbTubeOD.ForeColor = System.Drawing.Color.DarkBlue;
            TbTubeOD.Location = new System.Drawing.Point(186, 111);
            TbTubeOD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbTubeOD.Name = "TbTubeOD";
            TbTubeOD.Size = new System.Drawing.Size(114, 26);
            TbTubeOD.TabIndex = 15;
            TbTubeOD.Text = "STAGGERED";
            // TbWaterInletTemp
            TbWaterInletTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbWaterInletTemp.ForeColor = System.Drawing.Color.DarkBlue;
            TbWaterInletTemp.Location = new System.Drawing.Point(186, 78);
            TbWaterInletTemp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbWaterInletTemp.Name = "TbWaterInletTemp";
            TbWaterInletTemp.Size = new System.Drawing.Size(114, 26);
            TbWaterInletTemp.TabIndex = 14;
            TbWaterInletTemp.Text = "STAGGERED";
            // LblDuctLength
            this.LblDuctLength.Location = new System.Drawing.Point(12, 440);
            this.LblDuctLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblDuctLength.Name = "LblDuctLength";
            this.LblDuctLength.Size = new System.Drawing.Size(123, 23);
            this.LblDuctLength.TabIndex = 13;
            this.LblDuctLength.Text = "Duct Length";
            // LblDuctWidth
            this.LblDuctWidth.Location = new System.Drawing.Point(12, 406);
            this.LblDuctWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblDuctWidth.Name = "LblDuctWidth";
            this.LblDuctWidth.Size = new System.Drawing.Size(123, 23);
            this.LblDuctWidth.TabIndex = 12;
            this.LblDuctWidth.Text = "Duct Width";
            // LblNoOfWaterPassesParallel
            this.LblNoOfWaterPassesParallel.Location = new System.Drawing.Point(12, 372);
            this.LblNoOfWaterPassesParallel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblNoOfWaterPassesParallel.Name = "LblNoOfWaterPassesParallel";
            this.LblNoOfWaterPassesParallel.Size = new System.Drawing.Size(162, 23);
            this.LblNoOfWaterPassesParallel.TabIndex = 11;
            this.LblNoOfWaterPassesParallel.Text = "Number of Water passes";
            // LblNoOfWaterPassesCounter
            this.LblNoOfWaterPassesCounter.Location = new System.Drawing.Point(12, 340);
            this.LblNoOfWaterPassesCounter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblNoOfWaterPassesCounter.Name = "LblNoOfWaterPassesCounter";
            this.LblNoOfWaterPassesCounter.Size = new System.Drawing.Size(162, 23);
            this.LblNoOfWaterPassesCounter.TabIndex = 10;
            this.LblNoOfWaterPassesCounter.Text = "Number of Water passes";
            // LblNoDeep
            this.LblNoDeep.Location = new System.Drawing.Point(12, 311);
            this.LblNoDeep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblNoDeep.Name = "LblNoDeep";
            this.LblNoDeep.Size = new System.Drawing.Size(123, 23);
            this.LblNoDeep.TabIndex = 9;
            this.LblNoDeep.Text = "Number of rows deep";
            // LblNoWide
            this.LblNoWide.Location = new System.Drawing.Point(12, 277);
            this.LblNoWide.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblNoWide.Name = "LblNoWide";
            this.LblNoWide.Size = new System.Drawing.Size(123, 23);
            this.LblNoWide.TabIndex = 8;
            this.LblNoWide.Text = "Number of Tubes wide";
            // LblSl
            this.LblSl.Location = new System.Drawing.Point(12, 243);
            this.LblSl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblSl.Name = "LblSl";
            this.LblSl.Size = new System.Drawing.Size(123, 23);
            this.LblSl.TabIndex = 7;
            this.LblSl.Text = "Pitch Sl (in)";
            // LblSt
            this.LblSt.Location = new System.Drawing.Point(12, 211);
            this.LblSt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblSt.Name = "LblSt";
            this.LblSt.Size = new System.Drawing.Size(136, 23);
            this.LblSt.TabIndex = 6;
            this.LblSt.Text = "Pitch St (in)";
            // LblTubeLength
            this.LblTubeLength.Location = new System.Drawing.Point(12, 180);
            this.LblTubeLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblTubeLength.Name = "LblTubeLength";
            this.LblTubeLength.Size = new System.Drawing.Size(123, 23);
            this.LblTubeLength.TabIndex = 5;
            this.LblTubeLength.Text = "Tube Length (in)";
            // LblTubeThk
            this.LblTubeThk.Location = new System.Drawing.Point(12, 146);
            this.LblTubeThk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblTubeThk.Name = "LblTubeThk";
            this.LblTubeThk.Size = new System.Drawing.Size(123, 23);
            this.LblTubeThk.TabIndex = 4;
            this.LblTubeThk.Text = "Tube Thick (in)";
            // LblTubeOD
            this.LblTubeOD.Location = new System.Drawing.Point(12, 115);
            this.LblTubeOD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblTubeOD.Name = "LblTubeOD";
            this.LblTubeOD.Size = new System.Drawing.Size(123, 23);
            this.LblTubeOD.TabIndex = 3;
            this.LblTubeOD.Text = "Tube OD (in)";
            // LblWaterInletTemp
            this.LblWaterInletTemp.Location = new System.Drawing.Point(12, 83);
            this.LblWaterInletTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblWaterInletTemp.Name = "LblWaterInletTemp";
            this.LblWaterInletTemp.Size = new System.Drawing.Size(123, 23);
            this.LblWaterInletTemp.TabIndex = 2;
            this.LblWaterInletTemp.Text = "Water Inlet temp";
            // LblPitchType
            this.LblPitchType.Location = new System.Drawing.Point(12, 49);
            this.LblPitchType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblPitchType.Name = "LblPitchType";
            this.LblPitchType.Size = new System.Drawing.Size(123, 23);
            this.LblPitchType.TabIndex = 1;
            this.LblPitchType.Text = "Pitch Type";
            // GbFinDetails
            GbFinDetails.Controls.Add(this.CbFinType);
            GbFinDetails.Controls.Add(this.TbFinHeight);
            GbFinDetails.Controls.Add(this.TbSerrationWidth);
            GbFinDetails.Controls.Add(this.TbFinUnitArea);
            GbFinDetails.Controls.Add(this.TbFinRootOD);
            GbFinDetails.Controls.Add(this.TbFinDensity);
            GbFinDetails.Controls.Add(this.TbFinThk);
            GbFinDetails.Controls.Add(this.LblFinType);
            GbFinDetails.Controls.Add(this.LblSerrationWidth);
            GbFinDetails.Controls.Add(this.LblFinUnitArea);
            GbFinDetails.Controls.Add(this.LblFinRootOD);
            GbFinDetails.Controls.Add(this.LblFinDensity);
            GbFinDetails.Controls.Add(this.LblFinThk);
            GbFinDetails.Controls.Add(this.LblFinHeight);
            GbFinDetails.Location = new System.Drawing.Point(344, 18);
            GbFinDetails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbFinDetails.Name = "GbFinDetails";
            GbFinDetails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbFinDetails.Size = new System.Drawing.Size(306, 303);
            GbFinDetails.TabIndex = 1;
            GbFinDetails.TabStop = false;
            GbFinDetails.Text = "Fin Details";
            // CbFinType
            CbFinType.AllowDrop = true;
            CbFinType.ForeColor = System.Drawing.Color.DarkBlue;
            CbFinType.FormattingEnabled = true;
            CbFinType.Items.AddRange(new object[] {
            "NONE",
            "SERRATED"});
            CbFinType.Location = new System.Drawing.Point(172, 243);
            CbFinType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            CbFinType.Name = "CbFinType";
            CbFinType.Size = new System.Drawing.Size(114, 28);
            CbFinType.TabIndex = 1;
            CbFinType.Text = "SERR";
            CbFinType.SelectedIndexChanged += new System.EventHandler(this.CbFinType_Selected);
            // TbFinHeight
            TbFinHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbFinHeight.ForeColor = System.Drawing.Color.DarkBlue;
            TbFinHeight.Location = new System.Drawing.Point(172, 45);
            TbFinHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbFinHeight.Name = "TbFinHeight";
            TbFinHeight.Size = new System.Drawing.Size(114, 26);
            TbFinHeight.TabIndex = 19;
            TbFinHeight.Text = "SERR";
            // TbSerrationWidth
            TbSerrationWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbSerrationWidth.ForeColor = System.Drawing.Color.DarkBlue;
            TbSerrationWidth.Location = new System.Drawing.Point(172, 208);
            TbSerrationWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbSerrationWidth.Name = "TbSerrationWidth";
            TbSerrationWidth.Size = new System.Drawing.Size(114, 26);
            TbSerrationWidth.TabIndex = 18;
            TbSerrationWidth.Text = "SERR";
            // TbFinUnitArea
            TbFinUnitArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbFinUnitArea.ForeColor = System.Drawing.Color.DarkBlue;
            TbFinUnitArea.Location = new System.Drawing.Point(172, 175);
            TbFinUnitArea.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbFinUnitArea.Name = "TbFinUnitArea";
            TbFinUnitArea.Size = new System.Drawing.Size(114, 26);
            TbFinUnitArea.TabIndex = 17;
            TbFinUnitArea.Text = "SERR";
            // TbFinRootOD
            TbFinRootOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbFinRootOD.ForeColor = System.Drawing.Color.DarkBlue;
            TbFinRootOD.Location = new System.Drawing.Point(172, 143);
            TbFinRootOD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbFinRootOD.Name = "TbFinRootOD";
            TbFinRootOD.Size = new System.Drawing.Size(114, 26);
            TbFinRootOD.TabIndex = 16;
            TbFinRootOD.Text = "SERR";
            // TbFinDensity
            TbFinDensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbFinDensity.ForeColor = System.Drawing.Color.DarkBlue;
            TbFinDensity.Location = new System.Drawing.Point(172, 111);
            TbFinDensity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbFinDensity.Name = "TbFinDensity";
            TbFinDensity.Size = new System.Drawing.Size(114, 26);
            TbFinDensity.TabIndex = 15;
            TbFinDensity.Text = "SERR";
            // TbFinThk
            TbFinThk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            TbFinThk.ForeColor = System.Drawing.Color.DarkBlue;
            TbFinThk.Location = new System.Drawing.Point(172, 78);
            TbFinThk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            TbFinThk.Name = "TbFinThk";
            TbFinThk.Size = new System.Drawing.Size(114, 26);
            TbFinThk.TabIndex = 14;
            TbFinThk.Text = "SERR";
            // LblFinType
            this.LblFinType.Location = new System.Drawing.Point(26, 243);
            this.LblFinType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinType.Name = "LblFinType";
            this.LblFinType.Size = new System.Drawing.Size(104, 23);
            this.LblFinType.TabIndex = 7;
            this.LblFinType.Text = "Fin Type";
            // LblSerrationWidth
            this.LblSerrationWidth.Location = new System.Drawing.Point(26, 211);
            this.LblSerrationWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblSerrationWidth.Name = "LblSerrationWidth";
            this.LblSerrationWidth.Size = new System.Drawing.Size(104, 23);
            this.LblSerrationWidth.TabIndex = 6;
            this.LblSerrationWidth.Text = "Serration Width";
            // LblFinUnitArea
            this.LblFinUnitArea.Location = new System.Drawing.Point(26, 180);
            this.LblFinUnitArea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinUnitArea.Name = "LblFinUnitArea";
            this.LblFinUnitArea.Size = new System.Drawing.Size(104, 23);
            this.LblFinUnitArea.TabIndex = 5;
            this.LblFinUnitArea.Text = "Fin Unit Area";
            // LblFinRootOD
            this.LblFinRootOD.Location = new System.Drawing.Point(26, 146);
            this.LblFinRootOD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinRootOD.Name = "LblFinRootOD";
            this.LblFinRootOD.Size = new System.Drawing.Size(104, 23);
            this.LblFinRootOD.TabIndex = 4;
            this.LblFinRootOD.Text = "Fin Root OD";
            // LblFinDensity
            this.LblFinDensity.Location = new System.Drawing.Point(26, 115);
            this.LblFinDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinDensity.Name = "LblFinDensity";
            this.LblFinDensity.Size = new System.Drawing.Size(104, 23);
            this.LblFinDensity.TabIndex = 3;
            this.LblFinDensity.Text = "Fin Density";
            // LblFinThk
            this.LblFinThk.Location = new System.Drawing.Point(26, 83);
            this.LblFinThk.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinThk.Name = "LblFinThk";
            this.LblFinThk.Size = new System.Drawing.Size(104, 23);
            this.LblFinThk.TabIndex = 2;
            this.LblFinThk.Text = "Fin Thickness";
            // LblFinHeight
            this.LblFinHeight.Location = new System.Drawing.Point(26, 49);
            this.LblFinHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblFinHeight.Name = "LblFinHeight";
            this.LblFinHeight.Size = new System.Drawing.Size(104, 23);
            this.LblFinHeight.TabIndex = 1;
            this.LblFinHeight.Text = "Fin Height";
            // GbPerformanceDetails
            GbPerformanceDetails.Controls.Add(LblSteaming);
            GbPerformanceDetails.Controls.Add(LblWaterFlowVal);
            GbPerformanceDetails.Controls.Add(LblUVal);
            GbPerformanceDetails.Controls.Add(LblGasMassVelocityVal);
            GbPerformanceDetails.Controls.Add(LblTotalHSAVal);
            GbPerformanceDetails.Controls.Add(LblHeatOPVal);
            GbPerformanceDetails.Controls.Add(LblPressureDropVal);
            GbPerformanceDetails.Controls.Add(LblDraftLossVal);
            GbPerformanceDetails.Controls.Add(LblGasOutletTempActualVal);
            GbPerformanceDetails.Controls.Add(LblWaterOutletTempVal);
            GbPerformanceDetails.Controls.Add(LblWaterFlow);
            GbPerformanceDetails.Controls.Add(LblU);
            GbPerformanceDetails.Controls.Add(LblGasMassVelocity);
            GbPerformanceDetails.Controls.Add(LblTotalHSA);
            GbPerformanceDetails.Controls.Add(LblHeatOP);
            GbPerformanceDetails.Controls.Add(LblPressureDrop);
            GbPerformanceDetails.Controls.Add(LblDraftLoss);
            GbPerformanceDetails.Controls.Add(LblGasOutletTempActual);
            GbPerformanceDetails.Controls.Add(LblWaterOutletTemp);
            GbPerformanceDetails.Location = new System.Drawing.Point(344, 331);
            GbPerformanceDetails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbPerformanceDetails.Name = "GbPerformanceDetails";
            GbPerformanceDetails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbPerformanceDetails.Size = new System.Drawing.Size(351, 383);
            GbPerformanceDetails.TabIndex = 2;
            GbPerformanceDetails.TabStop = false;
            GbPerformanceDetails.Text = "Results";
            // LblWaterFlowVal
            LblWaterFlowVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblWaterFlowVal.Location = new System.Drawing.Point(208, 312);
            LblWaterFlowVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblWaterFlowVal.Name = "LblWaterFlowVal";
            LblWaterFlowVal.Size = new System.Drawing.Size(123, 23);
            LblWaterFlowVal.TabIndex = 30;
            LblWaterFlowVal.Text = "SERR";
            // LblUVal
            LblUVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblUVal.Location = new System.Drawing.Point(208, 280);
            LblUVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblUVal.Name = "LblUVal";
            LblUVal.Size = new System.Drawing.Size(123, 23);
            LblUVal.TabIndex = 29;
            LblUVal.Text = "SERR";
            // LblGasMassVelocityVal
            LblGasMassVelocityVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblGasMassVelocityVal.Location = new System.Drawing.Point(208, 243);
            LblGasMassVelocityVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblGasMassVelocityVal.Name = "LblGasMassVelocityVal";
            LblGasMassVelocityVal.Size = new System.Drawing.Size(123, 23);
            LblGasMassVelocityVal.TabIndex = 28;
            LblGasMassVelocityVal.Text = "SERR";
            // LblTotalHSAVal
            LblTotalHSAVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblTotalHSAVal.Location = new System.Drawing.Point(208, 211);
            LblTotalHSAVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblTotalHSAVal.Name = "LblTotalHSAVal";
            LblTotalHSAVal.Size = new System.Drawing.Size(123, 23);
            LblTotalHSAVal.TabIndex = 27;
            LblTotalHSAVal.Text = "SERR";
            // LblHeatOPVal
            LblHeatOPVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblHeatOPVal.Location = new System.Drawing.Point(208, 180);
            LblHeatOPVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblHeatOPVal.Name = "LblHeatOPVal";
            LblHeatOPVal.Size = new System.Drawing.Size(123, 23);
            LblHeatOPVal.TabIndex = 26;
            LblHeatOPVal.Text = "SERR";
            // LblPressureDropVal
            LblPressureDropVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblPressureDropVal.Location = new System.Drawing.Point(208, 146);
            LblPressureDropVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblPressureDropVal.Name = "LblPressureDropVal";
            LblPressureDropVal.Size = new System.Drawing.Size(123, 23);
            LblPressureDropVal.TabIndex = 25;
            LblPressureDropVal.Text = "SERR";
            // LblDraftLossVal
            LblDraftLossVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblDraftLossVal.Location = new System.Drawing.Point(208, 115);
            LblDraftLossVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblDraftLossVal.Name = "LblDraftLossVal";
            LblDraftLossVal.Size = new System.Drawing.Size(123, 23);
            LblDraftLossVal.TabIndex = 24;
            LblDraftLossVal.Text = "SERR";
            // LblGasOutletTempActualVal
            LblGasOutletTempActualVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblGasOutletTempActualVal.Location = new System.Drawing.Point(208, 83);
            LblGasOutletTempActualVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblGasOutletTempActualVal.Name = "LblGasOutletTempActualVal";
            LblGasOutletTempActualVal.Size = new System.Drawing.Size(123, 23);
            LblGasOutletTempActualVal.TabIndex = 23;
            LblGasOutletTempActualVal.Text = "SERR";
            // LblWaterOutletTempVal
            LblWaterOutletTempVal.ForeColor = System.Drawing.Color.DarkBlue;
            LblWaterOutletTempVal.Location = new System.Drawing.Point(208, 49);
            LblWaterOutletTempVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblWaterOutletTempVal.Name = "LblWaterOutletTempVal";
            LblWaterOutletTempVal.Size = new System.Drawing.Size(123, 23);
            LblWaterOutletTempVal.TabIndex = 22;
            LblWaterOutletTempVal.Text = "SERR";
            // LblWaterFlow
            LblWaterFlow.Location = new System.Drawing.Point(26, 312);
            LblWaterFlow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblWaterFlow.Name = "LblWaterFlow";
            LblWaterFlow.Size = new System.Drawing.Size(171, 23);
            LblWaterFlow.TabIndex = 21;
            LblWaterFlow.Text = "Water Flow (lb/hr)";
            // LblU
            LblU.Location = new System.Drawing.Point(26, 280);
            LblU.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblU.Name = "LblU";
            LblU.Size = new System.Drawing.Size(171, 23);
            LblU.TabIndex = 20;
            LblU.Text = "U W/m2-C";
            // LblGasMassVelocity
            LblGasMassVelocity.Location = new System.Drawing.Point(26, 243);
            LblGasMassVelocity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblGasMassVelocity.Name = "LblGasMassVelocity";
            LblGasMassVelocity.Size = new System.Drawing.Size(171, 23);
            LblGasMassVelocity.TabIndex = 7;
            LblGasMassVelocity.Text = "Gas Mass Velocity";
            // LblTotalHSA
            LblTotalHSA.Location = new System.Drawing.Point(26, 211);
            LblTotalHSA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblTotalHSA.Name = "LblTotalHSA";
            LblTotalHSA.Size = new System.Drawing.Size(171, 23);
            LblTotalHSA.TabIndex = 6;
            LblTotalHSA.Text = "Total HSA (ft2)";
            // LblHeatOP
            LblHeatOP.Location = new System.Drawing.Point(26, 180);
            LblHeatOP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblHeatOP.Name = "LblHeatOP";
            LblHeatOP.Size = new System.Drawing.Size(171, 23);
            LblHeatOP.TabIndex = 5;
            LblHeatOP.Text = "Heat Load";
            // LblPressureDrop
            LblPressureDrop.Location = new System.Drawing.Point(26, 146);
            LblPressureDrop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblPressureDrop.Name = "LblPressureDrop";
            LblPressureDrop.Size = new System.Drawing.Size(171, 23);
            LblPressureDrop.TabIndex = 4;
            LblPressureDrop.Text = "Pressure Drop";
            // LblDraftLoss
            LblDraftLoss.Location = new System.Drawing.Point(26, 115);
            LblDraftLoss.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblDraftLoss.Name = "LblDraftLoss";
            LblDraftLoss.Size = new System.Drawing.Size(171, 23);
            LblDraftLoss.TabIndex = 3;
            LblDraftLoss.Text = "Draft Loss";
            // LblGasOutletTempActual
            LblGasOutletTempActual.Location = new System.Drawing.Point(26, 83);
            LblGasOutletTempActual.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblGasOutletTempActual.Name = "LblGasOutletTempActual";
            LblGasOutletTempActual.Size = new System.Drawing.Size(171, 23);
            LblGasOutletTempActual.TabIndex = 2;
            LblGasOutletTempActual.Text = "Gas Outlet Temp.";
            // LblWaterOutletTemp
            LblWaterOutletTemp.Location = new System.Drawing.Point(26, 49);
            LblWaterOutletTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblWaterOutletTemp.Name = "LblWaterOutletTemp";
            LblWaterOutletTemp.Size = new System.Drawing.Size(171, 23);
            LblWaterOutletTemp.TabIndex = 1;
            LblWaterOutletTemp.Text = "Water Outlet Temp. F";
            // GbUnits
            GbUnits.Controls.Add(LblUnitsDesc);
            GbUnits.Location = new System.Drawing.Point(20, 723);
            GbUnits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbUnits.Name = "GbUnits";
            GbUnits.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GbUnits.Size = new System.Drawing.Size(1162, 146);
            GbUnits.TabIndex = 3;
            GbUnits.TabStop = false;
            GbUnits.Text = "Units";
            // LblUnitsDesc
            LblUnitsDesc.ForeColor = System.Drawing.Color.DarkRed;
            LblUnitsDesc.Location = new System.Drawing.Point(36, 40);
            LblUnitsDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            LblUnitsDesc.Name = "LblUnitsDesc";
            LblUnitsDesc.Size = new System.Drawing.Size(1096, 85);
            LblUnitsDesc.TabIndex = 4;
            LblUnitsDesc.Text = "Units";
            // BtRedesign
            BtRedesign.BackColor = System.Drawing.Color.White;
            BtRedesign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtRedesign.ForeColor = System.Drawing.Color.Black;
            BtRedesign.Location = new System.Drawing.Point(128, 611);
            BtRedesign.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtRedesign.Name = "BtRedesign";
            BtRedesign.Size = new System.Drawing.Size(148, 35);
            BtRedesign.TabIndex = 123;
            BtRedesign.Text = "Install Redesigned";
            BtRedesign.UseVisualStyleBackColor = false;
            BtRedesign.Click += new System.EventHandler(this.Redesign);
            // pictureBox1
            pictureBox1.Location = new System.Drawing.Point(711, 34);
            pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(654, 665);
            pictureBox1.TabIndex = 124;
            pictureBox1.TabStop = false;
            //LblSteaming
            LblSteaming.ForeColor=Color.DarkRed;
            LblSteaming.Location=new Point(26,345);
            LblSteaming.Margin=new System.Windows.Forms.Padding(4,0,4,0);
            LblSteaming.Name="LblSteaming";
            LblSteaming.Size = new System.Drawing.Size(123, 23);
            LblSteaming.TabIndex = 31;
            LblSteaming.Text = "SERR";
            // EconomiserDataForm
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1383, 888);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(BtRedesign);
            this.Controls.Add(GbUnits);
            this.Controls.Add(GbPerformanceDetails);
            this.Controls.Add(GbFinDetails);
            this.Controls.Add(GbInputDetails);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "EconomiserDataForm";
            this.Text = "EconomiserDataForm";
            GbInputDetails.ResumeLayout(false);
            GbInputDetails.PerformLayout();
            GbFinDetails.ResumeLayout(false);
            GbFinDetails.PerformLayout();
            GbPerformanceDetails.ResumeLayout(false);
            GbUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }



    }
}
