/*
 * Builds an editing screen for one result object whose controls are placed mostly on the aof
 * control of the main form rather than on this form. The constructor creates every control, lays
 * out three group boxes (inputs, dimensions, results) in a fixed order and fills them from the
 * result object 왍 and the design object 옲. The Calculate button reads spacing and dimension text
 * boxes and writes whole-number counts back into the input grid. The Confirm button hands this
 * form to a 왙 instance, calls the main form's 옡 method and closes. The layout fields columnOffset
 * and rowOffset are shared between the group builders, so the builders must run in the
 * constructor's order.
 */
namespace 옭
{
    using System;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Form whose own surface holds only the status bar; every other control it creates is added to
    /// mainForm.aof through the 옭 helper overloads.
    /// </summary>
    public class 왞 : Form
    {
        /// <summary>
        /// Label fields are all created in CreateLabels and given position, size and text later by
        /// the group builders; a label used before its builder runs has default empty state.
        /// </summary>
        public Label abq;
        public Label abr;
        public Label abs;
        public Label abt;
        public Label abu;
        public Label abv;
        public Label aby;
        public Label abw;
        public Label abx;
        public Label abz;
        public Label aca;
        public Label acb;
        public Label acc;
        public Label acd;
        public Label ace;
        public Label 엽;
        public Label 엳;
        public Label 왅;
        public Label 옲;
        public Label 옖;
        public Label 엪;
        public Label 옴;
        public Label 와;
        public Label 옋;
        public Label 옢;
        public Label 옚;
        public Label 옅;
        public Label 옔;
        public Label 옽;
        public Label 옞;
        /// <summary>
        /// The three group boxes are created by BuildDimensionGroup (ado), BuildResultGroup (adp)
        /// and BuildInputGroup (adn), not by CreateLabels or the other Create methods.
        /// </summary>
        public GroupBox ado;
        public GroupBox adp;
        public GroupBox adn;
        /// <summary>
        /// Design object passed to the constructor; SelectComboItems reads its four string getters
        /// and OnCalculateClick reads abm.tx.옟() to choose a formula band.
        /// </summary>
        public 옲 abm;
        /// <summary>
        /// Owner form; its aof control receives the group boxes, buttons and the Paint handler that
        /// draws the diagram.
        /// </summary>
        private 영 mainForm;
        /// <summary>
        /// Result object whose numeric members seed every text box and result label, and which 엺
        /// reads again to refresh the result labels.
        /// </summary>
        public 왍 abo;
        /// <summary>
        /// Project object passed on to the 옋 and 왙 constructors.
        /// </summary>
        public 옽 abp;
        /// <summary>
        /// Text boxes acf to acj sit in the dimension group; the rest form a four-row by
        /// five-column grid in the input group, with the fifth column (act, acy, ade, adj)
        /// disabled.
        /// </summary>
        public TextBox acf;
        public TextBox acg;
        public TextBox ach;
        public TextBox aci;
        public TextBox acj;
        public TextBox acp;
        public TextBox acq;
        public TextBox acr;
        public TextBox acs;
        public TextBox act;
        public TextBox acu;
        public TextBox acv;
        public TextBox acw;
        public TextBox acx;
        public TextBox acy;
        public TextBox acz;
        public TextBox ada;
        public TextBox adb;
        public TextBox adc;
        public TextBox ade;
        public TextBox adf;
        public TextBox adg;
        public TextBox adh;
        public TextBox adi;
        public TextBox adj;
        /// <summary>
        /// ack to acn fill the second row of the input grid; aco is created but never given a
        /// position in this form.
        /// </summary>
        public ComboBox ack;
        public ComboBox acl;
        public ComboBox acm;
        public ComboBox acn;
        public ComboBox aco;
        public Button adk;
        public Button adl;
        public Button adm;
        /// <summary>
        /// Horizontal step between columns; each group builder overwrites it before using it (80,
        /// 115 or 160).
        /// </summary>
        private int columnOffset;
        /// <summary>
        /// Vertical offset added to rows from the third input row on; set to 10 in BuildInputGroup
        /// and then reused unchanged by BuildDimensionGroup and BuildResultGroup.
        /// </summary>
        private int rowOffset;
        /// <summary>
        /// Width for both placed buttons; it must be set before PlaceButtons runs.
        /// </summary>
        private int buttonWidth;
        public Panel adz;
        /// <summary>
        /// Bitmap loaded from an embedded resource by LoadImage and drawn by the paint handler 옭.
        /// </summary>
        private Image diagramImage;
        /// <summary>
        /// Component container created in InitializeComponent; the status bar clock timer is
        /// registered with it, so disposing it in Dispose also disposes the timer.
        /// </summary>
        public System.ComponentModel.IContainer aef;
        private StatusBarPanel dateStatusPanel;
        private StatusBarPanel timeStatusPanel;
        private StatusBarPanel messageStatusPanel;
        /// <summary>
        /// Status bar is the one control parented to this form itself, holding a message panel
        /// followed by date and time panels.
        /// </summary>
        private StatusBar statusBar;

        /// <summary>
        /// Construction order matters: InitializeComponent must create aef before CreateStatusBar
        /// builds the timer, the Create methods must run before the builders that position those
        /// controls, and BuildInputGroup must run before the other two groups so rowOffset is
        /// already 10.
        /// </summary>
        public 왞(영 mainForm, 옲 design, 왍 result, 옽 project)
        {
            this.InitializeComponent();
            this.mainForm = mainForm;
            this.abm = design;
            this.abo = result;
            this.abp = project;
            // Client area is 0x2df by 480, that is 735 by 480 pixels.
            base.ClientSize = new Size(0x2df, 480);
            base.StartPosition = FormStartPosition.CenterScreen;
            base.AutoScroll = true;
            // The icon is read from a file path formed by appending a string from a.b to the
            // application's startup folder; a missing file makes the Icon constructor throw.
            base.Icon = new Icon(Application.StartupPath + a.b.엩());
            this.Text = a.b.역옋();
            // The diagram is painted on the main form's aof control, not on this form, so it
            // appears behind the group boxes placed on that control.
            this.mainForm.aof.Paint += new PaintEventHandler(this.옭);
            this.buttonWidth = 80;
            // Status bar first, so its timer is tied to the container made by InitializeComponent.
            this.CreateStatusBar();
            this.CreateLabels();
            this.CreateTextBoxes();
            this.CreateComboBoxes();
            this.CreateButtons();
            this.PlaceButtons();
            // Must come before the next two builders because it is where rowOffset becomes 10.
            this.BuildInputGroup();
            this.BuildDimensionGroup();
            this.BuildResultGroup();
            this.LoadImage();
            // The 옋 instance is created only for its constructor's effect on this form and the
            // project; no reference to it is kept here.
            new 옋(this, project);
            // Runs last so the fifth-column boxes are already filled with their starting values
            // when they are made read-only to the user.
            this.DisableComputedFields();
        }

        /// <summary>
        /// Disables the fifth column of the input grid (act, acy, ade, adj); OnCalculateClick still
        /// reads ade and writes adj through code.
        /// </summary>
        private void DisableComputedFields()
        {
            this.act.Enabled = false;
            this.acy.Enabled = false;
            this.ade.Enabled = false;
            this.adj.Enabled = false;
        }

        /// <summary>
        /// Reads the diagram from a manifest resource of the entry assembly, named by a string from
        /// a.b; if the stream is null or is not an image, the Bitmap constructor throws.
        /// </summary>
        private void LoadImage()
        {
            this.diagramImage = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream(a.b.역옢()));
        }

        /// <summary>
        /// Paint handler for mainForm.aof that draws the diagram scaled into a fixed 300 by 170
        /// rectangle whose top-left corner is at (390, 10), whatever the bitmap's own size.
        /// </summary>
        public void 옭(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Image bitmap = this.diagramImage;
            int x = 390;
            int y = 10;
            graphics.DrawImage(bitmap, x, y,  300,  170);
            // Passes the panel's paint arguments on to this form's OnPaint, so this form's Paint
            // subscribers also run, with the panel's Graphics.
            base.OnPaint(e);
        }

        /// <summary>
        /// Only instantiates the labels; placement and text come from the group builders.
        /// </summary>
        private void CreateLabels()
        {
            this.abq = new Label();
            this.abr = new Label();
            this.abs = new Label();
            this.abt = new Label();
            this.abu = new Label();
            this.abv = new Label();
            this.aca = new Label();
            this.abw = new Label();
            this.abx = new Label();
            this.aby = new Label();
            this.abz = new Label();
            this.acb = new Label();
            this.acc = new Label();
            this.acd = new Label();
            this.엽 = new Label();
            this.엳 = new Label();
            this.왅 = new Label();
            this.옲 = new Label();
            this.옖 = new Label();
            this.엪 = new Label();
            this.옴 = new Label();
            this.와 = new Label();
            this.옋 = new Label();
            this.옢 = new Label();
            this.옚 = new Label();
            this.옅 = new Label();
            this.옔 = new Label();
            this.옽 = new Label();
            this.ace = new Label();
            this.옞 = new Label();
        }

        /// <summary>
        /// Only instantiates the text boxes; the group builders position, fill and attach key
        /// filtering to them.
        /// </summary>
        private void CreateTextBoxes()
        {
            this.acp = new TextBox();
            this.acq = new TextBox();
            this.acr = new TextBox();
            this.acs = new TextBox();
            this.act = new TextBox();
            this.acu = new TextBox();
            this.acv = new TextBox();
            this.acw = new TextBox();
            this.acx = new TextBox();
            this.acy = new TextBox();
            this.acz = new TextBox();
            this.ada = new TextBox();
            this.adb = new TextBox();
            this.adc = new TextBox();
            this.ade = new TextBox();
            this.adf = new TextBox();
            this.adg = new TextBox();
            this.adh = new TextBox();
            this.adi = new TextBox();
            this.adj = new TextBox();
            this.acf = new TextBox();
            this.acg = new TextBox();
            this.ach = new TextBox();
            this.aci = new TextBox();
            this.acj = new TextBox();
        }

        /// <summary>
        /// Only instantiates the combo boxes; BuildInputGroup fills the first four with items.
        /// </summary>
        private void CreateComboBoxes()
        {
            this.ack = new ComboBox();
            this.acl = new ComboBox();
            this.acm = new ComboBox();
            this.acn = new ComboBox();
            this.aco = new ComboBox();
        }

        /// <summary>
        /// Builds the results group at (40, 10) on the main panel: seven caption labels in a left
        /// column and seven value labels 160 pixels to the right, each row 18 pixels apart and
        /// shifted down by rowOffset.
        /// </summary>
        private void BuildResultGroup()
        {
            int x = 10;
            // 0x12 is 18 pixels, so with rowOffset 10 the rows land at y = 28, 46, 64, 82, 100,
            // 118 and 136 inside the group.
            int rowHeight = 0x12;
            int top = 0;
            int indent = 0;
            int width = 120;
            int height = 20;
            this.adp = new GroupBox();
            this.adp.Location = new Point(40, 10);
            this.adp.Size = new Size(310, 170);
            this.adp.TabStop = false;
            this.adp.Text = a.b.역옚();
            this.mainForm.aof.Controls.Add(this.adp);
            this.옭(this.왅, new Point(x + indent, (rowHeight + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역옅());
            this.옭(this.옲, new Point(x + indent, ((2 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.엷());
            this.옭(this.옖, new Point(x + indent, ((3 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역옔());
            this.옭(this.엪, new Point(x + indent, ((4 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역옽());
            this.옭(this.옴, new Point(x + indent, ((5 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역왞());
            this.옭(this.와, new Point(x + indent, ((6 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역옞());
            this.옭(this.옋, new Point(x + indent, ((7 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, a.b.역왈());
            // Value column starts at x = 10 + 160 = 170, leaving the caption labels 130 pixels
            // wide.
            this.columnOffset = 160;
            // Member 왉 is divided by 1e9 before display; the double-valued label helper then
            // applies its own rounding to the quotient, for example 2.5e9 becomes 2.5.
            this.옭(this.옢, new Point((x + indent) + this.columnOffset, (rowHeight + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.왉 / 1e+009);
            this.옭(this.옚, new Point((x + indent) + this.columnOffset, ((2 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.예);
            this.옭(this.옅, new Point((x + indent) + this.columnOffset, ((3 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.옣);
            this.옭(this.옔, new Point((x + indent) + this.columnOffset, ((4 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.lq);
            this.옭(this.옽, new Point((x + indent) + this.columnOffset, ((5 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.왕);
            this.옭(this.ace, new Point((x + indent) + this.columnOffset, ((6 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.옢);
            this.옭(this.옞, new Point((x + indent) + this.columnOffset, ((7 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.adp, this.abo.옻);
        }

        /// <summary>
        /// Refreshes the seven result labels from abo without rebuilding them, using the same
        /// fields and order as BuildResultGroup.
        /// </summary>
        public void 엺()
        {
            // Same 1e9 scaling as the initial build, but always rounded to 2 decimals, unlike the
            // helper, which uses 3 decimals for values below 1.
            this.옢.Text = Math.Round((double)(this.abo.왉 / 1e009), 2).ToString();
            this.옚.Text = Math.Round(this.abo.예, 2).ToString();
            this.옅.Text = Math.Round(this.abo.옣, 2).ToString();
            // Values above 100000 are shown in millions with three decimals plus the a.b.엹 suffix:
            // 2500000 gives 2.5 followed by the suffix.
            double value = this.abo.lq;
            if (value > 100000.0)
            {
                value /= 1000000.0;
                this.옔.Text = Math.Round(value, 3).ToString() + a.b.엹();
            }
            else
            {
                // Values up to 100000 keep three decimals here, whereas the initial build rounds
                // values from 1 to 100000 to two decimals, so the text can change after the first
                // refresh.
                this.옔.Text = Math.Round(this.abo.lq, 3).ToString();
            }
            this.옽.Text = Math.Round(this.abo.왕, 2).ToString();
            this.ace.Text = Math.Round(this.abo.옢, 2).ToString();
            this.옞.Text = Math.Round(this.abo.옻, 2).ToString();
        }

        /// <summary>
        /// Builds the dimension group at (550, 200): five caption labels and five 40-pixel text
        /// boxes at x = 125, rows 20 pixels apart starting at y = 30 because rowOffset is already
        /// 10.
        /// </summary>
        private void BuildDimensionGroup()
        {
            int x = 10;
            int rowHeight = 20;
            int top = 0;
            int indent = 0;
            int width = 80;
            int boxWidth = 40;
            int height = 20;
            this.ado = new GroupBox();
            this.ado.Location = new Point(550, 200);
            this.ado.Size = new Size(180, 160);
            this.ado.TabStop = false;
            this.ado.Text = a.b.역영();
            this.mainForm.aof.Controls.Add(this.ado);
            this.옭(this.acb, new Point(x + indent, (rowHeight + top) + this.rowOffset), new Size(width + 10, height), this.ado, a.b.역열());
            this.옭(this.acc, new Point(x + indent, ((2 * rowHeight) + top) + this.rowOffset), new Size(width + 10, height), this.ado, a.b.역왥());
            this.옭(this.acd, new Point(x + indent, ((3 * rowHeight) + top) + this.rowOffset), new Size(width + 20, height), this.ado, a.b.역였());
            this.옭(this.엽, new Point(x + indent, ((4 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.ado, a.b.역옷());
            this.옭(this.엳, new Point(x + indent, ((5 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.ado, a.b.역옘());
            // 10 + 115 puts the text box column at x = 125, right of the captions, which are 80 to
            // 100 pixels wide.
            this.columnOffset = 115;
            this.옭(this.acf, new Point((x + indent) + this.columnOffset, (rowHeight + top) + this.rowOffset), new Size(boxWidth, height), this.ado, this.abo.엶);
            this.옭(this.acg, new Point((x + indent) + this.columnOffset, ((2 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.ado, this.abo.옳);
            this.옭(this.ach, new Point((x + indent) + this.columnOffset, ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.ado, this.abo.옓);
            this.옭(this.aci, new Point((x + indent) + this.columnOffset, ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.ado, this.abo.옛);
            this.옭(this.acj, new Point((x + indent) + this.columnOffset, ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.ado, this.abo.옮);
        }

        /// <summary>
        /// Builds the input grid group at (30, 200): a header row, a combo box row, then four rows
        /// of text boxes in five columns, each column at x = 30 + k·80 for k = 1 to 5, that is 110,
        /// 190, 270, 350 and 430.
        /// </summary>
        private void BuildInputGroup()
        {
            int x = 10;
            int rowHeight = 20;
            int top = 0;
            int indent = 0;
            int width = 70;
            int boxWidth = 60;
            int height = 20;
            this.adn = new GroupBox();
            this.adn.Location = new Point(30, 200);
            this.adn.Size = new Size(500, 160);
            this.adn.TabStop = false;
            this.adn.Text = a.b.역옺();
            this.mainForm.aof.Controls.Add(this.adn);
            // The first two rows are placed without rowOffset, at y = 20 and 40.
            this.옭(this.abq, new Point(x + indent, rowHeight + top), new Size(width, height), this.adn, a.b.역왛());
            this.옭(this.aca, new Point(x + indent, (2 * rowHeight) + top), new Size(width, height), this.adn, a.b.역옒());
            // Rows three to six get an extra 10 pixels (y = 70, 90, 110, 130) to make room under
            // the combo row; this value persists for the two later group builders.
            this.rowOffset = 10;
            this.옭(this.abw, new Point(x + indent, ((3 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.adn, a.b.옞());
            this.옭(this.abx, new Point(x + indent, ((4 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.adn, a.b.왈());
            this.옭(this.aby, new Point(x + indent, ((5 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.adn, a.b.왞());
            this.옭(this.abz, new Point(x + indent, ((6 * rowHeight) + top) + this.rowOffset), new Size(width, height), this.adn, a.b.역엫());
            // Column step and a 20-pixel indent for the header, combo and text box columns, while
            // the row captions stay at x = 10.
            this.columnOffset = 80;
            indent = 20;
            this.옭(this.abr, new Point((x + indent) + this.columnOffset, rowHeight + top), new Size(width, height), this.adn, a.b.역옕());
            this.옭(this.abs, new Point((x + indent) + (2 * this.columnOffset), rowHeight + top), new Size(width, height), this.adn, a.b.역왇());
            this.옭(this.abt, new Point((x + indent) + (3 * this.columnOffset), rowHeight + top), new Size(width, height), this.adn, a.b.역온());
            this.옭(this.abu, new Point((x + indent) + (4 * this.columnOffset), rowHeight + top), new Size(width, height), this.adn, a.b.역옧());
            // The fifth header is three pixels narrower and two rows tall, so its text can wrap
            // over the space above the disabled fifth column.
            this.옭(this.abv, new Point((x + indent) + (5 * this.columnOffset), rowHeight + top), new Size(width - 3, 2 * height), this.adn, a.b.역엮());
            // Each of the four combos gets the same four items and a default index of 2, which
            // SelectComboItems immediately replaces.
            this.옭(this.ack, new Point((x + indent) + this.columnOffset, (2 * rowHeight) + top), new Size(width, height), 2, this.adn, new string[] { a.b.옟왜(), a.b.엩왅(), a.b.엩옲(), a.b.엩옖() }, 2);
            this.옭(this.acl, new Point((x + indent) + (2 * this.columnOffset), (2 * rowHeight) + top), new Size(width, height), 2, this.adn, new string[] { a.b.옟왜(), a.b.엩왅(), a.b.엩옲(), a.b.엩옖() }, 2);
            this.옭(this.acm, new Point((x + indent) + (3 * this.columnOffset), (2 * rowHeight) + top), new Size(width, height), 2, this.adn, new string[] { a.b.옟왜(), a.b.엩왅(), a.b.엩옲(), a.b.엩옖() }, 2);
            this.옭(this.acn, new Point((x + indent) + (4 * this.columnOffset), (2 * rowHeight) + top), new Size(width, height), 2, this.adn, new string[] { a.b.옟왜(), a.b.엩왅(), a.b.엩옲(), a.b.엩옖() }, 2);
            // Must follow the four combo calls, because setting SelectedIndex on a combo with no
            // items throws.
            this.SelectComboItems();
            // Text boxes are filled column by column; each starts with its abo value rounded to
            // two decimals and gets the numeric key filter.
            this.옭(this.acp, new Point((x + indent) + this.columnOffset, ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옆);
            this.옭(this.acu, new Point((x + indent) + this.columnOffset, ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왁);
            this.옭(this.acz, new Point((x + indent) + this.columnOffset, ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왠);
            this.옭(this.adf, new Point((x + indent) + this.columnOffset, ((6 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.염);
            this.옭(this.acq, new Point((x + indent) + (2 * this.columnOffset), ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왊);
            this.옭(this.acv, new Point((x + indent) + (2 * this.columnOffset), ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옊);
            this.옭(this.ada, new Point((x + indent) + (2 * this.columnOffset), ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옄);
            this.옭(this.adg, new Point((x + indent) + (2 * this.columnOffset), ((6 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왑);
            this.옭(this.acr, new Point((x + indent) + (3 * this.columnOffset), ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왓);
            this.옭(this.acw, new Point((x + indent) + (3 * this.columnOffset), ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옯);
            this.옭(this.adb, new Point((x + indent) + (3 * this.columnOffset), ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왎);
            this.옭(this.adh, new Point((x + indent) + (3 * this.columnOffset), ((6 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왗);
            this.옭(this.acs, new Point((x + indent) + (4 * this.columnOffset), ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옗);
            this.옭(this.acx, new Point((x + indent) + (4 * this.columnOffset), ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옏);
            this.옭(this.adc, new Point((x + indent) + (4 * this.columnOffset), ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.엦);
            this.옭(this.adi, new Point((x + indent) + (4 * this.columnOffset), ((6 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옥);
            // Fifth-column boxes are filled like the others but disabled at the end of the
            // constructor.
            this.옭(this.act, new Point((x + indent) + (5 * this.columnOffset), ((3 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.옍);
            this.옭(this.acy, new Point((x + indent) + (5 * this.columnOffset), ((4 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.엻);
            this.옭(this.ade, new Point((x + indent) + (5 * this.columnOffset), ((5 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.엯);
            this.옭(this.adj, new Point((x + indent) + (5 * this.columnOffset), ((6 * rowHeight) + top) + this.rowOffset), new Size(boxWidth, height), this.adn, this.abo.왏);
            // Writes a label string and abo.엶 to standard output; this has no effect on the form.
            Console.WriteLine(a.b.역왕() + this.abo.엶.ToString());
        }

        /// <summary>
        /// Maps each of the design object's four string values to the index of the matching combo
        /// item, in the same order the items were added, so the combos show the design's current
        /// choices.
        /// </summary>
        private void SelectComboItems()
        {
            int firstIndex;
            int secondIndex;
            int thirdIndex;
            int fourthIndex;
            // Comparison is ordinal and case-sensitive; each getter may be called up to three
            // times per chain.
            if (this.abm.열() == a.b.옟왜())
            {
                firstIndex = 0;
            }
            else if (this.abm.열() == a.b.엩왅())
            {
                firstIndex = 1;
            }
            else if (this.abm.열() == a.b.엩옲())
            {
                firstIndex = 2;
            }
            else
            {
                // Any value matching none of the first three strings, including null, selects
                // index 3, the fourth item, even if it does not equal that item.
                firstIndex = 3;
            }
            if (this.abm.옺() == a.b.옟왜())
            {
                secondIndex = 0;
            }
            else if (this.abm.옺() == a.b.엩왅())
            {
                secondIndex = 1;
            }
            else if (this.abm.옺() == a.b.엩옲())
            {
                secondIndex = 2;
            }
            else
            {
                secondIndex = 3;
            }
            if (this.abm.왇() == a.b.옟왜())
            {
                thirdIndex = 0;
            }
            else if (this.abm.왇() == a.b.엩왅())
            {
                thirdIndex = 1;
            }
            else if (this.abm.왇() == a.b.엩옲())
            {
                thirdIndex = 2;
            }
            else
            {
                thirdIndex = 3;
            }
            if (this.abm.엱() == a.b.옟왜())
            {
                fourthIndex = 0;
            }
            else if (this.abm.엱() == a.b.엩왅())
            {
                fourthIndex = 1;
            }
            else if (this.abm.엱() == a.b.엩옲())
            {
                fourthIndex = 2;
            }
            else
            {
                fourthIndex = 3;
            }
            // Indices are only 0 to 3 and each combo holds four items, so these assignments cannot
            // go out of range.
            this.ack.SelectedIndex = firstIndex;
            this.acl.SelectedIndex = secondIndex;
            this.acm.SelectedIndex = thirdIndex;
            this.acn.SelectedIndex = fourthIndex;
        }

        private void CreateButtons()
        {
            this.adk = new Button();
            this.adm = new Button();
            this.adl = new Button();
        }

        /// <summary>
        /// Places Confirm at (250, 380) and Calculate at (160, 380), each buttonWidth wide and 0x16
        /// (22) pixels tall, on the main panel; adl is created but not placed or wired.
        /// </summary>
        private void PlaceButtons()
        {
            this.옭(this.adk, new Point(250, 380), new Size(this.buttonWidth, 0x16), a.b.옰());
            this.adk.Click += new EventHandler(this.OnConfirmClick);
            this.옭(this.adm, new Point(160, 380), new Size(this.buttonWidth, 0x16), a.b.엺옥());
            this.adm.Click += new EventHandler(this.OnCalculateClick);
        }

        /// <summary>
        /// Hands the form to 왙 while it is still open and its controls still hold the user's
        /// values, then tells the main form to carry on via 옡, and only then closes.
        /// </summary>
        private void OnConfirmClick(object sender, EventArgs e)
        {
            // The new instance is not stored; only its constructor's work is used here.
            new 왙(this.mainForm, this, this.abm, this.abp);
            this.mainForm.옡();
            base.Close();
        }

        /// <summary>
        /// Computes five counts of the form ((int)(span / spacing)) + 1 and writes them into the
        /// sixth input row (adf, adg, adh, adi, adj).
        /// </summary>
        private void OnCalculateClick(object sender, EventArgs e)
        {
            double effectiveLength;
            double reducedLength;
            double effectiveWidth;
            double length;
            double width;
            double widthSpacing;
            double lengthSpacing;
            double secondWidthSpacing;
            double reducedSpacing;
            double edgeSpacing;
            // All seven texts must parse with the current culture; if any fails, the method
            // returns silently and leaves the output boxes unchanged.
            if (!double.TryParse(this.acg.Text, out length) || !double.TryParse(this.acf.Text, out width)
                || !double.TryParse(this.acz.Text, out widthSpacing) || !double.TryParse(this.ada.Text, out lengthSpacing)
                || !double.TryParse(this.adb.Text, out secondWidthSpacing) || !double.TryParse(this.adc.Text, out reducedSpacing)
                || !double.TryParse(this.ade.Text, out edgeSpacing))
            {
                return;
            }
            // The design value from abm.tx.옟() picks one of three bands: below 14100000, from
            // 14100000 up to but not including 45360000, and 45360000 or more.
            effectiveLength = length;
            int lengthCount;
            // Lowest band example: length 2000 and length spacing 200 give lengthCount =
            // (int)(1890 / 200) + 1 = 10, and reduced length 2000·0.8 + 225 = 1825.
            if (this.abm.tx.옟() < 14100000.0)
            {
                // The first two bands add 225 to 80 percent of the length; only the top band uses
                // 80 percent alone.
                reducedLength = (length * 0.8) + 225.0;
                // Only the lowest band subtracts 110 before dividing; the cast truncates toward
                // zero, so any span between −spacing and +spacing yields a count of 1.
                lengthCount = ((int)((effectiveLength - 110.0) / lengthSpacing)) + 1;
            }
            else if ((this.abm.tx.옟() >= 14100000.0) && (this.abm.tx.옟() < 45360000.0))
            {
                reducedLength = (length * 0.8) + 225.0;
                lengthCount = ((int)(effectiveLength / lengthSpacing)) + 1;
            }
            else
            {
                reducedLength = length * 0.8;
                lengthCount = ((int)(effectiveLength / lengthSpacing)) + 1;
            }
            // With reducedLength 1825 and spacing 200: (int)9.125 + 1 = 10.
            int reducedCount = ((int)(reducedLength / reducedSpacing)) + 1;
            // Uses 20 percent of the raw length: length 2000 and edge spacing 100 give (int)4 + 1
            // = 5.
            int edgeCount = ((int)((length * 0.2) / edgeSpacing)) + 1;
            int secondWidthCount = ((int)(width / secondWidthSpacing)) + 1;
            effectiveWidth = width;
            int widthCount;
            // The combo text is upper-cased before comparison with the first item string; a match
            // yields a width count of 0, anything else counts along the width less 76.
            if (this.ack.Text.ToUpper() != a.b.옟왜())
            {
                // Example: width 1000 and spacing 150 give (int)(924 / 150) + 1 = 6 + 1 = 7.
                widthCount = ((int)((effectiveWidth - 76.0) / widthSpacing)) + 1;
            }
            else
            {
                widthCount = 0;
            }
            // The results go to the sixth row of text boxes, so the user can see them but also
            // overwrite them before confirming; adj is disabled and changes only here.
            this.adf.Text = widthCount.ToString();
            this.adg.Text = lengthCount.ToString();
            this.adh.Text = secondWidthCount.ToString();
            this.adi.Text = reducedCount.ToString();
            this.adj.Text = edgeCount.ToString();
        }

        /// <summary>
        /// Helper for a caption label in a group: sets bounds, text and flat style, then adds it to
        /// the given group.
        /// </summary>
        public void 옭(Label 라벨, Point 위치, Size 크기, GroupBox 그룹박스, string 문자)
        {
            라벨.Location = 위치;
            라벨.Size = 크기;
            라벨.Text = 문자;
            라벨.FlatStyle = FlatStyle.Flat;
            그룹박스.Controls.Add(라벨);
        }

        /// <summary>
        /// Helper for a value label in a group: above 100000 the value is shown in millions with
        /// three decimals plus a suffix, below 1 with three decimals, otherwise with two.
        /// </summary>
        public void 옭(Label 라벨, Point 위치, Size 크기, GroupBox 그룹박스, double 실수)
        {
            라벨.Location = 위치;
            라벨.Size = 크기;
            // Example: 2500000 → 2.5 plus suffix; 0.4567 → 0.457; 12.345678 → 12.35. Negative
            // values fall into the below-1 branch.
            if (실수 > 100000.0)
            {
                실수 /= 1000000.0;
                라벨.Text = Math.Round(실수, 3).ToString() + a.b.엹();
            }
            else if (실수 < 1.0)
            {
                라벨.Text = Math.Round(실수, 3).ToString();
            }
            else
            {
                라벨.Text = Math.Round(실수, 2).ToString();
            }
            라벨.ForeColor = Color.DarkBlue;
            라벨.FlatStyle = FlatStyle.Flat;
            그룹박스.Controls.Add(라벨);
        }

        /// <summary>
        /// Helper for an editable number box in a group; it always attaches the key filter, so
        /// every text box placed through it rejects non-numeric typing.
        /// </summary>
        public void 옭(TextBox 글박스, Point 위치, Size 크기, GroupBox 그룹박스, double 실수)
        {
            글박스.Location = 위치;
            글박스.Size = 크기;
            글박스.KeyPress += new KeyPressEventHandler(this.OnNumericKeyPress);
            // Math.Round defaults to round-half-to-even, so 0.125 shows as 0.12.
            글박스.Text = Math.Round(실수, 2).ToString();
            글박스.BorderStyle = BorderStyle.FixedSingle;
            글박스.ForeColor = Color.DarkBlue;
            그룹박스.Controls.Add(글박스);
        }

        /// <summary>
        /// Fills the combo before adding it and setting the index, because the index must refer to
        /// an existing item; the 간격 argument is not read.
        /// </summary>
        public void 옭(ComboBox 글박스, Point 위치, Size 크기, int 간격, GroupBox 그룹박스, string[] 문자, int index)
        {
            글박스.Location = 위치;
            글박스.Size = 크기;
            글박스.ForeColor = Color.DarkBlue;
            for (int i = 0; i < 문자.Length; i++)
            {
                글박스.Items.Add(문자[i]);
            }
            그룹박스.Controls.Add(글박스);
            // Setting SelectedIndex here raises the combo's selection-changed events if any are
            // attached at that point.
            글박스.SelectedIndex = index;
        }

        /// <summary>
        /// Variant that places a label straight on the main panel instead of a group box;
        /// PlaceButtons' neighbours in this form use only the button variant.
        /// </summary>
        public void 옭(Label 글박스, Point 위치, Size 크기, string 문자)
        {
            글박스.Location = 위치;
            글박스.Size = 크기;
            글박스.Text = 문자;
            this.mainForm.aof.Controls.Add(글박스);
        }

        /// <summary>
        /// Main-panel variant of the number box helper: same rounding to two decimals and the same
        /// key filter.
        /// </summary>
        public void 옭(TextBox 글박스, Point 위치, Size 크기, double 실수)
        {
            글박스.Location = 위치;
            글박스.Size = 크기;
            글박스.Text = Math.Round(실수, 2).ToString();
            글박스.KeyPress += new KeyPressEventHandler(this.OnNumericKeyPress);
            글박스.BorderStyle = BorderStyle.FixedSingle;
            글박스.ForeColor = Color.DarkBlue;
            this.mainForm.aof.Controls.Add(글박스);
        }

        /// <summary>
        /// Allows digits 0–9 (0x30 to 0x39), comma (0x2c), period (0x2e) and backspace (8); every
        /// other character, including the minus sign, returns false.
        /// </summary>
        private static bool IsNumericKey(char key)
        {
            int code = key;
            if (((code < 0x30) || (code > 0x39)) && (((code != 0x2c) && (code != 0x2e)) && (code != 8)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marking the key as handled stops the TextBox from inserting the character; pasted text
        /// does not pass through this filter.
        /// </summary>
        private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumericKey(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Button helper: white flat button with black text added to the main panel; the caller
        /// attaches Click handlers separately.
        /// </summary>
        public void 옭(Button 버튼, Point 위치, Size 크기, string 문자)
        {
            버튼.Location = 위치;
            버튼.Size = 크기;
            버튼.Text = 문자;
            버튼.BackColor = Color.White;
            버튼.ForeColor = Color.Black;
            버튼.FlatStyle = FlatStyle.Flat;
            this.mainForm.aof.Controls.Add(버튼);
        }

        /// <summary>
        /// Main-panel combo variant; items are added before the index is set, for the same reason
        /// as the group variant.
        /// </summary>
        public void 옭(ComboBox 글박스, Point 위치, Size 크기, string[] 문자, int index)
        {
            글박스.Location = 위치;
            글박스.Size = 크기;
            for (int i = 0; i < 문자.Length; i++)
            {
                글박스.Items.Add(문자[i]);
            }
            this.mainForm.aof.Controls.Add(글박스);
            글박스.SelectedIndex = index;
        }

        /// <summary>
        /// The message panel springs to fill leftover width while the date and time panels size to
        /// their text; those two stay empty until the first timer tick.
        /// </summary>
        private void CreateStatusBar()
        {
            this.statusBar = new StatusBar();
            this.statusBar.Parent = this;
            this.statusBar.ShowPanels = true;
            this.messageStatusPanel = new StatusBarPanel();
            this.messageStatusPanel.Text = a.b.엨();
            this.messageStatusPanel.AutoSize = StatusBarPanelAutoSize.Spring;
            this.messageStatusPanel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            this.dateStatusPanel = new StatusBarPanel();
            this.dateStatusPanel.AutoSize = StatusBarPanelAutoSize.Contents;
            this.timeStatusPanel = new StatusBarPanel();
            this.timeStatusPanel.AutoSize = StatusBarPanelAutoSize.Contents;
            this.statusBar.Panels.AddRange(new StatusBarPanel[] { this.messageStatusPanel, this.dateStatusPanel, this.timeStatusPanel });
            // Creating the timer with aef registers it in the container, so it is stopped and
            // released when the form disposes aef.
            Timer timer = new Timer(this.aef);
            timer.Tick += new EventHandler(this.OnClockTick);
            // 0x3e8 is 1000 ms, so the clock updates once per second, starting one second after
            // Start.
            timer.Interval = 0x3e8;
            timer.Start();
        }

        /// <summary>
        /// Uses the current culture's short date and short time formats, so the time shows minutes,
        /// not seconds.
        /// </summary>
        private void OnClockTick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            this.dateStatusPanel.Text = now.ToShortDateString();
            this.timeStatusPanel.Text = now.ToShortTimeString();
        }

        /// <summary>
        /// Disposes the container, and with it the timer, only on an explicit dispose, then lets
        /// the base Form release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.aef != null)))
            {
                this.aef.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the component container needed by CreateStatusBar and sets an initial caption
        /// that the constructor overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.aef = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = a.b.역엱();
        }
    }
}
