/*
 * A form for entering a named user code: four shell-thickness values, one tube external-pressure
 * value and four tube internal-pressure values, laid out in three side-by-side group boxes. The
 * constructor must create every label and text box before the layout helpers run, because those
 * helpers only set properties on controls that already exist. Numeric boxes share one KeyPress
 * filter that drops any character that is not a digit or separator. Save appends three elements
 * carrying the code name to the codes XML file, rewrites the file, and closes the form. Cancel and
 * Escape close it without writing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PRINOTRA
{
    public class SaveAddCodes : Form
    {
        #region - declaration -

        /// <summary>
        /// Public so other code can reach them; each is created in DeclareLabels or
        /// CreateTextBoxes. The x1–x4 suffix matches the row order inside its group box.
        /// </summary>
        public Label LblShellx1, LblShellx2, LblShellx3, LblShellx4;
        public Label LblTepx1;
        public Label LblTipx1, LblTipx2, LblTipx3, LblTipx4;
        public Label LblCodeName, LblTitle;
        public TextBox TbShellx1, TbShellx2, TbShellx3, TbShellx4;
        public TextBox TbTepx1;
        public TextBox TbTipx1, TbTipx2, TbTipx3, TbTipx4;
        public TextBox TbCodeName;
        public GroupBox GbShellThick, GbTubesInternalPressure, GbTubesExternalPressure;
        public System.Windows.Forms.Button BtSave, BtCancel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region - SaveAddCodes constructor -

        /// <summary>
        /// The constructor for SaveAddCodes instance.
        /// </summary>
        public SaveAddCodes()
        {
            // Runs first so the components container exists; the caption assigned further down
            // replaces the one it sets.
            InitializeComponent();
            // Writes the form name to standard output for tracing; a Windows Forms app normally
            // shows no console.
            Console.WriteLine("SaveAddCodes");

            /*
             * Define the labels that are a part of the "SaveAddCodes" class.
             */
            DeclareLabels();

            /*
             * Define the textBoxes that are a part of the "SaveAddCodes" class. 
             */
            CreateTextBoxes();

            /*
             * Define the buttons that are a part of the "SaveAddCodes" class.
             */
            BtSave = new System.Windows.Forms.Button();
            // The buttons must exist before AddButton and the Click wiring below reach them.
            BtCancel = new System.Windows.Forms.Button();


            /* Window size & variable position setup */
            ClientSize = new Size(675, 345);
            StartPosition = FormStartPosition.CenterScreen;
            // Shows scroll bars if controls extend past the 675×345 client area.
            this.AutoScroll = true;
            // Reads the icon from the images folder under the startup path; if that file cannot be
            // read, the constructor throws.
            Icon = new System.Drawing.Icon(Application.StartupPath + @"\images\Q.ico");


            /*
             * The caption of the "SaveAddCodes" window. 
             */
            this.Text = "Save User Codes Data";
            /* variable */
            int position_x = 15;
            // Form-level layout: the title goes at (15*3, 22) = (45, 22) and the code-name label
            // at (15, 22*3) = (15, 66).
            int position_y = 22;
            int position_diff_y1 = 0;
            int widthLabel = 70;
            int widthTextBox = 40;
            int heightComponents = 20;

            /* End of it */
            #region - Main Title & Code Name -

            /* Title of the windows:                        */
            AddLabel(LblTitle, new Point(position_x * 3, position_y + position_diff_y1), new Size(widthLabel * 4, heightComponents),
                     "Save Codes");


            /* Main group: "Code Name":                     */
            AddLabel(LblCodeName, new Point(position_x, (position_y * 3) + position_diff_y1),
                     new Size(widthLabel, heightComponents), "Code Name: ");


            // Moves to the input column, so the code-name box sits at (100, 66), on the same row
            // as its label and just to its right.
            position_x = 100;
            position_diff_y1 = 0;
            /* Code Name Text box                           */
            AddTextBox(TbCodeName, new Point(position_x, (position_y * 3) + position_diff_y1),
                       new Size(100, heightComponents), 0.00);

            #endregion
            #region - Bottons -

            /*
             *Add buttons for saving and closing the form in this class.
             */
            AddButton(BtSave, new System.Drawing.Point(260, 300), new System.Drawing.Size(60, 25), "Save");
            // Save spans x 260–320 and Cancel spans x 330–400, both at y = 300, near the bottom of
            // the 345-pixel client height.
            AddButton(BtCancel, new System.Drawing.Point(330, 300), new System.Drawing.Size(70, 25), "Cancel");

            /*
             * Attach events that can be triggered by the user.
             */
            BtSave.Click += new System.EventHandler(BtSave_Click);
            // The group box layouts below fill three 210-wide columns starting at x = 10, 230 and
            // 450, all at y = 90.
            BtCancel.Click += new System.EventHandler(BtCancel_Click);

            /* Shell Thickness input Layout                 */
            AddShellThicknessInputLayout();

            /* External Pressure Layout and input           */
            AddTubeExternalPresureThicknessInputLayout();

            /* Internal Pressure Layout                     */
            AddTubeInternalPresureThicknessInputLayout();

            #endregion

        }//constructor
        #endregion

        #region -  AddGBButton & AddGBTextBox & AddLabel & AddTextBox & AddButton & AddComboBox  -

        /// <summary>
        /// Add label to group box.
        /// </summary>
        /// <param name="LblName"></param>
        /// <param name="LblPoint"></param>
        /// <param name="LblSize"></param>
        /// <param name="Gb"></param>
        /// <param name="LblText"></param>
        public void AddGBLabel(Label LblName, Point LblPoint, Size LblSize, GroupBox Gb, string LblText)
        {
            // Adds the label to the group box's Controls, so Location is measured from the group
            // box, not from the form.
            LblName.Location = LblPoint;
            LblName.Size = LblSize;
            LblName.Text = LblText;
            LblName.FlatStyle = FlatStyle.Flat;
            Gb.Controls.Add(LblName);
        }

        /// <summary>
        /// Add numeric text box to group box.
        /// </summary>
        public void AddGBTextBox(TextBox TbName, Point TbPoint, Size TbSize, GroupBox Gb, double TbText)
        {
            // Every box placed in a group gets the numeric KeyPress filter. The initial text is
            // TbText rounded to two places with banker's rounding and formatted in the current
            // culture: 0.00 shows "0" and 0.125 shows "0.12", or "0,12" where the culture uses a
            // comma.
            TbName.Location = TbPoint;
            TbName.Size = TbSize;
            TbName.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            TbName.Text = Math.Round(TbText, 2).ToString();
            TbName.BorderStyle = BorderStyle.FixedSingle;
            TbName.ForeColor = Color.DarkBlue;
            Gb.Controls.Add(TbName);
        }

        /// <summary>
        /// Add label to the form.
        /// </summary>
        public void AddLabel(Label LblName, Point LblPoint, Size LblSize, string LblText)
        {
            // Unlike AddGBLabel, this keeps the label's default flat style and adds it straight to
            // the form.
            LblName.Location = LblPoint;
            LblName.Size = LblSize;
            LblName.Text = LblText;
            this.Controls.Add(LblName);
        }

        /// <summary>
        /// Add text box to the form. All but the code name accept numeric input only.
        /// </summary>
        public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText)
        {
            // The initial text is rounded and culture-formatted, so even the code-name box starts
            // out showing "0". The check compares references to the TbCodeName field, so that
            // field must already be assigned for the code-name box to skip the numeric filter and
            // accept free text.
            TbName.Location = TbPoint;
            TbName.Size = TbSize;
            TbName.Text = Math.Round(TbText, 2).ToString();
            if (TbName != TbCodeName)
            {
                TbName.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            }
            TbName.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(TbName);
        }

        /// <summary>
        /// Add button to the form.
        /// </summary>
        public void AddButton(System.Windows.Forms.Button BtName, Point BtPoint, Size BtSize, string BtText)
        {
            // Gives every form button the same flat white look with black text.
            BtName.Location = BtPoint;
            BtName.Size = BtSize;
            BtName.Text = BtText;
            BtName.BackColor = Color.White;
            BtName.ForeColor = Color.Black;
            BtName.FlatStyle = FlatStyle.Flat;
            this.Controls.Add(BtName);
        }

        /// <summary>
        /// Add button to group box.
        /// </summary>
        public void AddGbButton(System.Windows.Forms.Button BtName, Point BtPoint, Size BtSize, GroupBox Gb, string BtText)
        {
            // Like AddButton, but the Location is relative to the group box it is added to.
            BtName.Location = BtPoint;
            BtName.Size = BtSize;
            BtName.Text = BtText;
            BtName.BackColor = Color.White;
            BtName.ForeColor = Color.Black;
            BtName.FlatStyle = FlatStyle.Flat;
            Gb.Controls.Add(BtName);
        }

        /// <summary>
        /// Add combo box with its items to the form.
        /// </summary>
        public void AddComboBox(ComboBox CbName, Point CbPoint, Size CbSize, int CbSelectedIndex, string[] CbText)
        {
            // Appends the items in array order, so a second call on the same box adds them again;
            // CbSelectedIndex is not applied, so nothing is preselected.
            CbName.Location = CbPoint;
            CbName.Size = CbSize;
            for (int i = 0; i < CbText.Length; i++)
            {
                CbName.Items.Add(CbText[i]);
            }
            this.Controls.Add(CbName);
        }

        #endregion

        #region - Events -

        /// <summary>
        /// Closes the form after AddCode returns, whether or not the write succeeded. An exception
        /// that AddCode does not catch skips Close and leaves the form open.
        /// </summary>
        public void BtSave_Click(object obj, EventArgs e)
        {
            AddCode();
            Close();
        }

        /// <summary>
        /// Closes without reading the boxes or touching the file.
        /// </summary>
        public void BtCancel_Click(object obj, EventArgs e)
        {
            Close();
        }

        #endregion

        #region - AddCode -

        /// <summary>
        /// Append the user code for shell thickness, tube external and tube internal pressure to the codes file.
        /// </summary>
        public void AddCode()
        {
            // Loads the whole codes file into memory, appends three elements to its root (shell,
            // external, internal, in that order), then rewrites the file. Each element carries the
            // code name as inner text and the box texts as attributes, stored as typed strings
            // with no numeric parsing.
            XmlDocument xmlDoc = new XmlDocument();
            string filePath = Application.StartupPath + PRINOTRAConst.BoilerCodesDetails;
            try
            {
                // The file must already exist and be well-formed with a root element. A malformed
                // file raises XmlException, which is reported below, and nothing is written.
                xmlDoc.Load(filePath);

                XmlElement shellElement = xmlDoc.CreateElement("BoilerCode");
                shellElement.InnerText = TbCodeName.Text;
                shellElement.SetAttribute("Section", PRINOTRAConst.ShellThicknessCode);
                shellElement.SetAttribute("x1", TbShellx1.Text);
                shellElement.SetAttribute("x2", TbShellx2.Text);
                shellElement.SetAttribute("x3", TbShellx3.Text);
                shellElement.SetAttribute("x4", TbShellx4.Text);
                // Appending at the end of the root means saving the same code name twice adds a
                // second set of entries rather than replacing the first.
                xmlDoc.DocumentElement.AppendChild(shellElement);

                XmlElement externalElement = xmlDoc.CreateElement("BoilerCode");
                externalElement.InnerText = TbCodeName.Text;
                externalElement.SetAttribute("Section", PRINOTRAConst.TepThicknessCode);
                // Only this attribute takes a value from a box; the other attributes of the
                // external-pressure element always get fixed text.
                externalElement.SetAttribute("x1", TbTepx1.Text);
                externalElement.SetAttribute("x2", "0");
                externalElement.SetAttribute("x3", "0");
                externalElement.SetAttribute("x4", "0");
                xmlDoc.DocumentElement.AppendChild(externalElement);

                XmlElement internalElement = xmlDoc.CreateElement("BoilerCode");
                internalElement.InnerText = TbCodeName.Text;
                internalElement.SetAttribute("Section", PRINOTRAConst.TipThicknessCode);
                internalElement.SetAttribute("x1", TbTipx1.Text);
                internalElement.SetAttribute("x2", TbTipx2.Text);
                internalElement.SetAttribute("x3", TbTipx3.Text);
                internalElement.SetAttribute("x4", TbTipx4.Text);
                xmlDoc.DocumentElement.AppendChild(internalElement);

                // The file is opened for writing only after all three elements are built, so a
                // failure earlier in the method leaves the file unchanged. This writer truncates
                // the file and rewrites the complete document.
                XmlTextWriter writer = new XmlTextWriter(filePath, null);
                writer.Formatting = Formatting.Indented;
                // Writes every child node of the document, including any XML declaration the
                // loaded file had, with indented formatting.
                xmlDoc.WriteContentTo(writer);
                writer.Close();
            }
            catch (XmlException ex)
            {
                // Only XML parse errors are caught here; file-system errors propagate to
                // BtSave_Click.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region - Key validation -

        /// <summary>
        /// Digits, separators and backspace are valid keys for numeric input.
        /// </summary>
        private static bool IsValidKey(char key)
        {
            // Compares the key as a character code. For example, '7' is accepted by the range
            // check, '.' by the switch, backspace by the final line, and '-' or 'e' fall through
            // to false, so negative and exponent forms cannot be typed.
            int keyCode = key;
            if (keyCode >= '0' && keyCode <= '9')
            {
                return true;
            }
            switch (keyCode)
            {
                case ',':
                case '.':
                    return true;
            }
            // Code 8 is backspace, so typed characters can still be deleted; every other key code
            // is rejected.
            return keyCode == 8;
        }

        /// <summary>
        /// Marking the event Handled stops the character from reaching the text box, so rejected
        /// keys have no effect.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsValidKey(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Escape (code 27) closes the form. The base method is not called, so the form's KeyPress
        /// event is never raised for handlers attached from outside.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int keyCode = e.KeyChar;
            Console.WriteLine("" + keyCode.ToString());
            /* Escape closes the window */
            if (keyCode == 27)
            {
                Close();
            }
        }

        #endregion

        #region - DeclareLabels & CreateTextBoxes -

        /// <summary>
        /// Must run before any layout call: the Add helpers only set properties, so a label still
        /// null here would throw NullReferenceException on first use.
        /// </summary>
        private void DeclareLabels()
        {
            LblShellx1 = new Label();
            LblShellx2 = new Label();
            LblShellx3 = new Label();
            LblShellx4 = new Label();
            LblTepx1 = new Label();
            LblTipx1 = new Label();
            LblTipx2 = new Label();
            LblTipx3 = new Label();
            LblTipx4 = new Label();
            LblCodeName = new Label();
            LblTitle = new Label();
        }

        /// <summary>
        /// Must run before AddTextBox and the group layouts, which configure these boxes, and
        /// before AddCode, which reads their Text.
        /// </summary>
        public void CreateTextBoxes()
        {
            TbShellx1 = new TextBox();
            TbShellx2 = new TextBox();
            TbShellx3 = new TextBox();
            TbShellx4 = new TextBox();
            TbTepx1 = new TextBox();
            TbTipx1 = new TextBox();
            TbTipx2 = new TextBox();
            TbTipx3 = new TextBox();
            TbTipx4 = new TextBox();
            TbCodeName = new TextBox();
        }

        #endregion

        #region - Group box layouts -

        /// <summary>
        /// Shell thickness group box with its labels and inputs.
        /// </summary>
        private void AddShellThicknessInputLayout()
        {
            // The shell group sits at (10, 90) with size 210×180. Its labels go at x = 10 and its
            // inputs at x = 125 (50 wide, ending at 175).
            int position_x = 10;
            int position_y = 20;
            int position_diff_y = 0;
            int position_diff_x = 0;
            int widthLabel = 100;
            int widthTextBox = 50;
            int heightComponents = 20;

            GbShellThick = new GroupBox();
            GbShellThick.Location = new Point(10, 90);
            GbShellThick.Size = new Size(210, 180);
            GbShellThick.TabStop = false;
            GbShellThick.Text = "";
            this.Controls.Add(GbShellThick);

            // Moves the rows up, so rows 5 to 8 land at y = 20*5−35 = 65, then 85, 105 and 125
            // inside the group.
            position_diff_y = -35;
            AddGBLabel(LblShellx1, new Point(position_x + position_diff_x, (position_y * 5) + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");
            AddGBLabel(LblShellx2, new Point(position_x + position_diff_x, (position_y * 6) + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");
            AddGBLabel(LblShellx3, new Point(position_x + position_diff_x, (position_y * 7) + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");
            AddGBLabel(LblShellx4, new Point(position_x + position_diff_x, (position_y * 8) + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");

            // Switches to the input column; position_diff_x is still 0 here, so each box lines up
            // at x = 125 beside its label.
            position_x = 125;
            AddGBTextBox(TbShellx1, new Point(position_x + position_diff_x, (position_y * 5) + position_diff_y), new Size(widthTextBox, heightComponents), GbShellThick, 0.00);
            AddGBTextBox(TbShellx2, new Point(position_x + position_diff_x, (position_y * 6) + position_diff_y), new Size(widthTextBox, heightComponents), GbShellThick, 0.00);
            AddGBTextBox(TbShellx3, new Point(position_x + position_diff_x, (position_y * 7) + position_diff_y), new Size(widthTextBox, heightComponents), GbShellThick, 0.00);
            AddGBTextBox(TbShellx4, new Point(position_x + position_diff_x, (position_y * 8) + position_diff_y), new Size(widthTextBox, heightComponents), GbShellThick, 0.00);

            Label LblHead1 = new Label();
            Label LblHead2 = new Label();
            Label LblHead3 = new Label();
            Label LblHead4 = new Label();

            // The heading labels are positioned from the input column: with x = 125−40 and y = 15,
            // the first heading is at (95, 15), the next two at (85, 30) and (85, 45), and the
            // fourth at (25, 30). The group box holds them, so these locals need no field.
            position_diff_y = 0;
            position_diff_x = -40;
            position_y = 15;
            AddGBLabel(LblHead1, new Point(position_x + position_diff_x + 10, position_y + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");
            AddGBLabel(LblHead2, new Point(position_x + position_diff_x, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents - 10), GbShellThick, "");
            AddGBLabel(LblHead3, new Point(position_x + position_diff_x, (position_y * 3) + position_diff_y), new Size(widthLabel + 20, heightComponents), GbShellThick, "");
            AddGBLabel(LblHead4, new Point(position_x + position_diff_x - 60, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents), GbShellThick, "");
        }

        /// <summary>
        /// Tube external pressure group box with its labels and input.
        /// </summary>
        private void AddTubeExternalPresureThicknessInputLayout()
        {
            // The external group sits at (230, 90). It has a single input row at y = 20*5−35 = 65,
            // with its box at x = 10+100 = 110, not 125.
            Console.WriteLine("");
            int position_x = 10;
            int position_y = 20;
            int position_diff_y = 0;
            int position_diff_x = 0;
            int widthLabel = 100;
            int widthTextBox = 50;
            int heightComponents = 20;

            GbTubesExternalPressure = new GroupBox();
            GbTubesExternalPressure.Location = new Point(230, 90);
            GbTubesExternalPressure.Size = new Size(210, 180);
            GbTubesExternalPressure.TabStop = false;
            GbTubesExternalPressure.Text = "";
            this.Controls.Add(GbTubesExternalPressure);

            position_diff_y = -35;
            AddGBLabel(LblTepx1, new Point(position_x + position_diff_x, (position_y * 5) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesExternalPressure, "");
            AddGBTextBox(TbTepx1, new Point(position_x + position_diff_x + 100, (position_y * 5) + position_diff_y), new Size(widthTextBox, heightComponents), GbTubesExternalPressure, 0.00);

            Label LblHead1 = new Label();
            Label LblHead2 = new Label();
            Label LblHead3 = new Label();
            Label LblHead4 = new Label();

            // Set explicitly because this method never moved position_x to the input column; with
            // 125 the headings line up the same way as in the other two groups.
            position_x = 125;
            position_diff_y = 0;
            position_diff_x = -40;
            position_y = 15;
            AddGBLabel(LblHead1, new Point(position_x + position_diff_x + 10, position_y + position_diff_y), new Size(widthLabel, heightComponents), GbTubesExternalPressure, "");
            AddGBLabel(LblHead2, new Point(position_x + position_diff_x, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents - 10), GbTubesExternalPressure, "");
            AddGBLabel(LblHead3, new Point(position_x + position_diff_x, (position_y * 3) + position_diff_y), new Size(widthLabel + 20, heightComponents), GbTubesExternalPressure, "");
            AddGBLabel(LblHead4, new Point(position_x + position_diff_x - 60, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesExternalPressure, "");
        }

        /// <summary>
        /// Tube internal pressure group box with its labels and inputs.
        /// </summary>
        private void AddTubeInternalPresureThicknessInputLayout()
        {
            // Follows the shell layout in the third column at (450, 90); the group ends at x =
            // 660, inside the 675-pixel client width.
            int position_x = 10;
            int position_y = 20;
            int position_diff_y = 0;
            int position_diff_x = 0;
            int widthLabel = 100;
            int widthTextBox = 50;
            int heightComponents = 20;

            GbTubesInternalPressure = new GroupBox();
            GbTubesInternalPressure.Location = new Point(450, 90);
            GbTubesInternalPressure.Size = new Size(210, 180);
            GbTubesInternalPressure.TabStop = false;
            GbTubesInternalPressure.Text = "";
            this.Controls.Add(GbTubesInternalPressure);

            // Gives the four rows the same y values as in the shell group: 65, 85, 105 and 125.
            position_diff_y = -35;
            AddGBLabel(LblTipx1, new Point(position_x + position_diff_x, (position_y * 5) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");
            AddGBLabel(LblTipx2, new Point(position_x + position_diff_x, (position_y * 6) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");
            AddGBLabel(LblTipx3, new Point(position_x + position_diff_x, (position_y * 7) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");
            AddGBLabel(LblTipx4, new Point(position_x + position_diff_x, (position_y * 8) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");

            position_x = 125;
            AddGBTextBox(TbTipx1, new Point(position_x + position_diff_x, (position_y * 5) + position_diff_y), new Size(widthTextBox, heightComponents), GbTubesInternalPressure, 0.00);
            AddGBTextBox(TbTipx2, new Point(position_x + position_diff_x, (position_y * 6) + position_diff_y), new Size(widthTextBox, heightComponents), GbTubesInternalPressure, 0.00);
            AddGBTextBox(TbTipx3, new Point(position_x + position_diff_x, (position_y * 7) + position_diff_y), new Size(widthTextBox, heightComponents), GbTubesInternalPressure, 0.00);
            AddGBTextBox(TbTipx4, new Point(position_x + position_diff_x, (position_y * 8) + position_diff_y), new Size(widthTextBox, heightComponents), GbTubesInternalPressure, 0.00);

            Label LblHead1 = new Label();
            Label LblHead2 = new Label();
            Label LblHead3 = new Label();
            Label LblHead4 = new Label();

            position_diff_y = 0;
            position_diff_x = -40;
            position_y = 15;
            AddGBLabel(LblHead1, new Point(position_x + position_diff_x + 10, position_y + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");
            AddGBLabel(LblHead2, new Point(position_x + position_diff_x, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents - 10), GbTubesInternalPressure, "");
            AddGBLabel(LblHead3, new Point(position_x + position_diff_x, (position_y * 3) + position_diff_y), new Size(widthLabel + 20, heightComponents), GbTubesInternalPressure, "");
            AddGBLabel(LblHead4, new Point(position_x + position_diff_x - 60, (position_y * 2) + position_diff_y), new Size(widthLabel, heightComponents), GbTubesInternalPressure, "");
        }

        #endregion

        #region - Dispose & InitializeComponent -

        /// <summary>
        /// Disposes the components container only on explicit disposal; the base Form then disposes
        /// the controls, group boxes and buttons added to it.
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
        /// Creates the container used by Dispose and sets font-based automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.KeyPreview = true;
            this.Text = "";
        }

        #endregion
    }
}
