/*
 * Builds a Windows Forms dialog that collects a fuel's name text, type and component values, then
 * appends them as one Fuel element to the XML catalogue under the startup folder. The constructor
 * groups the gas and liquid input boxes into lists, filters keystrokes on every numeric box, and
 * shows only the liquid set at first. Changing the combo box swaps which set is visible. The Save
 * handler sums the active set, checks the total and the name, then calls AddFuel to load, extend
 * and rewrite the file before closing. Hidden boxes keep their text but are neither summed nor
 * saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Drawing = System.Drawing;

namespace PRINOTRA
{
    public class SaveAddFuel : Form
    {
        private TextBox tb_F;
        private Label label17;
        private TextBox tb_Percent;
        private TextBox tb_Element;
        private TextBox tb_H;
        private TextBox tb_He;
        private TextBox tb_Ag;
        private Label label7;
        private Label label5;
        private Label label9;
        private Label label11;
        private Label label13;
        private TextBox tb_As;
        private TextBox tb_Br;
        private TextBox tb_B;
        private TextBox tb_Be;
        private TextBox tb_Al;
        private Label label15;
        private Label label12;
        private Label label21;
        private Label label23;
        private Label label25;
        private TextBox tb_O;
        private TextBox tb_Ne;
        private TextBox tb_N;
        private TextBox tb_Cl;
        private TextBox tb_C;
        private Label label26;
        private Label label28;
        private Label label30;
        private Label label31;
        private Label label19;
        private TextBox tb_Ar;
        private TextBox tb_LIron;
        private TextBox tb_Nitrogen;
        private TextBox tb_Oxygen;
        private TextBox tb_Carbon;
        private TextBox tb_Niobium;
        private TextBox tb_Ruthenium;
        private TextBox tb_Iridium;
        private ComboBox cb_FuelType;
        private TextBox tb_Viscosity;
        private Button btnAddFuel;
        private Button btnBack;
        private Label label32;
        private Label generic_fraction;
        private Label generic_energy;
        private Label generic_mass;
        private Label label18;
        private Label label29;
        private Label label27;
        private Label label33;
        private Label label6;
        private Label label8;
        private Label label10;
        private Label lbPercent;

        /// <summary>
        /// These lists let a fuel-type change show or hide a whole group at once. The gas label
        /// list also holds lbPercent, so the must-total note appears only in gas mode. The liquid
        /// labels have no list and are switched field by field in AddLiquidFuelLabels and
        /// RemoveLiquidFuelLabels.
        /// </summary>
        private List<TextBox> liquidFuelInputs = new List<TextBox>();
        private List<TextBox> gasFuelInputs = new List<TextBox>();
        private List<Label> liquidFuelLabels = new List<Label>();
        private List<Label> gasFuelLabels = new List<Label>();

        private IContainer components = null;

        /// <summary>
        /// Order matters here. InitializeComponent must run first so the fields are non-null before
        /// they go into the lists. The visibility setup must also come before the SelectedIndex
        /// assignment, because that assignment raises SelectedIndexChanged through the handler
        /// wired inside InitializeComponent.
        /// </summary>
        public SaveAddFuel()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            AutoScroll = true;
            // The icon is read from a file in the startup folder during construction, so if the
            // Icon constructor cannot load it, it throws and the form is never shown.
            this.Icon = new Icon(Application.StartupPath + PrinotraTools.ApplicationIconPath);
            this.Text = PrinotraTools.FormTitleAddReference;

            // Gas fuel type labels
            gasFuelLabels.Add(label31);
            gasFuelLabels.Add(label30);
            gasFuelLabels.Add(label28);
            gasFuelLabels.Add(label26);
            gasFuelLabels.Add(label25);
            gasFuelLabels.Add(label23);
            gasFuelLabels.Add(label21);
            gasFuelLabels.Add(label19);
            gasFuelLabels.Add(label15);
            gasFuelLabels.Add(label5);
            gasFuelLabels.Add(label12);
            gasFuelLabels.Add(label11);
            gasFuelLabels.Add(label13);
            gasFuelLabels.Add(label7);
            gasFuelLabels.Add(label17);
            gasFuelLabels.Add(label9);
            gasFuelLabels.Add(lbPercent);

            // gas fuel type values
            gasFuelInputs.Add(tb_Cl);
            gasFuelInputs.Add(tb_N);
            gasFuelInputs.Add(tb_Ne);
            gasFuelInputs.Add(tb_O);
            gasFuelInputs.Add(tb_Al);
            gasFuelInputs.Add(tb_Be);
            gasFuelInputs.Add(tb_B);
            gasFuelInputs.Add(tb_C);
            gasFuelInputs.Add(tb_As);
            gasFuelInputs.Add(tb_Element);
            gasFuelInputs.Add(tb_Br);
            gasFuelInputs.Add(tb_He);
            gasFuelInputs.Add(tb_Ag);
            gasFuelInputs.Add(tb_Percent);
            gasFuelInputs.Add(tb_F);
            gasFuelInputs.Add(tb_H);

            // liquid fuel type values
            liquidFuelInputs.Add(tb_Iridium);
            liquidFuelInputs.Add(tb_Ruthenium);
            liquidFuelInputs.Add(tb_Niobium);
            liquidFuelInputs.Add(tb_Carbon);
            liquidFuelInputs.Add(tb_Oxygen);
            liquidFuelInputs.Add(tb_Nitrogen);
            liquidFuelInputs.Add(tb_LIron);

            // tb_Ar belongs to neither list, so it stays visible in both modes and is styled and
            // filtered separately. Its text is saved as the last attribute (the heating value the
            // new-project form reads) but never added to the total.
            tb_Viscosity.BorderStyle = BorderStyle.FixedSingle;
            tb_Ar.BorderStyle = BorderStyle.FixedSingle;

            // event handler to limit input to numbers only
            tb_Ar.KeyPress += Form_KeyPress;

            // liquid fuel type values
            foreach (TextBox tb in liquidFuelInputs)
            {
                tb.KeyPress += Form_KeyPress;
                tb.BorderStyle = BorderStyle.FixedSingle;
            }

            foreach (TextBox tb in gasFuelInputs)
            {
                tb.KeyPress += Form_KeyPress;
                tb.BorderStyle = BorderStyle.FixedSingle;
            }
            // Gas controls start hidden, so the form opens in the liquid layout.
            foreach (Label label in gasFuelLabels)
            {
                label.Visible = false;
            }
            foreach (TextBox tb in gasFuelInputs)
            {
                tb.Visible = false;
            }
            // Index 0 is the first combo item, the oil type, so the switch handler chooses the
            // liquid layout.
            cb_FuelType.Text = PrinotraTools.DefaultFuelType;
            cb_FuelType.SelectedIndex = 0;
            // Add liquid fuel type labels
            AddLiquidFuelLabels();
            cb_FuelType.SelectedIndexChanged += CbFuelType_Selected;
        }

        /// <summary>
        /// Compares the trimmed combo text with the gas constant. Any other text, including text
        /// typed into the combo, counts as liquid.
        /// </summary>
        public void CbFuelType_Selected(object sender, EventArgs e)
        {
            if (cb_FuelType.Text.Trim() != PrinotraTools.FuelTypeGas) {
                RemoveGasAddLiquid();
            } else {
                RemoveLiquidAddGas();
                AddGasFuelLabels();
            }
        }

        public void RemoveGasAddLiquid()
        {
            RemoveGasFuelLabels();
            AddLiquidFuelLabels();
        }

        public void RemoveLiquidAddGas()
        {
            RemoveLiquidFuelLabels();
            AddGasFuelLabels();
        }

        /// <summary>
        /// Every box in the active set must hold text that double.Parse accepts under the current
        /// culture; an empty or malformed box leaves the total at 0, so the percentage message
        /// appears. The name is checked only after the total passes, and only a form that passes
        /// both checks is written and closed.
        /// </summary>
        public void BtSave_Click(object sender, EventArgs e)
        {
            double percentInt = 0;

            try {
            if (cb_FuelType.Text.Trim() != PrinotraTools.FuelTypeGas)
            {
                percentInt = double.Parse(tb_Iridium.Text) + double.Parse(tb_Ruthenium.Text) + double.Parse(tb_Niobium.Text) +
                             double.Parse(tb_Carbon.Text) + double.Parse(tb_Oxygen.Text) + double.Parse(tb_Nitrogen.Text) +
                             double.Parse(tb_LIron.Text);
            }
            else
            {
                percentInt = double.Parse(tb_C.Text) + double.Parse(tb_Cl.Text) + double.Parse(tb_N.Text) +
                             double.Parse(tb_Ne.Text) + double.Parse(tb_O.Text) + double.Parse(tb_Al.Text) +
                             double.Parse(tb_Be.Text) + double.Parse(tb_B.Text) + double.Parse(tb_Br.Text) +
                             double.Parse(tb_As.Text) + double.Parse(tb_Ag.Text) + double.Parse(tb_He.Text) +
                             double.Parse(tb_H.Text) + double.Parse(tb_Element.Text) + double.Parse(tb_Percent.Text) +
                             double.Parse(tb_F.Text);
            }
            } catch (FormatException) { }
            // The total is accepted within 0.1 of 100. For example, 50 + 49.95 = 99.95 passes,
            // while 50 + 49.8 = 99.8 shows the percentage message.
            if (percentInt > 100.1 || percentInt < 99.9)
            {
                MessageBox.Show(PrinotraTools.MSG_PERCENT_NOT_100, PrinotraTools.TitleMsgInvalidPercentage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (tb_Viscosity.Text.Trim() == PrinotraTools.Empty || tb_Viscosity.Text.Trim() == 0.ToString())
            {
                // Reached when the trimmed text of tb_Viscosity equals PrinotraTools.Empty or the
                // string "0".
                MessageBox.Show(PrinotraTools.MSG_NO_NAME, PrinotraTools.TitleMsgInvalidPercentage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Close runs only after AddFuel returns normally. AddFuel shows an XmlException
                // itself and returns, while any other exception from it propagates past this line.
                AddFuel();
                Close();
            }
        }

        /// <summary>
        /// Shows the seven fixed liquid labels and every liquid input. It does not hide the gas
        /// controls, so callers pair it with RemoveGasFuelLabels.
        /// </summary>
        public void AddLiquidFuelLabels()
        {
            label33.Visible = true;
            label27.Visible = true;
            label29.Visible = true;
            label18.Visible = true;
            generic_mass.Visible = true;
            generic_energy.Visible = true;
            generic_fraction.Visible = true;
            foreach (TextBox tb in liquidFuelInputs)
            {
                tb.Visible = true;
            }
        }

        /// <summary>
        /// Shows every gas label, including the 100% note, and every gas input.
        /// </summary>
        public void AddGasFuelLabels()
        {
            foreach (Label label in gasFuelLabels)
            {
                label.Visible = true;
            }
            foreach (TextBox tb in gasFuelInputs)
            {
                tb.Visible = true;
                tb.KeyPress += Form_KeyPress;
            }
        }

        /// <summary>
        /// Does the inverse of AddLiquidFuelLabels over the same seven labels and seven boxes.
        /// </summary>
        public void RemoveLiquidFuelLabels()
        {
            label33.Visible = false;
            label27.Visible = false;
            label29.Visible = false;
            label18.Visible = false;
            generic_mass.Visible = false;
            generic_energy.Visible = false;
            generic_fraction.Visible = false;
            foreach (TextBox tb in liquidFuelInputs)
            {
                tb.Visible = false;
            }
        }

        /// <summary>
        /// Hides every gas label and input and leaves their text in place.
        /// </summary>
        public void RemoveGasFuelLabels()
        {
            foreach (Label label in gasFuelLabels)
            {
                label.Visible = false;
            }
            foreach (TextBox tb in gasFuelInputs)
            {
                tb.Visible = false;
            }
        }

        /// <summary>
        /// Wired to btnAddFuel, whose caption reads Cancel. Closes the form without touching the
        /// file.
        /// </summary>
        public void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the whole catalogue into memory and appends one Fuel element to the root element.
        /// The element's inner text is the text of tb_Viscosity, and its type attribute is the raw
        /// combo text. The file is then rewritten in place with indentation. Only XmlException is
        /// caught and shown; file-access errors propagate to the caller.
        /// </summary>
        public void AddFuel()
        {
            XmlDocument document = new XmlDocument();
            string fuelPath = System.IO.Path.Combine(Application.StartupPath, a.b.역옪());
            try
            {
                document.Load(fuelPath);
                XmlElement fuel = document.CreateElement("Fuel");
                fuel.InnerText = tb_Viscosity.Text;
                fuel.SetAttribute("type", cb_FuelType.Text);

                if (cb_FuelType.Text.Trim() != PrinotraTools.FuelTypeGas)
                {
                    // Attribute values are the raw box text, not the parsed numbers, so they are
                    // stored exactly as typed, including a comma used as a decimal separator.
                    fuel.SetAttribute("Iridium", tb_Iridium.Text);
                    fuel.SetAttribute("Ruthenium", tb_Ruthenium.Text);
                    fuel.SetAttribute("Niobium", tb_Niobium.Text);
                    fuel.SetAttribute("Carbon", tb_Carbon.Text);
                    fuel.SetAttribute("Oxygen", tb_Oxygen.Text);
                    fuel.SetAttribute("Nitrogen", tb_Nitrogen.Text);
                    fuel.SetAttribute("LIron", tb_LIron.Text);
                    fuel.SetAttribute("Percent", tb_Ar.Text);
                }
                else
                {
                    fuel.SetAttribute("C", tb_C.Text);
                    fuel.SetAttribute("Cl", tb_Cl.Text);
                    fuel.SetAttribute("N", tb_N.Text);
                    fuel.SetAttribute("Ne", tb_Ne.Text);
                    fuel.SetAttribute("O", tb_O.Text);
                    fuel.SetAttribute("Al", tb_Al.Text);
                    fuel.SetAttribute("Be", tb_Be.Text);
                    fuel.SetAttribute("B", tb_B.Text);
                    fuel.SetAttribute("Br", tb_Br.Text);
                    fuel.SetAttribute("As", tb_As.Text);
                    fuel.SetAttribute("Ag", tb_Ag.Text);
                    fuel.SetAttribute("He", tb_He.Text);
                    fuel.SetAttribute("H", tb_H.Text);
                    fuel.SetAttribute("Element", tb_Element.Text);
                    fuel.SetAttribute("Percent", tb_Percent.Text);
                    fuel.SetAttribute("F", tb_F.Text);
                    fuel.SetAttribute("Ar", tb_Ar.Text);
                }
                document.DocumentElement.AppendChild(fuel);
                // The file is opened for writing only after Load and the in-memory append have
                // succeeded, so an XmlException from Load leaves the file unchanged.
                XmlTextWriter xmlWriter = new XmlTextWriter(fuelPath, null);
                xmlWriter.Formatting = Formatting.Indented;
                // WriteContentTo writes every child node of the document to the writer, including
                // any XML declaration that Load read.
                document.WriteContentTo(xmlWriter);
                xmlWriter.Close();
            }
            catch (XmlException exception)
            {
                MessageBox.Show(exception.Message, PrinotraTools.TitleMsgXmlException, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Accepts the digits 0 to 9, comma, period and backspace. Backspace is
        /// included so the user can still delete characters. For example, '5' and ',' pass, while
        /// 'a' or '-' is rejected.
        /// </summary>
        private static bool IsOkKeyValue(Char c)
        {
            int key = c;
            return (key >= '0' && key <= '9') ||
                key == ',' || key == '.' ||
                key == '\b';
        }

        /// <summary>
        /// Setting Handled to true stops the TextBox from inserting the character, so a rejected
        /// key never reaches the text.
        /// </summary>
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsOkKeyValue(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Key char 27 is Escape, so Escape closes the form. Every key char that reaches this
        /// override is also written to the console.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            Console.WriteLine("Window_KeyPress: " + key.ToString());
            if (key == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal; the base form then
        /// disposes its controls.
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
        /// Creates and positions every control and fills the combo with the oil, solid and gas
        /// fuel types. It wires the type-change handler, then adds all controls to the form. The
        /// wiring follows the captions, not the field names: btnBack shows Save and calls
        /// BtSave_Click, and btnAddFuel shows Cancel and calls BtCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            tb_F = new TextBox();
            label17 = new Label();
            tb_Percent = new TextBox();
            tb_Element = new TextBox();
            tb_H = new TextBox();
            tb_He = new TextBox();
            tb_Ag = new TextBox();
            label7 = new Label();
            label5 = new Label();
            label9 = new Label();
            label11 = new Label();
            label13 = new Label();
            tb_As = new TextBox();
            tb_Br = new TextBox();
            tb_B = new TextBox();
            tb_Be = new TextBox();
            tb_Al = new TextBox();
            label15 = new Label();
            label12 = new Label();
            label21 = new Label();
            label23 = new Label();
            label25 = new Label();
            tb_O = new TextBox();
            tb_Ne = new TextBox();
            tb_N = new TextBox();
            tb_Cl = new TextBox();
            tb_C = new TextBox();
            label26 = new Label();
            label28 = new Label();
            label30 = new Label();
            label31 = new Label();
            label19 = new Label();
            tb_Ar = new TextBox();
            tb_LIron = new TextBox();
            tb_Nitrogen = new TextBox();
            tb_Oxygen = new TextBox();
            tb_Carbon = new TextBox();
            tb_Niobium = new TextBox();
            tb_Ruthenium = new TextBox();
            tb_Iridium = new TextBox();
            cb_FuelType = new ComboBox();
            tb_Viscosity = new TextBox();
            btnAddFuel = new Button();
            btnBack = new Button();
            label32 = new Label();
            generic_fraction = new Label();
            generic_energy = new Label();
            generic_mass = new Label();
            label18 = new Label();
            label29 = new Label();
            label27 = new Label();
            label33 = new Label();
            label6 = new Label();
            label8 = new Label();
            label10 = new Label();
            lbPercent = new Label();
            this.SuspendLayout();
            tb_F.Location = new Drawing.Point(379, 293);
            tb_F.Margin = new Padding(4);
            tb_F.Name = "tb_F";
            tb_F.Size = new Drawing.Size(53, 22);
            tb_F.TabIndex = 112;
            tb_F.Text = "";
            label17.Location = new Drawing.Point(309, 297);
            label17.Margin = new Padding(4, 0, 4, 0);
            label17.Name = "label17";
            label17.Size = new Drawing.Size(61, 21);
            label17.TabIndex = 111;
            label17.Text = "F";
            tb_Percent.Location = new Drawing.Point(379, 267);
            tb_Percent.Margin = new Padding(4);
            tb_Percent.Name = "tb_Percent";
            tb_Percent.Size = new Drawing.Size(53, 22);
            tb_Percent.TabIndex = 110;
            tb_Percent.Text = "";
            tb_Element.Location = new Drawing.Point(379, 241);
            tb_Element.Margin = new Padding(4);
            tb_Element.Name = "tb_Element";
            tb_Element.Size = new Drawing.Size(53, 22);
            tb_Element.TabIndex = 109;
            tb_Element.Text = "";
            tb_H.Location = new Drawing.Point(379, 214);
            tb_H.Margin = new Padding(4);
            tb_H.Name = "tb_H";
            tb_H.Size = new Drawing.Size(53, 22);
            tb_H.TabIndex = 108;
            tb_H.Text = "";
            tb_He.Location = new Drawing.Point(379, 188);
            tb_He.Margin = new Padding(4);
            tb_He.Name = "tb_He";
            tb_He.Size = new Drawing.Size(53, 22);
            tb_He.TabIndex = 107;
            tb_He.Text = "";
            tb_Ag.Location = new Drawing.Point(379, 161);
            tb_Ag.Margin = new Padding(4);
            tb_Ag.Name = "tb_Ag";
            tb_Ag.Size = new Drawing.Size(53, 22);
            tb_Ag.TabIndex = 106;
            tb_Ag.Text = "";
            label7.Location = new Drawing.Point(309, 267);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new Drawing.Size(61, 21);
            label7.TabIndex = 105;
            label7.Text = "%";
            label5.Location = new Drawing.Point(309, 240);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Drawing.Size(61, 21);
            label5.TabIndex = 104;
            label5.Text = "";
            label9.Location = new Drawing.Point(309, 217);
            label9.Margin = new Padding(4, 0, 4, 0);
            label9.Name = "label9";
            label9.Size = new Drawing.Size(61, 21);
            label9.TabIndex = 103;
            label9.Text = "H";
            label11.Location = new Drawing.Point(309, 194);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Drawing.Size(64, 21);
            label11.TabIndex = 102;
            label11.Text = "He";
            label13.Location = new Drawing.Point(309, 169);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Drawing.Size(61, 21);
            label13.TabIndex = 101;
            label13.Text = "Ag";
            tb_As.Location = new Drawing.Point(233, 262);
            tb_As.Margin = new Padding(4);
            tb_As.Name = "tb_As";
            tb_As.Size = new Drawing.Size(53, 22);
            tb_As.TabIndex = 100;
            tb_As.Text = "";
            tb_Br.Location = new Drawing.Point(233, 238);
            tb_Br.Margin = new Padding(4);
            tb_Br.Name = "tb_Br";
            tb_Br.Size = new Drawing.Size(53, 22);
            tb_Br.TabIndex = 99;
            tb_Br.Text = "";
            tb_B.Location = new Drawing.Point(233, 213);
            tb_B.Margin = new Padding(4);
            tb_B.Name = "tb_B";
            tb_B.Size = new Drawing.Size(53, 22);
            tb_B.TabIndex = 98;
            tb_B.Text = "";
            tb_Be.Location = new Drawing.Point(233, 191);
            tb_Be.Margin = new Padding(4);
            tb_Be.Name = "tb_Be";
            tb_Be.Size = new Drawing.Size(53, 22);
            tb_Be.TabIndex = 97;
            tb_Be.Text = "";
            tb_Al.Location = new Drawing.Point(233, 166);
            tb_Al.Margin = new Padding(4);
            tb_Al.Name = "tb_Al";
            tb_Al.Size = new Drawing.Size(53, 22);
            tb_Al.TabIndex = 96;
            tb_Al.Text = "";
            label15.Location = new Drawing.Point(164, 267);
            label15.Margin = new Padding(4, 0, 4, 0);
            label15.Name = "label15";
            label15.Size = new Drawing.Size(61, 21);
            label15.TabIndex = 95;
            label15.Text = "As";
            label12.Location = new Drawing.Point(164, 240);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label17b";
            label12.Size = new Drawing.Size(61, 21);
            label12.TabIndex = 94;
            label12.Text = "Br";
            label21.Location = new Drawing.Point(164, 217);
            label21.Margin = new Padding(4, 0, 4, 0);
            label21.Name = "label21";
            label21.Size = new Drawing.Size(61, 21);
            label21.TabIndex = 93;
            label21.Text = "B";
            label23.Location = new Drawing.Point(164, 193);
            label23.Margin = new Padding(4, 0, 4, 0);
            label23.Name = "label23";
            label23.Size = new Drawing.Size(61, 21);
            label23.TabIndex = 92;
            label23.Text = "Be";
            label25.Location = new Drawing.Point(164, 169);
            label25.Margin = new Padding(4, 0, 4, 0);
            label25.Name = "label25";
            label25.Size = new Drawing.Size(61, 21);
            label25.TabIndex = 91;
            label25.Text = "Al";
            tb_O.Location = new Drawing.Point(87, 263);
            tb_O.Margin = new Padding(4);
            tb_O.Name = "tb_O";
            tb_O.Size = new Drawing.Size(53, 22);
            tb_O.TabIndex = 90;
            tb_O.Text = "";
            tb_Ne.Location = new Drawing.Point(87, 239);
            tb_Ne.Margin = new Padding(4);
            tb_Ne.Name = "tb_Ne";
            tb_Ne.Size = new Drawing.Size(53, 22);
            tb_Ne.TabIndex = 89;
            tb_Ne.Text = "";
            tb_N.Location = new Drawing.Point(87, 214);
            tb_N.Margin = new Padding(4);
            tb_N.Name = "tb_N";
            tb_N.Size = new Drawing.Size(53, 22);
            tb_N.TabIndex = 88;
            tb_N.Text = "";
            tb_Cl.Location = new Drawing.Point(87, 191);
            tb_Cl.Margin = new Padding(4);
            tb_Cl.Name = "tb_Cl";
            tb_Cl.Size = new Drawing.Size(53, 22);
            tb_Cl.TabIndex = 87;
            tb_Cl.Text = "";
            tb_C.Location = new Drawing.Point(87, 166);
            tb_C.Margin = new Padding(4);
            tb_C.Name = "tb_C";
            tb_C.Size = new Drawing.Size(53, 22);
            tb_C.TabIndex = 86;
            tb_C.Text = "";
            label26.Location = new Drawing.Point(17, 267);
            label26.Margin = new Padding(4, 0, 4, 0);
            label26.Name = "label26";
            label26.Size = new Drawing.Size(61, 21);
            label26.TabIndex = 85;
            label26.Text = "O";
            label28.Location = new Drawing.Point(17, 241);
            label28.Margin = new Padding(4, 0, 4, 0);
            label28.Name = "label28";
            label28.Size = new Drawing.Size(61, 21);
            label28.TabIndex = 84;
            label28.Text = "Ne";
            label30.Location = new Drawing.Point(17, 217);
            label30.Margin = new Padding(4, 0, 4, 0);
            label30.Name = "label30";
            label30.Size = new Drawing.Size(61, 21);
            label30.TabIndex = 83;
            label30.Text = "N";
            label31.Location = new Drawing.Point(17, 193);
            label31.Margin = new Padding(4, 0, 4, 0);
            label31.Name = "label31";
            label31.Size = new Drawing.Size(61, 21);
            label31.TabIndex = 82;
            label31.Text = "Cl";
            label19.Location = new Drawing.Point(17, 169);
            label19.Margin = new Padding(4, 0, 4, 0);
            label19.Name = "label19";
            label19.Size = new Drawing.Size(61, 21);
            label19.TabIndex = 81;
            label19.Text = "C";
            tb_Ar.Location = new Drawing.Point(355, 341);
            tb_Ar.Margin = new Padding(4);
            tb_Ar.Name = "tb_Ar";
            tb_Ar.Size = new Drawing.Size(77, 22);
            tb_Ar.TabIndex = 80;
            tb_Ar.Text = "";
            tb_LIron.Location = new Drawing.Point(317, 245);
            tb_LIron.Margin = new Padding(4);
            tb_LIron.Name = "tb_LIron";
            tb_LIron.Size = new Drawing.Size(77, 22);
            tb_LIron.TabIndex = 79;
            tb_LIron.Text = "";
            tb_Nitrogen.Location = new Drawing.Point(317, 217);
            tb_Nitrogen.Margin = new Padding(4);
            tb_Nitrogen.Name = "tb_Nitrogen";
            tb_Nitrogen.Size = new Drawing.Size(77, 22);
            tb_Nitrogen.TabIndex = 78;
            tb_Nitrogen.Text = "";
            tb_Oxygen.Location = new Drawing.Point(317, 186);
            tb_Oxygen.Margin = new Padding(4);
            tb_Oxygen.Name = "tb_Oxygen";
            tb_Oxygen.Size = new Drawing.Size(77, 22);
            tb_Oxygen.TabIndex = 77;
            tb_Oxygen.Text = "";
            tb_Carbon.Location = new Drawing.Point(115, 273);
            tb_Carbon.Margin = new Padding(4);
            tb_Carbon.Name = "tb_Carbon";
            tb_Carbon.Size = new Drawing.Size(77, 22);
            tb_Carbon.TabIndex = 76;
            tb_Carbon.Text = "";
            tb_Niobium.Location = new Drawing.Point(115, 245);
            tb_Niobium.Margin = new Padding(4);
            tb_Niobium.Name = "tb_Niobium";
            tb_Niobium.Size = new Drawing.Size(77, 22);
            tb_Niobium.TabIndex = 75;
            tb_Niobium.Text = "";
            tb_Ruthenium.Location = new Drawing.Point(115, 217);
            tb_Ruthenium.Margin = new Padding(4);
            tb_Ruthenium.Name = "tb_Ruthenium";
            tb_Ruthenium.Size = new Drawing.Size(77, 22);
            tb_Ruthenium.TabIndex = 74;
            tb_Ruthenium.Text = "";
            tb_Iridium.Location = new Drawing.Point(115, 186);
            tb_Iridium.Margin = new Padding(4);
            tb_Iridium.Name = "tb_Iridium";
            tb_Iridium.Size = new Drawing.Size(77, 22);
            tb_Iridium.TabIndex = 73;
            tb_Iridium.Text = "";
            cb_FuelType.FormattingEnabled = true;
            cb_FuelType.Items.AddRange(new Object[] { b.f.웽(), "W", PrinotraTools.FuelTypeGas });
            cb_FuelType.Location = new Drawing.Point(237, 108);
            cb_FuelType.Margin = new Padding(4);
            cb_FuelType.Name = "cb_FuelType";
            cb_FuelType.Size = new Drawing.Size(132, 24);
            cb_FuelType.TabIndex = 72;
            cb_FuelType.Text = "";
            cb_FuelType.SelectedIndexChanged += CbFuelType_Selected;
            tb_Viscosity.Location = new Drawing.Point(239, 78);
            tb_Viscosity.Margin = new Padding(4);
            tb_Viscosity.Name = "tb_Viscosity";
            tb_Viscosity.Size = new Drawing.Size(132, 22);
            tb_Viscosity.TabIndex = 71;
            tb_Viscosity.Text = "";
            btnAddFuel.BackColor = Drawing.Color.White;
            btnAddFuel.FlatStyle = FlatStyle.Flat;
            btnAddFuel.Location = new Drawing.Point(260, 378);
            btnAddFuel.Margin = new Padding(4);
            btnAddFuel.Name = "btnAddFuel";
            btnAddFuel.Size = new Drawing.Size(79, 30);
            btnAddFuel.TabIndex = 70;
            btnAddFuel.Text = "Cancel";
            btnAddFuel.UseVisualStyleBackColor = false;
            btnAddFuel.Click += BtCancel_Click;
            btnBack.BackColor = Drawing.Color.White;
            btnBack.FlatStyle = FlatStyle.Flat;
            btnBack.Location = new Drawing.Point(96, 378);
            btnBack.Margin = new Padding(4);
            btnBack.Name = "btnBack";
            btnBack.Size = new Drawing.Size(81, 30);
            btnBack.TabIndex = 69;
            btnBack.Text = "Save";
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Click += BtSave_Click;
            label32.Location = new Drawing.Point(244, 342);
            label32.Margin = new Padding(4, 0, 4, 0);
            label32.Name = "label32";
            label32.Size = new Drawing.Size(103, 21);
            label32.TabIndex = 68;
            label32.Text = "didanuj";
            generic_fraction.Location = new Drawing.Point(207, 249);
            generic_fraction.Margin = new Padding(4, 0, 4, 0);
            generic_fraction.Name = "label20";
            generic_fraction.Size = new Drawing.Size(89, 21);
            generic_fraction.TabIndex = 67;
            generic_fraction.Text = "L-Iron";
            generic_energy.Location = new Drawing.Point(207, 220);
            generic_energy.Margin = new Padding(4, 0, 4, 0);
            generic_energy.Name = "label22";
            generic_energy.Size = new Drawing.Size(89, 21);
            generic_energy.TabIndex = 66;
            generic_energy.Text = "Nitrogen";
            generic_mass.Location = new Drawing.Point(207, 190);
            generic_mass.Margin = new Padding(4, 0, 4, 0);
            generic_mass.Name = "label24";
            generic_mass.Size = new Drawing.Size(89, 21);
            generic_mass.TabIndex = 65;
            generic_mass.Text = "Oxygen";
            label18.Location = new Drawing.Point(19, 277);
            label18.Margin = new Padding(4, 0, 4, 0);
            label18.Name = "label18";
            label18.Size = new Drawing.Size(89, 21);
            label18.TabIndex = 64;
            label18.Text = "Carbon";
            label29.Location = new Drawing.Point(17, 249);
            label29.Margin = new Padding(4, 0, 4, 0);
            label29.Name = "label29";
            label29.Size = new Drawing.Size(89, 21);
            label29.TabIndex = 63;
            label29.Text = "Niobium";
            label27.Location = new Drawing.Point(17, 220);
            label27.Margin = new Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new Drawing.Size(89, 21);
            label27.TabIndex = 62;
            label27.Text = "Ruthenium";
            label33.Location = new Drawing.Point(17, 190);
            label33.Margin = new Padding(4, 0, 4, 0);
            label33.Name = "label33";
            label33.Size = new Drawing.Size(89, 21);
            label33.TabIndex = 61;
            label33.Text = "Iridium";
            label6.Location = new Drawing.Point(92, 112);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new Drawing.Size(133, 28);
            label6.TabIndex = 60;
            label6.Text = "Fuel Type";
            label8.Location = new Drawing.Point(92, 81);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new Drawing.Size(133, 28);
            label8.TabIndex = 59;
            label8.Text = "Viscosity";
            label10.Location = new Drawing.Point(92, 28);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Drawing.Size(276, 28);
            label10.TabIndex = 58;
            label10.Text = "Fuels Add Reference";
            label10.TextAlign = Drawing.ContentAlignment.TopCenter;
            lbPercent.ForeColor = Drawing.Color.DarkRed;
            lbPercent.Location = new Drawing.Point(27, 332);
            lbPercent.Margin = new Padding(4, 0, 4, 0);
            lbPercent.Name = "lbPercent";
            lbPercent.Size = new Drawing.Size(189, 21);
            lbPercent.TabIndex = 113;
            lbPercent.Text = "(must total 100%)";
            AutoScaleDimensions = new Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            KeyPreview = true;
            ClientSize = new Drawing.Size(484, 436);
            Controls.Add(lbPercent);
            Controls.Add(tb_F);
            Controls.Add(label17);
            Controls.Add(tb_Percent);
            Controls.Add(tb_Element);
            Controls.Add(tb_H);
            Controls.Add(tb_He);
            Controls.Add(tb_Ag);
            Controls.Add(label7);
            Controls.Add(label5);
            Controls.Add(label9);
            Controls.Add(label11);
            Controls.Add(label13);
            Controls.Add(tb_As);
            Controls.Add(tb_Br);
            Controls.Add(tb_B);
            Controls.Add(tb_Be);
            Controls.Add(tb_Al);
            Controls.Add(label15);
            Controls.Add(label12);
            Controls.Add(label21);
            Controls.Add(label23);
            Controls.Add(label25);
            Controls.Add(tb_O);
            Controls.Add(tb_Ne);
            Controls.Add(tb_N);
            Controls.Add(tb_Cl);
            Controls.Add(tb_C);
            Controls.Add(label26);
            Controls.Add(label28);
            Controls.Add(label30);
            Controls.Add(label31);
            Controls.Add(label19);
            Controls.Add(tb_Ar);
            Controls.Add(tb_LIron);
            Controls.Add(tb_Nitrogen);
            Controls.Add(tb_Oxygen);
            Controls.Add(tb_Carbon);
            Controls.Add(tb_Niobium);
            Controls.Add(tb_Ruthenium);
            Controls.Add(tb_Iridium);
            Controls.Add(cb_FuelType);
            Controls.Add(tb_Viscosity);
            Controls.Add(btnAddFuel);
            Controls.Add(btnBack);
            Controls.Add(label32);
            Controls.Add(generic_fraction);
            Controls.Add(generic_energy);
            Controls.Add(generic_mass);
            Controls.Add(label18);
            Controls.Add(label29);
            Controls.Add(label27);
            Controls.Add(label33);
            Controls.Add(label6);
            Controls.Add(label8);
            Controls.Add(label10);
            Margin = new Padding(4);
            Name = "AddFuel";
            Text = "AddFuel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
