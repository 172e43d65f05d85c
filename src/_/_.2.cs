/*
 * Builds a fixed-size Windows Forms window that shows values from bz: an input group of numeric
 * text boxes with two two-choice combo boxes, and a result group of read-only labels. Nearly every
 * control is added to host.apc rather than to the form, and the background image is painted on
 * that control's Paint event. The constructor first allocates the controls, then positions and
 * fills them, so the Create methods must run before the two group builders. The OK button
 * constructs a 왙 from this form and its collaborators, calls host.옡() and closes; 역 rewrites the
 * result labels from bz afterwards.
 */
namespace 옭
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public class 옩 : Form
	{
		Panel panel;
		public 옡 bw;
		/// <summary>
		/// Owner passed to the constructor; its apc control receives the groups, the button and the
		/// background paint handler, and OK calls its 옡 method.
		/// </summary>
		영 host;
		/// <summary>
		/// Source of every starting value: input boxes are seeded from it once, and the result
		/// labels read it again whenever 역 runs.
		/// </summary>
		public 왍 bz;
		public 옽 ca;

		public Label cb;
		public Label cc;
		public Label cd;
		public Label ce;
		public Label cf;
		public Label cg;
		public Label ch;
		public Label ci;
		public Label cj;
		public Label ck;
		public Label cl;
		public Label 옦;
		public Label 왍;
		public Label 왙;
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

		public TextBox cm;
		public TextBox cn;
		public TextBox co;
		public TextBox cp;
		public TextBox cq;
		public TextBox cr;
		public TextBox cs;
		public TextBox ct;
		public TextBox cu;
		public TextBox cv;
		public TextBox cw;
		public TextBox cx;
		public TextBox cy;
		public TextBox cz;
		public TextBox da;
		public TextBox db;
		public TextBox dc;
		public TextBox dd;
		public TextBox de;

		public Label 옚;
		public Label 옅;
		public Label 옔;
		public Label 옽;
		public Label 왞;
		public Label 옞;
		public Label 왈;
		public Label 영;
		public Label 열;
		public Label 왥;
		public Label 였;
		public Label 옷;

		public ComboBox df;
		public ComboBox dg;

		/// <summary>
		/// Of these layout values only rowSpacing and verticalOffset feed a calculation, the OK
		/// button's vertical position.
		/// </summary>
		int lineHeight = 20;
		int rowSpacing = 19;
		int horizontalOffset;
		int verticalOffset;
		int labelWidth = 100;
		int fieldWidth = 60;
		int margin = 15;

		public Button dp;
		public Button dq;

		public GroupBox dr;
		public GroupBox ds;

		Image backgroundImage;
		StatusBarPanel datePanel;
		StatusBarPanel timePanel;
		StatusBarPanel messagePanel;
		StatusBar statusBar;

		/// <summary>
		/// Component container created in InitializeComponent; it owns the status bar clock, so
		/// disposing it in Dispose also disposes the timer.
		/// </summary>
		public System.ComponentModel.IContainer dy = null;

		public 옩(영 owner, 옡 source, 왍 values, 옽 settings)
		{
			// Must run first: it creates dy, which CreateStatusBar hands to the Timer, and its
			// Text value is replaced a few lines below.
			InitializeComponent();

			host = owner;
			bw = source;
			bz = values;
			ca = settings;

			ClientSize = new System.Drawing.Size(670, 510);
			StartPosition = FormStartPosition.CenterScreen;
			AutoScroll = true;
			// The icon is read from a file path built from the startup directory plus a relative
			// name, so a missing file throws here and the form is never built.
			Icon = new Icon(Application.StartupPath + a.b.엩());
			Text = a.b.왆();
			// The image is drawn on the host control's surface, not on this form, which is where
			// the groups are placed too.
			host.apc.Paint += new PaintEventHandler(옭);

			// Allocation comes before placement: CreateLabels, CreateTextBoxes,
			// CreateButtonControls and CreateResultLabels must run before LayoutButtons and the
			// two group builders, which would otherwise dereference null fields.
			CreateStatusBar();
			CreateLabels();
			CreateTextBoxes();
			CreateButtonControls();
			CreateResultLabels();
			LayoutButtons();
			CreateInputGroup();
			CreateResultGroup();
			LoadBackground();

			// The constructed object receives this form and the settings; no reference to it is
			// kept here.
			new 옴(this, settings);
		}
		void LoadBackground()
		{
			// The bitmap comes from a manifest resource embedded in the entry assembly, looked up
			// by name; it has to exist before the host repaints, since the paint handler draws it
			// unconditionally.
			backgroundImage = new Bitmap(
				System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream(a.b.옼()));
		}
		public void 옭(object sender, PaintEventArgs e)
		{
			// Draws the image scaled to 303 by 321 pixels at (395, 10) on the host's surface, on
			// every repaint of the host.
			e.Graphics.DrawImage(backgroundImage, 395, 10, 303, 321);
			base.OnPaint(e);
		}
		void LayoutButtons()
		{
			horizontalOffset = -50;

			// With verticalOffset left at its default 0, the button lands at y = 16 * 19 + 0 + 50
			// = 354, x = 440.
			옭(dp, new Point(440, 16*rowSpacing + verticalOffset + 50), new Size(100, 22), a.b.옰());
			dp.Click += new EventHandler(OnOkClick);
			dq.Click += new EventHandler(OnCancelClick);
		}
		void OnOkClick(object sender, EventArgs e)
		{
			// Confirming runs three steps in this order: construct a 왙 from the host, this form,
			// the source and the settings; call host.옡(); then close the window.
			new 왙(host, this, bw, ca);
			host.옡();
			Close();
		}
		void OnCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		void CreateInputGroup()
		{
			// Input group grid: three columns at x 10, 115 and 210, with row n at y = n * 20 + 50
			// inside the group.
			int left = 10;
			int rowHeight = 20;
			int top = 25;
			int indent = 0;
			int captionWidth = 80;
			int valueWidth = 60;
			int height = 20;

			dr = new GroupBox();
			dr.Location = new Point(60, 10);
			dr.Size = new Size(290, 260);
			dr.TabStop = false;
			dr.Text = a.b.옶();
			// The group box goes onto the host control; its child controls go into the group, so
			// their coordinates are relative to it.
			host.apc.Controls.Add(dr);

			// Header row caption at y = 20 + 25 = 45.
			옭(엽, new Point(left + indent, rowHeight + top), new Size(captionWidth, height), dr, a.b.옪());

			top = 50;
			// Captions run from y = 70 for cb down to 9 * 20 + 50 = 230 for cj, inside the
			// 260-pixel group height.
			옭(cb, new Point(left + indent, rowHeight + top), new Size(captionWidth, height), dr, a.b.옞());
			옭(cc, new Point(left + indent, 2 * rowHeight + top), new Size(captionWidth, height), dr, a.b.왈());
			옭(cd, new Point(left + indent, 3 * rowHeight + top), new Size(captionWidth, height), dr, a.b.옜());
			옭(ce, new Point(left + indent, 4 * rowHeight + top), new Size(captionWidth, height), dr, a.b.엲());
			옭(cf, new Point(left + indent, 5 * rowHeight + top), new Size(captionWidth, height), dr, a.b.왖());
			옭(cg, new Point(left + indent, 6 * rowHeight + top), new Size(captionWidth, height), dr, a.b.왢());
			옭(ch, new Point(left + indent, 7 * rowHeight + top), new Size(captionWidth, height), dr, a.b.옝());
			옭(ci, new Point(left + indent, 8 * rowHeight + top), new Size(captionWidth, height), dr, a.b.옵());
			옭(cj, new Point(left + indent, 9 * rowHeight + top), new Size(captionWidth, height), dr, a.b.옫());

			left = 115;
			top = 25;
			// Column header at y = 20, above the combo box row.
			옭(엪, new Point(left + indent, rowHeight), new Size(valueWidth, height), dr, a.b.옑());
			// The combo sits at y = 20 + 25 - 3 = 42, three pixels above the caption row at 45,
			// and starts on item 0.
			옭(dg, new Point(left + indent, rowHeight + top - 3), new Size(valueWidth + 10, height), 0, dr, 
				new string[]{a.b.옒(), a.b.엫()}, 0);
			// Switches to the second item only when bz.ml, upper-cased and trimmed, equals that
			// item's string exactly; a null bz.ml throws NullReferenceException here.
			if(bz.ml.ToUpper().Trim() == a.b.엫())
			{
				dg.SelectedIndex = 1;
			}

			top = 50;
			옭(cw, new Point(left + indent, rowHeight + top), new Size(valueWidth, height), dr, bz.엩옆);
			옭(cx, new Point(left + indent, 2 * rowHeight + top), new Size(valueWidth, height), dr, bz.엩왊);
			옭(cy, new Point(left + indent, 3 * rowHeight + top), new Size(valueWidth, height), dr, bz.엩옍);
			옭(cz, new Point(left + indent, 4 * rowHeight + top), new Size(valueWidth, height), dr, bz.엩옃);
			옭(da, new Point(left + indent, 5 * rowHeight + top), new Size(valueWidth, height), dr, bz.엩왓);
			옭(db, new Point(left + indent, 6 * rowHeight + top), new Size(valueWidth, height), dr, bz.mn);
			옭(dc, new Point(left + indent, 7 * rowHeight + top), new Size(valueWidth, height), dr, bz.mm);
			옭(dd, new Point(left + indent, 8 * rowHeight + top), new Size(valueWidth, height), dr, bz.엩옗);
			// Shows the product bz.mm * bz.엩왓, computed once while the form is built; the box is
			// disabled so it cannot be edited.
			옭(de, new Point(left + indent, 9 * rowHeight + top), new Size(valueWidth, height), dr, bz.mm*bz.엩왓);
			de.Enabled = false;

			left = 210;
			top = 25;
			옭(옖, new Point(left + indent, rowHeight), new Size(valueWidth, height), dr, a.b.여());
			// Shifted 10 pixels left, to x = 200, and 10 pixels wider than the text boxes below
			// it.
			옭(df, new Point(left + indent -10, rowHeight + top - 3), new Size(valueWidth + 10, height), 0, dr, 
				new string[]{a.b.옒(), a.b.엫()}, 0);
			// Same rule as the first combo: the second item is chosen only when bz.mj, upper-cased
			// and trimmed, equals it exactly.
			if(bz.mj.ToUpper().Trim() == a.b.엫())
			{
				df.SelectedIndex = 1;
			}
			// Writes a prefix plus the normalized bz.mj to standard output.
			Console.WriteLine(a.b.오()+bz.mj.ToUpper().Trim());

			top = 50;
			// Third column; each box gets the digit-only key filter through the group TextBox
			// overload.
			옭(cm, new Point(left + indent , rowHeight + top), new Size(valueWidth, height), dr, bz.옶);
			옭(cn, new Point(left + indent , 2 * rowHeight + top), new Size(valueWidth, height), dr, bz.옜);
			옭(co, new Point(left + indent , 3 * rowHeight + top), new Size(valueWidth, height), dr, bz.왖);
			옭(cp, new Point(left + indent , 4 * rowHeight + top), new Size(valueWidth, height), dr, bz.옝);
			옭(cq, new Point(left + indent , 5 * rowHeight + top), new Size(valueWidth, height), dr, bz.옫);
			옭(cr, new Point(left + indent , 6 * rowHeight + top), new Size(valueWidth, height), dr, bz.여);
			옭(cs, new Point(left + indent , 7 * rowHeight + top), new Size(valueWidth, height), dr, bz.lr);
			옭(ct, new Point(left + indent , 8 * rowHeight + top), new Size(valueWidth, height), dr, bz.옉);
			옭(cu, new Point(left + indent , 9 * rowHeight + top), new Size(valueWidth, height), dr, bz.옿);

		}
		/// <summary>
		/// Result group grid: rows 18 pixels apart, so the captions at rows 2 through 8 fall at y
		/// 36 through 144, inside the 166-pixel group height.
		/// </summary>
		void CreateResultGroup()
		{
			int left = 10;
			int rowHeight = 18;
			int top = 0;
			int indent = 0;
			int captionWidth = 90;
			int valueWidth = 70;
			int height = 20;

			ds = new GroupBox();
			ds.Location = new Point(60, 280);
			ds.Size = new Size(290, 166);
			ds.TabStop = false;
			ds.Text = a.b.옕();
			host.apc.Controls.Add(ds);

			옭(cl, new Point(left + indent, 2 * rowHeight + top), new Size(captionWidth, height), ds, a.b.엧());
			옭(옦, new Point(left + indent, 3 * rowHeight + top), new Size(captionWidth, height), ds, a.b.왋());
			옭(왍, new Point(left + indent, 4 * rowHeight + top), new Size(captionWidth, height), ds, a.b.엸());
			옭(옴, new Point(left + indent, 5 * rowHeight + top), new Size(captionWidth, height), ds, a.b.엵());
			옭(왙, new Point(left + indent, 6 * rowHeight + top), new Size(captionWidth, height), ds, a.b.엷());
			옭(엳, new Point(left + indent, 7 * rowHeight + top), new Size(captionWidth, height), ds, a.b.왃());
			옭(와, new Point(left + indent, 8 * rowHeight + top), new Size(captionWidth, height), ds, a.b.왟());

			left = 110;

			// Column headers reuse the input group's header strings at row 1, y = 18.
			옭(옲, new Point(left + indent, rowHeight + top), new Size(valueWidth, height), ds, a.b.옑());
			옭(왈, new Point(left + indent, 2 * rowHeight + top), new Size(valueWidth, height), ds, bz.왕);
			옭(영, new Point(left + indent, 3 * rowHeight + top), new Size(valueWidth, height), ds, bz.엱);
			옭(열, new Point(left + indent, 4 * rowHeight + top), new Size(valueWidth, height), ds, bz.왃);
			옭(였, new Point(left + indent, 5 * rowHeight + top), new Size(valueWidth, height), ds, bz.왋);
			// The last three rows of each value column are 15 pixels wider, 85 in all.
			옭(왥, new Point(left + indent, 6 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.엸);
			옭(옷, new Point(left + indent, 7 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.엩옿);
			// Value labels go through the group Label overload, so the first display scales large
			// values and gives small ones three decimals.
			옭(옋, new Point(left + indent, 8 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.엩왡);

			left = 200;
			옭(왅, new Point(left + indent, rowHeight + top), new Size(valueWidth, height), ds, a.b.여());
			옭(옚, new Point(left + indent, 2 * rowHeight + top), new Size(valueWidth, height), ds, bz.엵);
			옭(옅, new Point(left + indent, 3 * rowHeight + top), new Size(valueWidth, height), ds, bz.왟);
			옭(옔, new Point(left + indent, 4 * rowHeight + top), new Size(valueWidth, height), ds, bz.왃);
			옭(왞, new Point(left + indent, 5 * rowHeight + top), new Size(valueWidth, height), ds, bz.엧);
			옭(옽, new Point(left + indent, 6 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.왤);
			옭(옞, new Point(left + indent, 7 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.엩옳);
			옭(옢, new Point(left + indent, 8 * rowHeight + top), new Size(valueWidth + 15, height), ds, bz.엩왌);
		}
		/// <summary>
		/// Refreshes both value columns of the result group from bz. Every value is rounded to two
		/// decimals with no million scaling or suffix, so 2500000 appears as "2500000" here
		/// although the first display showed it scaled.
		/// </summary>
		public void 역()
		{
			this.왈.Text = Math.Round(bz.왕, 2).ToString();
			this.영.Text = Math.Round(bz.엱, 2).ToString();
			this.열.Text = Math.Round(bz.왃, 2).ToString();
			this.였.Text = Math.Round(bz.왋, 2).ToString();
			this.왥.Text = Math.Round(bz.엸, 2).ToString();
			this.옷.Text = Math.Round(bz.엩옿, 2).ToString();
			this.옋.Text = Math.Round(bz.엩왡, 2).ToString();

			this.옚.Text = Math.Round(bz.엵, 2).ToString();
			this.옅.Text = Math.Round(bz.왟, 2).ToString();
			this.옔.Text = Math.Round(bz.왃, 2).ToString();
			this.왞.Text = Math.Round(bz.엧, 2).ToString();
			this.옽.Text = Math.Round(bz.왤, 2).ToString();
			this.옞.Text = Math.Round(bz.엩옳, 2).ToString();
			this.옢.Text = Math.Round(bz.엩왌, 2).ToString();
		}
		void CreateLabels()
		{
			// Allocates the caption labels; each is positioned and given text later by the group
			// builders.
			cb = new Label(); cc = new Label(); cd = new Label(); ce = new Label();
			cf = new Label(); cg = new Label(); ch = new Label(); ci = new Label(); cj = new Label();
			cl = new Label(); 옦 = new Label();
			왍 = new Label(); 왙 = new Label(); ck = new Label(); 엽 = new Label();

			왅 = new Label(); 옲 = new Label(); 옖 = new Label(); 엪 = new Label();
			옴 = new Label(); 엳 = new Label(); 와 = new Label();

			// Dark red marks the four column header labels in both groups.
			왅.ForeColor = Color.DarkRed;
			옲.ForeColor = Color.DarkRed;
			옖.ForeColor = Color.DarkRed;
			엪.ForeColor = Color.DarkRed;
		}
		void CreateResultLabels()
		{
			옚 = new Label(); 옅 = new Label(); 옔 = new Label(); 옽 = new Label();
			왞 = new Label(); 옞 = new Label(); 왈 = new Label(); 영= new Label();
			열 = new Label(); 왥 = new Label(); 였 = new Label(); 옷 = new Label();
			옋 = new Label(); 옢 = new Label();
		}
		void CreateButtonControls()
		{
			dp = new Button(); dq = new Button();
		}
		void CreateTextBoxes()
		{
			cm = new TextBox(); cn = new TextBox(); co = new TextBox(); cp = new TextBox();
			// The df combo box is allocated here alongside the text boxes; dg is allocated at the
			// end.
			cq = new TextBox(); cr = new TextBox(); cs = new TextBox(); ct = new TextBox(); cu = new TextBox();df = new ComboBox();
			cw = new TextBox(); cx = new TextBox(); cy = new TextBox(); cz = new TextBox();
			da = new TextBox(); db = new TextBox(); dc = new TextBox(); dd = new TextBox(); de = new TextBox();
			dg = new ComboBox();
		}

		public void 옭(Label label, Point location, Size size, string text)
		{
			label.Location = location;
			label.Size = size;
			label.Text = text;
			host.apc.Controls.Add(label);
		}
		/// <summary>
		/// Values above 100000 are shown in millions with three decimals and a suffix: 250000 gives
		/// 0.25 plus the suffix. Anything else gets two decimals.
		/// </summary>
		public void 옭(Label label, Point location, Size size, double value)
		{
			label.Location = location;
			label.Size = size;
			if(value > 100000)
			{
				value = value / 1000000;
				label.Text = Math.Round(value,3).ToString()+a.b.엹();
			}
			else
			{
				label.Text = Math.Round(value,2).ToString();
			}
			label.FlatStyle = FlatStyle.Popup;
			label.ForeColor = Color.DarkBlue;
			label.FlatStyle = FlatStyle.Flat;
			host.apc.Controls.Add(label);
		}
		/// <summary>
		/// Host-level text box; it gets the same key filter as the group boxes.
		/// </summary>
		public void 옭(TextBox box, Point location, Size size, double value)
		{
			box.Location = location;
			box.Size = size;
			box.Text = Math.Round(value,2).ToString();
			box.KeyPress += new KeyPressEventHandler(OnNumericKeyPress);
			box.BorderStyle = BorderStyle.FixedSingle;
			box.ForeColor = Color.DarkBlue;
			host.apc.Controls.Add(box);
		}
		public void 옭(Label label, Point location, Size size, GroupBox group, string text)
		{
			label.Location = location;
			label.Size = size;
			label.Text = text;
			label.FlatStyle = FlatStyle.Flat;
			group.Controls.Add(label);
		}
		/// <summary>
		/// Three display cases: above 100000 becomes millions with a suffix (2500000 gives 2.5 plus
		/// suffix), below 1 keeps three decimals (0.12345 gives 0.123, -5 gives -5), and the rest
		/// get two decimals (12.3456 gives 12.35).
		/// </summary>
		public void 옭(Label label, Point location, Size size, GroupBox group, double value)
		{
			label.Location = location;
			label.Size = size;
			if(value > 100000)
			{
				value = value / 1000000;
				label.Text = Math.Round(value,3).ToString()+a.b.엹();
			}
			else if(value < 1)
			{
				label.Text = Math.Round(value,3).ToString();
			}
			else
			{
				label.Text = Math.Round(value,2).ToString();
			}
			label.ForeColor = Color.DarkBlue;
			label.FlatStyle = FlatStyle.Flat;
			group.Controls.Add(label);
		}
		/// <summary>
		/// ToString uses the current culture, so the decimal separator may be a comma; the key
		/// filter accepts both ',' and '.' for that reason.
		/// </summary>
		public void 옭(TextBox box, Point location, Size size, GroupBox group, double value)
		{
			box.Location = location;
			box.Size = size;
			box.KeyPress += new KeyPressEventHandler(OnNumericKeyPress);
			box.Text = Math.Round(value,2).ToString();
			box.BorderStyle = BorderStyle.FixedSingle;
			box.ForeColor = Color.DarkBlue;
			group.Controls.Add(box);
		}
		/// <summary>
		/// Items are added before SelectedIndex is set, so selected must be a valid index into
		/// items or the setter throws ArgumentOutOfRangeException.
		/// </summary>
		public void 옭(ComboBox box, Point location, Size size, int kind, GroupBox group, string[] items, int selected)
		{
			box.Location = location;
			box.Size = size;
			box.ForeColor = Color.DarkBlue;
			for(int i = 0; i < items.Length; i++)
			{
				box.Items.Add(items[i]);
			}
			group.Controls.Add(box);
			box.SelectedIndex = selected;
		}
		/// <summary>
		/// Allows only the ten digits, backspace, comma and period; the minus sign and letters are
		/// rejected, so a negative number cannot be typed.
		/// </summary>
		static bool IsNumericKey(char key)
		{
			switch(key)
			{
				case '0': case '1': case '2': case '3': case '4': case '5': case '6':
				case '7': case '8': case '9': case '\b': case ',': case '.':
				return true;
				default:
				return false;
			}
		}
		void OnNumericKeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled keeps the rejected character out of the box; accepted characters
			// pass through untouched.
			if(!옩.IsNumericKey(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Host-level button with a flat white style; LayoutButtons uses it for the OK button.
		/// </summary>
		public void 옭(Button button, Point location, Size size, string text)
		{
			button.Location = location;
			button.Size = size;
			button.Text = text;
			button.BackColor = Color.White;
			button.ForeColor = Color.Black;
			button.FlatStyle = FlatStyle.Flat;
			host.apc.Controls.Add(button);
		}
		public void 옭(LinkLabel link, Point location, Size size, string text)
		{
			link.Location = location;
			link.Size = size;
			link.Text = text;
			link.ForeColor = Color.DarkRed;
			host.apc.Controls.Add(link);
		}
		/// <summary>
		/// Same as the group combo overload, but on the host control and without the dark blue
		/// text.
		/// </summary>
		public void 옭(ComboBox box, Point location, Size size, int kind, string[] items, int selected)
		{
			box.Location = location;
			box.Size = size;
			for(int i = 0; i < items.Length; i++)
			{
				box.Items.Add(items[i]);
			}
			host.apc.Controls.Add(box);
			box.SelectedIndex = selected;
		}
		/// <summary>
		/// The status bar is parented to this form itself, unlike the other controls. The message
		/// panel springs to fill the free width, while the date and time panels size to their text.
		/// </summary>
		void CreateStatusBar()
		{
			statusBar = new StatusBar();
			statusBar.Parent = this;
			statusBar.ShowPanels = true;
			messagePanel = new StatusBarPanel();
			messagePanel.Text = a.b.엨();
			messagePanel.AutoSize = StatusBarPanelAutoSize.Spring;
			messagePanel.BorderStyle = StatusBarPanelBorderStyle.Sunken;
			datePanel = new StatusBarPanel();
			datePanel.AutoSize = StatusBarPanelAutoSize.Contents;
			timePanel = new StatusBarPanel();
			timePanel.AutoSize = StatusBarPanelAutoSize.Contents;
			statusBar.Panels.AddRange(new StatusBarPanel[]{messagePanel,datePanel,timePanel});
			// A Windows Forms timer ticks on the UI thread, so the handler can set panel text
			// directly; the date and time panels stay blank until the first tick, one second after
			// start.
			Timer clock = new Timer(dy);
			clock.Tick += new EventHandler(OnClockTick);
			clock.Interval = 1000;
			clock.Start();
		}
		void OnClockTick(object sender, EventArgs e)
		{
			// Short date and time formats follow the current culture; the time has no seconds even
			// though the clock ticks each second.
			DateTime now = DateTime.Now;
			datePanel.Text = now.ToShortDateString();
			timePanel.Text = now.ToShortTimeString();
		}

		protected override void Dispose(bool disposing)
		{
			// Disposing dy disposes the clock timer it owns, so no tick reaches panels that have
			// already been disposed.
			if (disposing && (dy != null))
			{
				this.dy.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the component container that CreateStatusBar needs, and sets a caption that the
		/// constructor replaces right after this call.
		/// </summary>
		void InitializeComponent()
		{
			this.dy = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = a.b.엶();
		}
	}
}
