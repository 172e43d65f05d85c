/*
 * A fixed-size registration window that builds its controls in code at computed coordinates. On
 * Register it compares the trimmed key text with the registrationKey field; if they match, it
 * writes user and company name into an XML file under the startup folder and closes. Close ends
 * the whole process instead. The paint override draws lines and a caption on every repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace PRINOTRA
{
    public class Register : Form
    {
        #region - declaration -

        private Label LblLine1, LblLine2, LblLine3, LblKey;
        private TextBox TbUserName, TbCompanyName, TbRegistrationKey;
        private System.Windows.Forms.Button BtRegister, BtClose, BtHelp;
        /// <summary>
        /// Layout origin shared by the constructor. A row's y is position_y times the row number,
        /// plus position_diff_y, plus a small offset, so changing position_diff_y moves every row
        /// at once.
        /// </summary>
        private int position_x = 50;
        private int position_y = 25;
        private int position_diff_y = 0;
        private int heightComponents = 20;
        /// <summary>
        /// The only text BtRegister_Click accepts after trimming. The comparison uses string
        /// equality, so it is ordinal and case-sensitive.
        /// </summary>
        private string registrationKey = "YOUR-REGISTRATION-KEY";
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region - Register constructor -

        /// <summary>
        /// The constructor for Register instance.
        /// </summary>
        public Register()
        {
            // Runs first so the components container exists before anything else; the caption set
            // just below replaces the one it sets.
            InitializeComponent();

            /* Window size & variable position setup */
            ClientSize = new Size(300, 300);
            StartPosition = FormStartPosition.CenterScreen;
            // Hides the system menu and title-bar buttons, so the mouse can close the form only
            // through its own buttons.
            ControlBox = false;
            this.Text = "";
            // The icon is read from the images folder under the startup path; if that file cannot
            // be read, the constructor throws and no form is created.
            Icon = new System.Drawing.Icon(Application.StartupPath + @"\images\Q.ico");

            LblLine1 = new Label();
            LblLine2 = new Label();
            LblLine3 = new Label();
            LblKey = new Label();
            TbUserName = new TextBox();
            TbCompanyName = new TextBox();
            TbRegistrationKey = new TextBox();
            BtRegister = new System.Windows.Forms.Button();
            BtClose = new System.Windows.Forms.Button();
            BtHelp = new System.Windows.Forms.Button();

            // With the defaults (x 50, y 25, diff 0), the three caption rows land at y = 60, 85
            // and 110, and the key row at 25*6+15 = 165.
            AddLabel(LblLine1, new Point(position_x + 10, (position_y * 2) + position_diff_y + 10), new Size(200, heightComponents), "");
            AddLabel(LblLine2, new Point(position_x + 55, (position_y * 3) + position_diff_y + 10), new Size(90, heightComponents), "");
            AddLabel(LblLine3, new Point(position_x + 35, (position_y * 4) + position_diff_y + 10), new Size(130, heightComponents), "");
            AddLabel(LblKey, new Point(position_x, (position_y * 6) + position_diff_y + 15), new Size(100, heightComponents), "");

            // AddTextBox does not apply the numeric argument, so the key box starts empty.
            AddTextBox(TbRegistrationKey, new Point(position_x + 110, (position_y * 6) + position_diff_y + 15),
                       new Size(100, heightComponents), 0.00);

            // Both buttons sit on row y = 25*10 = 250, inside the 300-pixel client height;
            // Register spans x 65–185 and Close spans x 190–260.
            AddButton(BtRegister, new Point(position_x + 15, (position_y * 10) + position_diff_y), new Size(120, 30), "");
            AddButton(BtClose, new Point(position_x + 140, (position_y * 10) + position_diff_y), new Size(70, 30), "");

            /*
             * Attach events that can be triggered by the user.
             */
            BtRegister.Click += new System.EventHandler(BtRegister_Click);
            BtClose.Click += new System.EventHandler(BtClose_Click);
            BtHelp.Click += new System.EventHandler(BtHelp_Click);
        }
        #endregion

        #region - Events -

        public void BtRegister_Click(object sender, EventArgs e)
        {
            // Both checks trim the text, so surrounding spaces never matter; an empty key and a
            // wrong key both show the error and put focus back in the key box.
            if (TbRegistrationKey.Text.Trim() == "")
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TbRegistrationKey.Focus();
            }
            else if (TbRegistrationKey.Text.Trim() != registrationKey)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TbRegistrationKey.Focus();
            }
            else
            {
                // Write errors are caught and shown inside SaveRegistrationDetails, so Close still
                // runs after them; an exception from creating the writer leaves the method before
                // Close.
                SaveRegistrationDetails();
                Close();
            }
        }

        public void BtClose_Click(object sender, EventArgs e)
        {
            // Ends the entire process with exit code 1 at once; Application.Run does not return
            // normally and no other form gets a chance to close.
            Environment.Exit(1);
        }

        public void BtHelp_Click(object sender, EventArgs e)
        {
            // A throwaway label serves as the parent control that Help.ShowHelp needs; the help
            // file path is built under the startup folder.
            Label helpParent = new Label();
            string helpPath = Application.StartupPath + "";
            Console.WriteLine("" + helpPath);
            Help.ShowHelp(helpParent, helpPath, HelpNavigator.TableOfContents);
        }

        #endregion

        #region - AddLabel & AddButton & AddTextBox -

        /// <summary>
        /// Sets position, size and caption, then adds the label to the form itself, so Location is
        /// relative to the form's client area.
        /// </summary>
        public void AddLabel(Label LblName, Point LblPoint, Size LblSize, string LblText)
        {
            LblName.Location = LblPoint;
            LblName.Size = LblSize;
            LblName.Text = LblText;
            LblName.FlatStyle = FlatStyle.Popup;
            this.Controls.Add(LblName);
        }

        public void AddButton(System.Windows.Forms.Button BtName, Point BtPoint, Size BtSize, string BtText)
        {
            BtName.Location = BtPoint;
            BtName.Size = BtSize;
            BtName.Text = BtText;
            BtName.BackColor = Color.White;
            BtName.ForeColor = Color.Black;
            BtName.FlatStyle = FlatStyle.Flat;
            this.Controls.Add(BtName);
        }

        /// <summary>
        /// The TbText value is never used; only position, size, colour and border are set before
        /// the box is added to the form.
        /// </summary>
        public void AddTextBox(TextBox TbName, Point TbPoint, Size TbSize, double TbText)
        {
            TbName.Location = TbPoint;
            TbName.Size = TbSize;
            TbName.ForeColor = Color.DarkBlue;
            TbName.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(TbName);
        }

        #endregion

        #region - SaveRegistrationDetails -

        /// <summary>
        /// Write the registration details to the registration file.
        /// </summary>
        public void SaveRegistrationDetails()
        {
            // The XmlTextWriter constructor creates the file, or truncates and overwrites an
            // existing one; a null encoding means UTF-8.
            string filePath = Application.StartupPath + "";
            XmlTextWriter writer = new XmlTextWriter(filePath, null);
            try
            {
                // The inner handlers report any write failure in a message box, and the outer
                // finally closes the writer whether writing succeeded or not.
                try
                {
                    writer.Formatting = Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("");
                    // The root holds exactly two child elements, user name first and company name
                    // second, taken as typed without validation.
                    writer.WriteElementString("", TbUserName.Text);
                    writer.WriteElementString("", TbCompanyName.Text);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    // Flush pushes buffered output to disk before the writer is closed.
                    writer.Flush();
                    writer.Close();
                }
                catch (DirectoryNotFoundException ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            finally
            {
                writer.Close();
            }
        }

        #endregion

        #region - OnPaint & Dispose & InitializeComponent -

        /// <summary>
        /// Redraws on every paint: a full-width line near the top, a second line lower down, and a
        /// 14-point caption at (100, 25), before base drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.DarkBlue, 1f);
            pen.DashStyle = DashStyle.Solid;
            graphics.DrawLine(pen, 0, 5, 500, 5);
            graphics.DrawLine(pen, 20, ClientSize.Height - 5, 450, ClientSize.Height - 5);
            Brush brush = Brushes.DarkBlue;
            Font font = new Font("", 14f, FontStyle.Regular);
            graphics.DrawString("", font, brush, new Point(100, 25));
            font.Dispose();
            pen.Dispose();
            // Calling the base after custom drawing still raises the Paint event for any
            // subscribers.
            base.OnPaint(e);
        }

        /// <summary>
        /// Releases the components container only when disposing explicitly, then lets the base
        /// Form release its controls and handle.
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
            this.Text = "";
        }

        #endregion
    }
}
