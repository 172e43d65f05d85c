/*
 * Main results window. It builds a menu, a toolbar, a status bar and six tabs, and shows values
 * computed by the 왍 aggregate in a labelled results group and in a 19-row, 7-column list. It also
 * drives recalculation, saving, printing and report viewing. The constructor stores the settings
 * and model objects, builds 왍 from them, fills the summary and creates the tab controllers. It
 * creates the 온, 왅 and 엩 controllers only when the settings select them; otherwise it shows a red
 * notice on that tab. Recalculation (옡) runs the models in a fixed order and repeats until akv.aba
 * settles within 10 of akv.왘, then refreshes the summary and the tab controllers chosen by the
 * same settings tests. The field all holds the current data file path, shared by open, save and
 * save-as, and the static alj records whether the results were saved.
 */
using 옭;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace 옭
{
	public class 영 : Form
	{
		public 옲 akq;

		private 옡 secondaryModel;

		private 왛 auxModel;

		private 엽 optionModelA;

		private 옟 optionModelB;

		public 옽 akv;

		private 왘 baseModel;

		private 옅 preModel;

		private 옺 auxModelB;

		private 옒 auxModelC;

		public 왍 ala;

		public 왞 alb;

		public 옩 alc;

		public 온 ald;

		public 왅 ale;

		public 엩 alf;

		/// <summary>
		/// Declared here but not read or written by any code in this class.
		/// </summary>
		private string[] extraRows;

		/// <summary>
		/// Set only by ValidateInput; when true, 옡 skips the whole model run and shows an error box
		/// instead of results.
		/// </summary>
		private bool inputInvalid = false;

		/// <summary>
		/// Loop flag for the parameterless 엿, which spins for as long as this stays true, so
		/// another thread has to clear it to release that method.
		/// </summary>
		public static bool ali = true;

		/// <summary>
		/// Saved flag. The save handlers set it true and 옡 clears it at the start of every
		/// recalculation. OnClosed and 엽 ask before leaving only while it is false.
		/// </summary>
		public static bool alj = false;

		public string alk;

		/// <summary>
		/// Current data file path, starting at a.b.엩와(). 옟 compares it against that value to choose
		/// between saving in place and prompting with a dialog.
		/// </summary>
		public string all = a.b.엩와();

		/// <summary>
		/// Reader over the report file. It is opened by 엿 and consumed line by line by
		/// PrintReportPage across pages, so it must stay open until Print returns.
		/// </summary>
		public StreamReader alm;

		/// <summary>
		/// Print font shared by 엿 and PrintReportPage; it sets both the drawing font and the line
		/// height used for pagination.
		/// </summary>
		public Font aln;

		public ListViewItem alo;

		public ListViewItem alp;

		public ListViewItem alq;

		public ListViewItem alr;

		public ListViewItem als;

		public ListViewItem alt;

		public ListViewItem alu;

		public ListViewItem alv;

		public ListViewItem alw;

		public ListViewItem alx;

		public ListViewItem aly;

		public ListViewItem alz;

		public ListViewItem ama;

		public ListViewItem amb;

		public ListViewItem amc;

		public ListViewItem amd;

		public ListViewItem 왅;

		public ListViewItem 옲;

		public ListViewItem 옖;

		/// <summary>
		/// Set once by InitBuildCode. ValidateInput and 옡 compare it with 282220 to pick an input
		/// rule and the error message shown.
		/// </summary>
		private int buildCode;

		/// <summary>
		/// Editable numeric boxes; the constructor gives each one the digit-only key filter and the
		/// common styling.
		/// </summary>
		private List<TextBox> inputBoxes = new List<TextBox>();

		/// <summary>
		/// Value labels recolored dark blue as a group in the constructor; caption labels are left
		/// out of this list.
		/// </summary>
		private List<Label> valueLabels = new List<Label>();

		public IContainer amh;

		public MenuStrip ami;

		public ToolStripMenuItem amj;

		public ToolStripMenuItem amk;

		public ToolStripMenuItem aml;

		public ToolStripMenuItem amm;

		public ToolStripMenuItem amn;

		public ToolStripMenuItem amo;

		public ToolStripMenuItem amp;

		public ToolStripMenuItem amq;

		public ToolStripMenuItem amr;

		public ToolStripMenuItem ams;

		public ToolStripMenuItem amt;

		public ToolStripMenuItem amu;

		public ToolStripMenuItem amv;

		public ToolStripMenuItem amw;

		public ToolStripMenuItem amx;

		public ToolStripMenuItem amy;

		public ToolStripMenuItem amz;

		public ToolStripMenuItem ana;

		public ToolStripMenuItem anb;

		public ToolStrip anc;

		public ToolStripButton ane;

		public ToolStripButton anf;

		private ToolStripButton saveToolButton;

		private ToolStripButton printToolButton;

		private ToolStripButton viewReportToolButton;

		private ToolStripButton optionsToolButton;

		private ToolStripButton infoToolButton;

		private ToolStripButton helpToolButton;

		private ToolStripButton exitToolButton;

		public StatusStrip ann;

		public ToolStripStatusLabel ano;

		public ToolStripStatusLabel anp;

		public ToolStripStatusLabel anq;

		private TabControl mainTabs;

		private TabPage summaryPage;

		public Button ant;

		public Button anu;

		public Button anv;

		private GroupBox noteGroup;

		public Label anx;

		public ListView any;

		private ColumnHeader secondColumn;

		public ColumnHeader aoa;

		private ColumnHeader fourthColumn;

		public ColumnHeader aoc;

		public ColumnHeader aod;

		public ColumnHeader aoe;

		public TabPage aof;

		private GroupBox resultsGroup;

		public TextBox aoh;

		public TextBox aoi;

		public Label aoj;

		public Label aok;

		public Label aol;

		public Label aom;

		public Label aon;

		public Label aoo;

		public Label aop;

		public Label aoq;

		public Label aor;

		public Label aos;

		public Label aot;

		public Label aou;

		public Label aov;

		public Label aow;

		public Label aox;

		public Label aoy;

		public Label aoz;

		public Label apa;

		public Label 엪;

		public Label 옴;

		public Label 와;

		public Label 옋;

		public Label 옢;

		public Label 옚;

		public Label 옅;

		public Label 옔;

		public Label 옽;

		public Label 왞;

		public Label 옞;

		public Label 왈;

		public Label apb;

		public Label 열;

		public Label 왥;

		public Label 였;

		public Label 옷;

		public Label 옘;

		public Label 옺;

		public Label 왛;

		public Label 옒;

		public Label 엫;

		public Label 옕;

		public Label 왇;

		public Label 온;

		public Label 옧;

		public Label 엮;

		public Label 왕;

		public Label 엱;

		public Label 왟;

		public Label 엹;

		public Label 옰;

		public Label 엨;

		public Label 왔;

		public TabPage apc;

		public TabPage apd;

		public TabPage ape;

		public TabPage apf;

		private ColumnHeader firstColumn;

		public Label 왆;

		public Label 옼;

		public Label 옶;

		private ToolStripLabel statusCaptionLabel;

		private ToolStripLabel statusWarningLabel;

		/// <summary>
		/// Store the dependencies before anything reads them. FillResultLabels, FillResultList and
		/// the tab controllers all read ala, which is built from these fields further down, so that
		/// constructor call has to stay ahead of them.
		/// </summary>
		public 영(옽 settings, 옲 primaryModel, 옡 secondModel, 엽 firstOption, 옟 secondOption, 옅 preparationModel, 왘 startModel)
		{
			this.InitializeComponent();
			akv = settings;
			akq = primaryModel;
			secondaryModel = secondModel;
			optionModelA = firstOption;
			optionModelB = secondOption;
			preModel = preparationModel;
			baseModel = startModel;
			amh = new Container();
			base.StartPosition = FormStartPosition.CenterScreen;
			AutoSize = true;
			AutoScroll = true;
			base.Icon = new Icon(Application.StartupPath + a.b.엩());
			Console.WriteLine(a.b.엾엾() + settings.옭);
			// The title gets the settings value appended unless that value equals a.b.엩와() or "0",
			// in which case a fixed caption is used.
			if (settings.옭 == a.b.엩와() || settings.옭 == 0.ToString())
			{
				Text = a.b.엾왘();
			}
			else
			{
				Text = a.b.엾왜() + settings.옭;
			}
			// The three notice labels start hidden. 옭(page, label, message) shows only those whose
			// tab controller is not created below.
			옶.Visible = false;
			옼.Visible = false;
			왆.Visible = false;
			inputBoxes.Add(aoi);
			inputBoxes.Add(aoh);
			valueLabels.Add(this.옢);
			valueLabels.Add(aou);
			valueLabels.Add(this.옅);
			valueLabels.Add(this.옚);
			valueLabels.Add(aol);
			valueLabels.Add(aom);
			valueLabels.Add(this.와);
			valueLabels.Add(this.옴);
			valueLabels.Add(this.엪);
			valueLabels.Add(aon);
			valueLabels.Add(aox);
			valueLabels.Add(aoy);
			valueLabels.Add(aoq);
			valueLabels.Add(aos);
			valueLabels.Add(aot);
			valueLabels.Add(aow);
			valueLabels.Add(aoz);
			valueLabels.Add(aop);
			valueLabels.Add(apa);
			valueLabels.Add(aov);
			valueLabels.Add(aoo);
			valueLabels.Add(aor);
			valueLabels.Add(aoj);
			valueLabels.Add(aok);
			for (int i = 0; i < valueLabels.Count; i++)
			{
				valueLabels[i].ForeColor = System.Drawing.Color.DarkBlue;
			}
			for (int j = 0; j < inputBoxes.Count; j++)
			{
				inputBoxes[j].KeyPress += new KeyPressEventHandler(this.NumericBox_KeyPress);
				inputBoxes[j].BorderStyle = BorderStyle.FixedSingle;
				inputBoxes[j].ForeColor = System.Drawing.Color.DarkBlue;
			}
			// Every later display step reads from ala, so it is created before the labels, the
			// list and the controllers are filled.
			ala = new 왍(settings, startModel, preparationModel, primaryModel, auxModel, secondModel, firstOption, secondOption);
			this.FillResultLabels();
			this.FillResultList();
			this.StartClock();
			this.왘();
			new 옢(this, settings);
			this.ShowNotes();
			alb = new 왞(this, primaryModel, ala, settings);
			alc = new 옩(this, secondModel, ala, settings);
			// These settings tests match the ones in 옡. A controller field that is not created
			// here stays null, and 옡 skips it under the same test.
			if (settings.abl)
			{
				ald = new 온(this, secondModel, ala, settings);
			}
			else
			{
				this.옭(apd, 왆, a.b.엾엿());
			}
			// 옟 is trimmed and upper-cased before comparing. The 왅 tab is enabled for a.b.엩옋() or
			// a.b.엩옢(), and the 엩 tab below for a.b.예() or a.b.엩옢(), so a.b.엩옢() enables both.
			if (settings.옟.ToUpper().Trim() == a.b.엩옋() || settings.옟.ToUpper().Trim() == a.b.엩옢())
			{
				ale = new 왅(this, firstOption, ala, settings);
			}
			else
			{
				this.옭(ape, 옼, a.b.엾옦());
			}
			if (settings.옟.ToUpper().Trim() == a.b.예() || settings.옟.ToUpper().Trim() == a.b.엩옢())
			{
				alf = new 엩(this, secondOption, ala, settings);
			}
			else
			{
				this.옭(apf, 옶, a.b.엾왍());
			}
			this.InitBuildCode();
			aoe.TextAlign = HorizontalAlignment.Center;
			fourthColumn.TextAlign = HorizontalAlignment.Center;
			aoa.TextAlign = HorizontalAlignment.Center;
			aod.TextAlign = HorizontalAlignment.Center;
			secondColumn.TextAlign = HorizontalAlignment.Center;
			aoc.TextAlign = HorizontalAlignment.Center;
		}

		/// <summary>
		/// Derives buildCode from fixed constants: the tangent of their ratio, then the
		/// exponential, truncated to int.
		/// </summary>
		private void InitBuildCode()
		{
			double y = 942160.0;
			double divisor = 6317829.0;
			double angle = System.Math.Tan(y / divisor);
			buildCode = (int)System.Math.Exp(angle);
		}

		/// <summary>
		/// Shows a tab's notice label with the given message in dark red; the page argument is not
		/// used.
		/// </summary>
		public void 옭(TabPage page, Label label, string message)
		{
			label.Text = message;
			label.ForeColor = System.Drawing.Color.DarkRed;
			label.Show();
		}

		/// <summary>
		/// Builds the 19 summary rows, each with a caption in column one and six values rounded to
		/// one decimal place. Cells that do not apply are filled with a.b.왡(). Items are created
		/// into the fields first and then added in row order, so alw, built from row9, still sits
		/// ninth even though it is assigned later.
		/// </summary>
		private void FillResultList()
		{
			string[] row1 = new string[7]
			{
				a.b.엾왙(),
				a.b.엾엽(),
				a.b.엾엽(),
				a.b.엾엽(),
				a.b.엾엽(),
				a.b.엾엽(),
				a.b.엾엳()
			};
			string[] row2 = new string[7]
			{
				a.b.엾왅(),
				a.b.엾옲(),
				a.b.엾옲(),
				a.b.엾옲(),
				a.b.엾옖(),
				a.b.엾엪(),
				a.b.엾엽()
			};
			string[] row3 = new string[7]
			{
				a.b.엧(),
				a.b.왡(),
				System.Math.Round(ala.왕, 1).ToString(),
				System.Math.Round(ala.엵, 1).ToString(),
				System.Math.Round(ala.엩옑, 1).ToString(),
				System.Math.Round(ala.엩왆, 1).ToString(),
				System.Math.Round(ala.엩왜, 1).ToString()
			};
			string[] row4 = new string[7]
			{
				a.b.엾옴(),
				System.Math.Round(ala.왕, 1).ToString(),
				System.Math.Round(ala.엱, 1).ToString(),
				System.Math.Round(ala.왟, 1).ToString(),
				System.Math.Round(ala.엩옵, 1).ToString(),
				System.Math.Round(ala.엩옼, 1).ToString(),
				System.Math.Round(ala.엩엿, 1).ToString()
			};
			string[] row5 = new string[7]
			{
				a.b.엾와(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왔, 1).ToString(),
				System.Math.Round(ala.엩왍, 1).ToString()
			};
			string[] row6 = new string[7]
			{
				a.b.엾옋(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.왃, 1).ToString(),
				System.Math.Round(ala.엩옫, 1).ToString(),
				System.Math.Round(ala.엩옶, 1).ToString(),
				System.Math.Round(ala.엩왙, 1).ToString()
			};
			string[] row7 = new string[7]
			{
				a.b.옞(),
				System.Math.Round(ala.왊, 1).ToString(),
				System.Math.Round(ala.엩옆, 1).ToString(),
				System.Math.Round(ala.옶, 1).ToString(),
				System.Math.Round(ala.엩엵, 1).ToString(),
				System.Math.Round(ala.옪, 1).ToString(),
				System.Math.Round(ala.엩엽, 1).ToString()
			};
			string[] row8 = new string[7]
			{
				a.b.왈(),
				System.Math.Round(ala.옊, 1).ToString(),
				System.Math.Round(ala.엩왊, 1).ToString(),
				System.Math.Round(ala.옜, 1).ToString(),
				System.Math.Round(ala.엩엷, 1).ToString(),
				System.Math.Round(ala.엲, 1).ToString(),
				System.Math.Round(ala.엩엳, 1).ToString()
			};
			string[] row9 = new string[7]
			{
				a.b.엾옢(),
				a.b.왡(),
				System.Math.Round(ala.엩옍, 1).ToString(),
				System.Math.Round(ala.왖, 1).ToString(),
				System.Math.Round(ala.엩옉, 1).ToString(),
				System.Math.Round(ala.왢, 1).ToString(),
				System.Math.Round(ala.엩왅, 1).ToString()
			};
			string[] row10 = new string[7]
			{
				a.b.엾옚(),
				a.b.왡(),
				System.Math.Round(ala.엩옃, 1).ToString(),
				System.Math.Round(ala.옝, 1).ToString(),
				System.Math.Round(ala.엩왃, 1).ToString(),
				System.Math.Round(ala.옵, 1).ToString(),
				System.Math.Round(ala.엩옲, 1).ToString()
			};
			string[] row11 = new string[7]
			{
				a.b.엾옅(),
				a.b.왡(),
				System.Math.Round(ala.엩왓, 1).ToString(),
				System.Math.Round(ala.옫, 1).ToString(),
				System.Math.Round(ala.엩엶, 1).ToString(),
				System.Math.Round(ala.옑, 1).ToString(),
				System.Math.Round(ala.엩옖, 1).ToString()
			};
			// Rows 12 and 13 mostly print raw counts with ToString and no rounding; only the last
			// column is rounded.
			string[] row12 = new string[7]
			{
				a.b.엾옔(),
				a.b.왡(),
				ala.mn.ToString(),
				ala.여.ToString(),
				ala.mc.ToString(),
				ala.오.ToString(),
				System.Math.Round(ala.엩엪, 1).ToString()
			};
			string[] row13 = new string[7]
			{
				a.b.엾옽(),
				a.b.왡(),
				ala.mm.ToString(),
				ala.lr.ToString(),
				ala.me.ToString(),
				ala.ls.ToString(),
				System.Math.Round(ala.엩옴, 1).ToString()
			};
			string[] row14 = new string[7]
			{
				a.b.엾왞(),
				a.b.왡(),
				a.b.왡(),
				a.b.왡(),
				1.ToString(),
				ala.lt.ToString(),
				System.Math.Round(ala.엩옔, 1).ToString()
			};
			string[] row15 = new string[7]
			{
				a.b.엾옞(),
				a.b.왡(),
				a.b.왡(),
				1.ToString(),
				1.ToString(),
				1.ToString(),
				System.Math.Round(ala.엩옅, 1).ToString()
			};
			string[] row16 = new string[7]
			{
				a.b.옵(),
				System.Math.Round(ala.엶, 1).ToString(),
				System.Math.Round(ala.엩옗, 1).ToString(),
				System.Math.Round(ala.옉, 1).ToString(),
				System.Math.Round(ala.옉, 1).ToString(),
				System.Math.Round(ala.완, 1).ToString(),
				System.Math.Round(ala.엩와, 1).ToString()
			};
			string[] row17 = new string[7]
			{
				a.b.엾왈(),
				System.Math.Round(ala.옳, 1).ToString(),
				a.b.왡(),
				System.Math.Round(ala.옿, 1).ToString(),
				System.Math.Round(ala.엩완, 1).ToString(),
				System.Math.Round(ala.왌, 1).ToString(),
				System.Math.Round(ala.엩옋, 1).ToString()
			};
			string[] row18 = new string[7]
			{
				a.b.옩옏(),
				System.Math.Round(ala.왡, 1).ToString(),
				System.Math.Round(ala.엩옍, 1).ToString(),
				System.Math.Round(ala.왖, 1).ToString(),
				a.b.왡(),
				System.Math.Round(ala.올, 1).ToString(),
				System.Math.Round(ala.엩옢, 1).ToString()
			};
			string[] row19 = new string[7]
			{
				a.b.엮(),
				System.Math.Round(ala.예, 1).ToString(),
				System.Math.Round(ala.엸, 1).ToString(),
				System.Math.Round(ala.왤, 1).ToString(),
				System.Math.Round(ala.엩왋, 1).ToString(),
				System.Math.Round(ala.엩왖, 1).ToString(),
				System.Math.Round(ala.엩옚, 1).ToString()
			};
			alo = new ListViewItem(row1);
			alp = new ListViewItem(row2);
			alq = new ListViewItem(row3);
			alr = new ListViewItem(row4);
			als = new ListViewItem(row5);
			alt = new ListViewItem(row6);
			alu = new ListViewItem(row7);
			alv = new ListViewItem(row8);
			alx = new ListViewItem(row10);
			aly = new ListViewItem(row11);
			alz = new ListViewItem(row12);
			ama = new ListViewItem(row13);
			amb = new ListViewItem(row14);
			amc = new ListViewItem(row15);
			alw = new ListViewItem(row9);
			amd = new ListViewItem(row16);
			왅 = new ListViewItem(row17);
			옲 = new ListViewItem(row18);
			옖 = new ListViewItem(row19);
			any.Items.AddRange(new ListViewItem[19]
			{
				alo,
				alp,
				alq,
				alr,
				als,
				alt,
				alu,
				alv,
				alw,
				alx,
				aly,
				alz,
				ama,
				amb,
				amc,
				amd,
				왅,
				옲,
				옖
			});
			// Even rows (2, 4 … 18) get a light grey background to form banding; odd rows keep the
			// list's white.
			alp.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			alr.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			alt.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			alv.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			alx.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			alz.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			amb.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			amd.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			옲.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
		}

		/// <summary>
		/// Called before FillResultList during recalculation so the 19 rows are replaced rather
		/// than appended to.
		/// </summary>
		private void ClearResultList()
		{
			any.Items.Clear();
		}

		/// <summary>
		/// Writes the inputs and results into the results group, mostly rounded to 2 places, then
		/// reformats every label in the group by its parsed value.
		/// </summary>
		private void FillResultLabels()
		{
			resultsGroup.TabStop = false;
			resultsGroup.Text = a.b.옕();
			aoi.Text = System.Math.Round(ala.lo, 2).ToString();
			aoh.Text = System.Math.Round(ala.lp, 2).ToString();
			옅.Text = System.Math.Round(ala.역, 2).ToString();
			옚.Text = System.Math.Round(ala.옡, 2).ToString();
			옢.Text = System.Math.Round(ala.옰, 2).ToString();
			옋.Text = ala.ln.ToString();
			와.Text = System.Math.Round(ala.엺, 2).ToString();
			옴.Text = System.Math.Round(ala.엾, 2).ToString();
			엪.Text = System.Math.Round(ala.왘, 2).ToString();
			apa.Text = System.Math.Round(ala.왜, 2).ToString();
			aoz.Text = System.Math.Round(ala.엩옝, 2).ToString();
			aoy.Text = System.Math.Round(ala.옦, 2).ToString();
			aox.Text = System.Math.Round(ala.lq, 2).ToString();
			aow.Text = System.Math.Round(ala.왙, 2).ToString();
			// The total is the sum of the same six ala values shown in the last summary row.
			aov.Text = System.Math.Round(ala.예 + ala.엸 + ala.왤 + ala.엩왋 + ala.엩왖 + ala.엩옚, 2).ToString();
			aou.Text = System.Math.Round(ala.엽, 2).ToString();
			aot.Text = System.Math.Round(ala.엳, 2).ToString();
			aos.Text = System.Math.Round(ala.옖, 2).ToString();
			aor.Text = System.Math.Round(ala.엪, 2).ToString();
			aoq.Text = System.Math.Round(ala.옴, 2).ToString();
			aop.Text = System.Math.Round(ala.와, 2).ToString();
			aoo.Text = System.Math.Round(ala.옋, 2).ToString();
			// These two lines split 옢 by the percentage akv.엲 into two parts that add back to 옢.
			// For example, 옢 = 120 and 엲 = 20 give 120 / 1.2 = 100 and 120 / (5 + 1) = 20. If 엲 is
			// 0, the second divisor becomes infinite and that part shows 0.
			aon.Text = System.Math.Round(ala.옢 / (1.0 + akv.엲 / 100.0), 2).ToString();
			aom.Text = System.Math.Round(ala.옢 / (100.0 / akv.엲 + 1.0), 2).ToString();
			aol.Text = System.Math.Round(ala.옔, 2).ToString();
			aok.Text = System.Math.Round(ala.옽, 2).ToString();
			aoj.Text = System.Math.Round(ala.왞, 2).ToString();
			// This loop visits every Label in the group, including caption labels. Text that fails
			// to parse yields 0 and is left unchanged. Values over 100000 become millions with a
			// suffix, e.g. 2500000 shows as 2.5 plus a.b.엹(); other non-zero values are re-rounded
			// to 3 places.
			foreach (Control control in resultsGroup.Controls)
			{
				if (control is Label)
				{
					double result = 0.0;
					double.TryParse(control.Text, out result);
					if (result > 100000.0)
					{
						result /= 1000000.0;
						control.Text = System.Math.Round(result, 3).ToString() + a.b.엹();
					}
					else if (result == 0.0)
					{
						control.Text = control.Text;
					}
					else
					{
						control.Text = System.Math.Round(result, 3).ToString();
					}
				}
			}
		}

		/// <summary>
		/// Sets the note group's title from akv.엩 and picks one of three note texts by comparing 엩,
		/// trimmed and upper-cased, with two known values.
		/// </summary>
		private void ShowNotes()
		{
			noteGroup.TabStop = false;
			noteGroup.ForeColor = System.Drawing.Color.DarkRed;
			noteGroup.Text = a.b.역왚() + akv.엩;
			if (akv.엩.ToUpper().Trim() == a.b.옩역())
			{
				anx.Text = a.b.엾영();
			}
			else if (akv.엩.ToUpper().Trim() == a.b.옩옩())
			{
				anx.Text = a.b.엾열();
			}
			else
			{
				anx.Text = a.b.엾왥();
			}
		}

		/// <summary>
		/// Handler for the recalculate menu item and button. It constructs 왙 with this form and the
		/// settings, then runs the full recalculation.
		/// </summary>
		public void 옭(object sender, EventArgs e)
		{
			new 왙(this, this, this, akv);
			옡();
		}

		/// <summary>
		/// The full recalculation. It shows the wait cursor, clears the saved flag and validates
		/// inputs. On valid input it runs the models, re-reads results and runs a consistency
		/// check; on invalid input it shows an error box. The tab controllers are refreshed in both
		/// cases.
		/// </summary>
		public void 옡()
		{
			Console.WriteLine(a.b.엾였());
			Cursor.Current = Cursors.WaitCursor;
			bool converged = false;
			alj = false;
			ValidateInput();
			if (!inputInvalid)
			{
				// Model order matters: 왘, 옅 and 옲 come before 옡, and the option models run last,
				// so each stage reads results of the stage before it.
				baseModel.옭();
				preModel.옭();
				akq.옭();
				secondaryModel.엩();
				if (akv.옟.ToUpper().Trim() == a.b.엩옋())
				{
					optionModelA.엩();
				}
				else if (akv.옟.ToUpper().Trim() == a.b.예())
				{
					optionModelB.엩();
				}
				else if (akv.옟.ToUpper().Trim() == a.b.엩옢())
				{
					optionModelA.엩();
					optionModelB.엩();
				}
				// When option B is active, the whole chain runs a second time before the
				// convergence loop starts.
				if (akv.옟.ToUpper().Trim() == a.b.예() || akv.옟.ToUpper().Trim() == a.b.엩옢())
				{
					baseModel.옭();
					preModel.옭();
					akq.옭();
					secondaryModel.엩();
					if (akv.옟.ToUpper().Trim() == a.b.예())
					{
						optionModelB.엩();
					}
					else if (akv.옟.ToUpper().Trim() == a.b.엩옢())
					{
						optionModelA.엩();
						optionModelB.엩();
					}
				}
				// Each pass reruns the chain, then compares akv.aba with akv.왘. If they differ by
				// more than 10, aba moves to their midpoint and the loop repeats. For example, aba
				// = 100 and 왘 = 150 gives aba = 125 for the next pass; a gap of 10 or less ends
				// the loop.
				while (!converged)
				{
					baseModel.옭();
					preModel.옭();
					akq.옭();
					secondaryModel.엩();
					if (akv.옟.ToUpper().Trim() == a.b.엩옋())
					{
						optionModelA.엩();
					}
					else if (akv.옟.ToUpper().Trim() == a.b.예())
					{
						optionModelB.엩();
					}
					else if (akv.옟.ToUpper().Trim() == a.b.엩옢())
					{
						optionModelA.엩();
						optionModelB.엩();
					}
					Console.WriteLine(a.b.옩옃() + akv.aba.ToString() + a.b.왡() + akv.왘.ToString());
					if (System.Math.Abs(akv.aba - akv.왘) > 10.0)
					{
						akv.aba = (akv.aba + akv.왘) / 2.0;
					}
					else
					{
						converged = true;
					}
				}
				// ala has to recompute before the labels and the list are rebuilt, since both read
				// its fields.
				ala.옭();
				FillResultLabels();
				ClearResultList();
				FillResultList();
				// 엺 checks the new results. Any text in jl other than a.b.엩와() is shown as a
				// warning.
				엺 check = new 엺(this, akv, akq, secondaryModel, optionModelA, optionModelB);
				if (check.jl != a.b.엩와())
				{
					MessageBox.Show(check.jl, a.b.엾옷(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else if (buildCode == 282220)
			{
				MessageBox.Show(a.b.엾옘(), a.b.엾옺(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				MessageBox.Show(a.b.엾왛(), a.b.엾옺(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// The controller calls use the same settings tests as the constructor, so a null
			// controller is never called unless the settings changed in between.
			alb.엺();
			alc.역();
			if (akv.abl)
			{
				ald.옟();
			}
			if (akv.옟.ToUpper().Trim() == a.b.엩옋() || akv.옟.ToUpper().Trim() == a.b.엩옢())
			{
				ale.엺();
			}
			if (akv.옟.ToUpper().Trim() == a.b.예() || akv.옟.ToUpper().Trim() == a.b.엩옢())
			{
				alf.옡();
			}
			Cursor.Current = Cursors.Arrow;
		}

		/// <summary>
		/// Input is invalid when either box equals a.b.엩와() or "0" after trimming. It is also
		/// invalid when aoi holds a number other than 30000 or 120000, unless buildCode is 282220
		/// and the current time is not past a date parsed from a.b.옩예().
		/// </summary>
		private void ValidateInput()
		{
			if (aoi.Text.Trim() == a.b.엩와() || aoi.Text.Trim() == 0.ToString() || (double.Parse(aoi.Text) != 30000.0 && double.Parse(aoi.Text) != 120000.0 && (buildCode != 282220 || DateTime.Now > DateTime.Parse(a.b.옩예()))) || aoh.Text.Trim() == a.b.엩와() || aoh.Text.Trim() == 0.ToString())
			{
				inputInvalid = true;
			}
			else
			{
				inputInvalid = false;
			}
		}

		/// <summary>
		/// Ends the process with exit code 1 without the unsaved-results prompt.
		/// </summary>
		private void ExitApplication(object sender, EventArgs e)
		{
			Environment.Exit(1);
		}

		/// <summary>
		/// Places the label, formats the value and adds the label to the form itself. Values over
		/// 100000 are shown in millions with a suffix, e.g. 3200000 shows as 3.2 plus a.b.엹(); all
		/// others are rounded to 2 places.
		/// </summary>
		public void 옭(Label label, System.Drawing.Point location, System.Drawing.Size size, double value)
		{
			label.Location = location;
			label.Size = size;
			if (value > 100000.0)
			{
				value /= 1000000.0;
				label.Text = System.Math.Round(value, 3).ToString() + a.b.엹();
			}
			else
			{
				label.Text = System.Math.Round(value, 2).ToString();
			}
			label.ForeColor = System.Drawing.Color.DarkBlue;
			label.FlatStyle = FlatStyle.Flat;
			Controls.Add(label);
		}

		/// <summary>
		/// Same as the form-level overload but adds the label to the given group. Values below 1
		/// keep 3 decimals, so 0.12345 shows as 0.123 instead of 0.12.
		/// </summary>
		public void 옭(Label label, System.Drawing.Point location, System.Drawing.Size size, GroupBox group, double value)
		{
			label.Location = location;
			label.Size = size;
			if (value > 100000.0)
			{
				value /= 1000000.0;
				label.Text = System.Math.Round(value, 3).ToString() + a.b.엹();
			}
			else if (value < 1.0)
			{
				label.Text = System.Math.Round(value, 3).ToString();
			}
			else
			{
				label.Text = System.Math.Round(value, 2).ToString();
			}
			label.ForeColor = System.Drawing.Color.DarkBlue;
			label.FlatStyle = FlatStyle.Flat;
			group.Controls.Add(label);
		}

		/// <summary>
		/// Allows the digits '0' to '9' (codes 48–57), backspace (8), comma (44) and period (46).
		/// Any other code hits the default branch and returns false. A comma or period can be typed
		/// more than once.
		/// </summary>
		private static bool IsNumericKey(char key)
		{
			int code = (int)key;
			if (code < 48 || code > 57)
			{
				switch (code)
				{
				default:
					if (code != 8)
					{
						return false;
					}
					break;
				case 44:
				case 46:
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Marking the key as handled stops it from reaching the text box, which drops the
		/// character.
		/// </summary>
		private void NumericBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!IsNumericKey(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Picks one of three strings from akv.엩. Unlike ShowNotes, the comparison is exact, with
		/// no trimming or upper-casing.
		/// </summary>
		public string 엾()
		{
			if (akv.엩.Equals(a.b.옩역()))
			{
				return a.b.엾옒();
			}
			if (akv.엩.Equals(a.b.옩옩()))
			{
				return a.b.엾엫();
			}
			return a.b.엾옕();
		}

		public void 왘()
		{
		}

		/// <summary>
		/// Open handler. The chosen path goes into all, 엳 is constructed with it, and this window
		/// hides. If the dialog is cancelled, nothing changes.
		/// </summary>
		public void 옩(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Application.StartupPath + a.b.엾왇();
			openFileDialog.Filter = a.b.역옌();
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				all = openFileDialog.FileName;
				Console.WriteLine(a.b.역옠() + all);
				new 엳(all);
				Hide();
				Console.WriteLine(a.b.역옠() + all);
			}
		}

		/// <summary>
		/// Save handler. Once all holds a path other than a.b.엩와(), it writes straight back to that
		/// path. Otherwise it prompts with a save dialog. Both branches write the data file through
		/// 였 and a report through 옷, then mark the results saved.
		/// </summary>
		public void 옟(object sender, EventArgs e)
		{
			if (all.Trim() != a.b.엩와())
			{
				Console.WriteLine(a.b.엾온() + all);
				new 였(all, akv, akq, secondaryModel, optionModelA, optionModelB);
				Console.WriteLine(a.b.엾옧() + all);
				// The report path is the data path cut at the first position of the extension
				// string, then given the report suffix. If the extension is not found (-1) or sits
				// at index 0, the whole path is kept and the suffix is appended to it.
				int extensionIndex = all.ToLower().IndexOf(a.b.엾엮());
				string reportFile;
				if (extensionIndex > 0)
				{
					reportFile = all.Substring(0, extensionIndex);
				}
				else
				{
					reportFile = all;
				}
				reportFile += a.b.엾왕();
				Console.WriteLine(a.b.옡옭() + reportFile);
				new 옷(reportFile, akv, ala, akq);
				alj = true;
				return;
			}
			Console.WriteLine(a.b.엾엱());
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Application.StartupPath + a.b.엾왇();
			saveFileDialog.AddExtension = true;
			saveFileDialog.Filter = a.b.역옌();
			Console.WriteLine();
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;
				all = fileName;
				Console.WriteLine(a.b.엾왟() + fileName);
				Console.WriteLine(a.b.엾옧() + all);
				int extensionIndex = all.ToLower().IndexOf(a.b.엾엮());
				Console.WriteLine(a.b.엾엹() + extensionIndex.ToString());
				string reportFile;
				string dataFile;
				// Here the data file name gets the extension appended when it was missing, so the
				// data and report files end up side by side with different endings.
				if (extensionIndex > 0)
				{
					reportFile = all.Substring(0, extensionIndex);
					dataFile = all;
				}
				else
				{
					reportFile = all;
					dataFile = all + a.b.엾엮();
				}
				reportFile += a.b.엾왕();
				Console.WriteLine(a.b.엾옰() + reportFile + a.b.왡() + extensionIndex.ToString());
				new 였(dataFile, akv, akq, secondaryModel, optionModelA, optionModelB);
				new 옷(reportFile, akv, ala, akq);
				MessageBox.Show(a.b.엾엨() + reportFile, a.b.엾왔());
				alj = true;
			}
		}

		/// <summary>
		/// Save-as always shows the dialog, prefilled with the current path, and then saves both
		/// files the same way as the dialog branch of 옟.
		/// </summary>
		public void 역(object sender, EventArgs e)
		{
			Console.WriteLine(a.b.엾엱());
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Application.StartupPath + a.b.엾왇();
			saveFileDialog.AddExtension = true;
			saveFileDialog.Filter = a.b.역옌();
			saveFileDialog.FileName = all;
			Console.WriteLine();
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;
				all = fileName;
				Console.WriteLine(a.b.엾왟() + fileName);
				Console.WriteLine(a.b.엾옧() + all);
				int extensionIndex = all.ToLower().IndexOf(a.b.엾엮());
				string reportFile;
				string text;
				if (extensionIndex > 0)
				{
					reportFile = all.Substring(0, extensionIndex);
					text = all;
				}
				else
				{
					reportFile = all;
					text = all + a.b.엾엮();
				}
				reportFile += a.b.엾왕();
				Console.WriteLine(a.b.옡옭() + reportFile);
				new 였(text, akv, akq, secondaryModel, optionModelA, optionModelB);
				new 옷(reportFile, akv, ala, akq);
				MessageBox.Show(a.b.엾엨() + reportFile, a.b.엾왔());
				alj = true;
			}
		}

		/// <summary>
		/// Shows the options dialog modally, then creates 왈 and calls its 옩 before repainting this
		/// window.
		/// </summary>
		public void 옡(object sender, EventArgs e)
		{
			옕 optionsDialog = new 옕();
			optionsDialog.ShowDialog();
			왈 startForm = new 왈();
			startForm.옩();
			Refresh();
		}

		/// <summary>
		/// Opens the help file under the startup path with the program named by a.b.옡옦(). If that
		/// launch throws, it falls back to Help.ShowHelp at the table of contents, and an error box
		/// appears only if both fail.
		/// </summary>
		public void 엺(object sender, EventArgs e)
		{
			Label label = new Label();
			label.Size = new System.Drawing.Size(400, 400);
			string text = Application.StartupPath + a.b.옡엿();
			Console.WriteLine(a.b.역옜() + text);
			try
			{
				Process.Start(a.b.옡옦(), text);
			}
			catch (Exception)
			{
				try
				{
					Help.ShowHelp(this, text, HelpNavigator.TableOfContents);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, a.b.옡왍(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		/// <summary>
		/// Starts a process named by a.b.옡왙() and shows an error box if the start throws.
		/// </summary>
		public void 엾(object sender, EventArgs e)
		{
			try
			{
				new Process
				{
					StartInfo = 
					{
						FileName = a.b.옡왙()
					}
				}.Start();
			}
			catch (Exception)
			{
				MessageBox.Show(a.b.옡엽(), a.b.옡엽(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		public void 왘(object sender, EventArgs e)
		{
			옧 infoDialog = new 옧();
			infoDialog.ShowDialog();
		}

		public void 왜(object sender, EventArgs e)
		{
			옭 aboutDialog = new 옭();
			aboutDialog.ShowDialog();
		}

		/// <summary>
		/// Print handler. It rewrites the report file through 옷 first, so the printout matches the
		/// current results. Then it opens the reader and font that PrintReportPage uses and prints.
		/// The finally block closes the reader even when printing fails.
		/// </summary>
		protected void 엿(object sender, EventArgs e)
		{
			string reportFile = Application.StartupPath + a.b.엾왆();
			new 옷(reportFile, akv, ala, akq);
			try
			{
				alm = new StreamReader(reportFile);
				try
				{
					Console.WriteLine(a.b.엾옼());
					// Any font left from an earlier print is disposed before a new one replaces
					// it.
					if (aln != null)
					{
						aln.Dispose();
					}
					aln = new Font(a.b.엾옶(), 10f);
					Console.WriteLine(a.b.엾옪());
					System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
					Console.WriteLine(1846);
					printDocument.PrintPage += this.PrintReportPage;
					Console.WriteLine(a.b.엾옜());
					printDocument.Print();
				}
				catch (Exception ex)
				{
					MessageBox.Show(a.b.엾엲() + ex.Message);
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show(a.b.엾왖() + ex2.Message);
			}
			finally
			{
				Console.WriteLine(a.b.엾왢());
				if (alm != null)
				{
					alm.Close();
				}
			}
		}

		/// <summary>
		/// Prints one page per call from the shared reader, continuing where the previous page
		/// stopped. The page fits (margin height ÷ line height) lines. For example, 1000 ÷ 16 =
		/// 62.5 lets count run 0 to 62, which is 63 lines.
		/// </summary>
		private void PrintReportPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			float yPosition = 0f;
			float x = e.MarginBounds.Left;
			float top = e.MarginBounds.Top;
			int count = 0;
			string text = null;
			float linesPerPage = e.MarginBounds.Height / aln.GetHeight(e.Graphics);
			Console.WriteLine(a.b.엾옝() + linesPerPage.ToString());
			while ((float)count < linesPerPage && (text = alm.ReadLine()) != null)
			{
				yPosition = top + (float)((float)count * aln.GetHeight(e.Graphics));
				e.Graphics.DrawString(text, aln, Brushes.Black, x, yPosition, new System.Drawing.StringFormat());
				count++;
			}
			Console.WriteLine(1878);
			// If the loop stopped at the page limit, text still holds a line and another page is
			// requested. If it stopped because ReadLine returned null, printing ends.
			if (text != null)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
			Console.WriteLine(a.b.엾옵() + e.HasMorePages.ToString());
		}

		/// <summary>
		/// View handler. It rewrites the report, then tries two viewer programs in turn. If both
		/// fail, it asks the user to pick a viewer, stored in alk, and tries that one.
		/// </summary>
		public void 옦(object sender, EventArgs e)
		{
			string reportFile = Application.StartupPath + a.b.엾왆();
			new 옷(reportFile, akv, ala, akq);
			try
			{
				Process.Start(a.b.옡엩(), reportFile);
			}
			catch (Exception)
			{
				try
				{
					Process.Start(a.b.옡옩(), reportFile);
				}
				catch (Exception)
				{
					MessageBox.Show(a.b.옡옟(), a.b.옡역(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.ChooseViewerProgram();
					try
					{
						Process.Start(alk, reportFile);
					}
					catch
					{
						MessageBox.Show(a.b.옡옡() + alk + a.b.옡엺(), a.b.옡엾(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Lets the user pick an existing report, then opens it with the same three-step viewer
		/// fallback as 옦.
		/// </summary>
		public void 왍(object sender, EventArgs e)
		{
			string text = a.b.엩와();
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = Application.StartupPath + a.b.엾왇();
			openFileDialog.Filter = a.b.역연();
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				text = openFileDialog.FileName;
				Console.WriteLine(a.b.옡옭() + text);
				try
				{
					Process.Start(a.b.옡엩(), text);
				}
				catch (Exception)
				{
					try
					{
						Process.Start(a.b.옡옩(), text);
					}
					catch (Exception)
					{
						MessageBox.Show(a.b.옡옟(), a.b.옡역(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.ChooseViewerProgram();
						try
						{
							Process.Start(alk, text);
						}
						catch
						{
							MessageBox.Show(a.b.옡옡() + alk + a.b.옡엺(), a.b.옡엾(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the chosen program path in alk. If the dialog is cancelled, alk keeps its earlier
		/// value.
		/// </summary>
		private void ChooseViewerProgram()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.InitialDirectory = a.b.옡왘();
			openFileDialog.Filter = a.b.옡왜();
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				alk = openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Blocks the calling thread in an empty loop until ali is set false from elsewhere.
		/// </summary>
		public void 엿()
		{
			ali = true;
			Console.WriteLine(a.b.엾옫());
			while (ali)
			{
			}
		}

		/// <summary>
		/// If the results are unsaved, the user is asked whether to save them, and a Yes runs the
		/// normal save handler. The process then exits with code 1 whatever the answer.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			bool flag = false;
			if (!alj && MessageBox.Show(a.b.엾옑(), a.b.엾여(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				flag = true;
			}
			if (flag)
			{
				this.옟(anu, EventArgs.Empty);
			}
			Environment.Exit(1);
		}

		/// <summary>
		/// Draws a 1-pixel dark blue line across the top of the form, at y = 5 from x = 0 to 750,
		/// before the base painting.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Pen pen = new Pen(System.Drawing.Color.DarkBlue);
			pen.Width = 1f;
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			graphics.DrawLine(pen, 0, 5, 750, 5);
			pen.Dispose();
			base.OnPaint(e);
		}

		/// <summary>
		/// The timer's first tick comes after one second, so the date and time labels keep their
		/// designer text until then.
		/// </summary>
		private void StartClock()
		{
			ano.Text = a.b.엨();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Tick += this.Clock_Tick;
			timer.Interval = 1000;
			timer.Start();
		}

		private void Clock_Tick(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			anp.Text = now.ToShortDateString();
			anq.Text = now.ToShortTimeString();
		}

		/// <summary>
		/// Exit handler. With unsaved results, a Yes to the prompt marks them saved and exits
		/// without writing anything; a No leaves the application running.
		/// </summary>
		public void 엽(object sender, EventArgs e)
		{
			if (!alj && MessageBox.Show(a.b.엾오(), a.b.엾여(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				alj = true;
			}
			if (alj)
			{
				Environment.Exit(1);
			}
		}

		/// <summary>
		/// Opens a new 왈 window and hides this one rather than closing it, so OnClosed does not
		/// run.
		/// </summary>
		public void 엳(object sender, EventArgs e)
		{
			왈 startForm = new 왈();
			startForm.Show();
			Hide();
		}

		/// <summary>
		/// amh is the container created in the constructor; it is disposed before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && amh != null)
			{
				amh.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out all controls. Menu items and toolbar buttons share handlers: new →
		/// 엳, open → 옩, save → 옟, save-as → 역, open-and-view → 왍, exit → 엽, options → 옡, view → 옦,
		/// print → 엿, recalculate → 옭, help → 엺, 엾, 왘 and 왜. The view toolbar button is wired to 왍,
		/// not 옦. The aoi box is created disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(영));
			this.ami = new System.Windows.Forms.MenuStrip();
			this.amj = new System.Windows.Forms.ToolStripMenuItem();
			this.amk = new System.Windows.Forms.ToolStripMenuItem();
			this.aml = new System.Windows.Forms.ToolStripMenuItem();
			this.amm = new System.Windows.Forms.ToolStripMenuItem();
			this.amn = new System.Windows.Forms.ToolStripMenuItem();
			this.amo = new System.Windows.Forms.ToolStripMenuItem();
			this.amp = new System.Windows.Forms.ToolStripMenuItem();
			this.amq = new System.Windows.Forms.ToolStripMenuItem();
			this.amr = new System.Windows.Forms.ToolStripMenuItem();
			this.ams = new System.Windows.Forms.ToolStripMenuItem();
			this.amt = new System.Windows.Forms.ToolStripMenuItem();
			this.amu = new System.Windows.Forms.ToolStripMenuItem();
			this.amv = new System.Windows.Forms.ToolStripMenuItem();
			this.amw = new System.Windows.Forms.ToolStripMenuItem();
			this.amx = new System.Windows.Forms.ToolStripMenuItem();
			this.amy = new System.Windows.Forms.ToolStripMenuItem();
			this.amz = new System.Windows.Forms.ToolStripMenuItem();
			this.ana = new System.Windows.Forms.ToolStripMenuItem();
			this.anb = new System.Windows.Forms.ToolStripMenuItem();
			this.anc = new System.Windows.Forms.ToolStrip();
			this.ane = new System.Windows.Forms.ToolStripButton();
			this.anf = new System.Windows.Forms.ToolStripButton();
			this.saveToolButton = new System.Windows.Forms.ToolStripButton();
			this.printToolButton = new System.Windows.Forms.ToolStripButton();
			this.viewReportToolButton = new System.Windows.Forms.ToolStripButton();
			this.optionsToolButton = new System.Windows.Forms.ToolStripButton();
			this.infoToolButton = new System.Windows.Forms.ToolStripButton();
			this.helpToolButton = new System.Windows.Forms.ToolStripButton();
			this.exitToolButton = new System.Windows.Forms.ToolStripButton();
			this.statusCaptionLabel = new System.Windows.Forms.ToolStripLabel();
			this.statusWarningLabel = new System.Windows.Forms.ToolStripLabel();
			this.ann = new System.Windows.Forms.StatusStrip();
			this.ano = new System.Windows.Forms.ToolStripStatusLabel();
			this.anp = new System.Windows.Forms.ToolStripStatusLabel();
			this.anq = new System.Windows.Forms.ToolStripStatusLabel();
			this.mainTabs = new System.Windows.Forms.TabControl();
			this.summaryPage = new System.Windows.Forms.TabPage();
			this.resultsGroup = new System.Windows.Forms.GroupBox();
			this.aoh = new System.Windows.Forms.TextBox();
			this.aoi = new System.Windows.Forms.TextBox();
			this.aoj = new System.Windows.Forms.Label();
			this.aok = new System.Windows.Forms.Label();
			this.aol = new System.Windows.Forms.Label();
			this.aom = new System.Windows.Forms.Label();
			this.aon = new System.Windows.Forms.Label();
			this.aoo = new System.Windows.Forms.Label();
			this.aop = new System.Windows.Forms.Label();
			this.aoq = new System.Windows.Forms.Label();
			this.aor = new System.Windows.Forms.Label();
			this.aos = new System.Windows.Forms.Label();
			this.aot = new System.Windows.Forms.Label();
			this.aou = new System.Windows.Forms.Label();
			this.aov = new System.Windows.Forms.Label();
			this.aow = new System.Windows.Forms.Label();
			this.aox = new System.Windows.Forms.Label();
			this.aoy = new System.Windows.Forms.Label();
			this.aoz = new System.Windows.Forms.Label();
			this.apa = new System.Windows.Forms.Label();
			this.엪 = new System.Windows.Forms.Label();
			this.옴 = new System.Windows.Forms.Label();
			this.와 = new System.Windows.Forms.Label();
			this.옋 = new System.Windows.Forms.Label();
			this.옢 = new System.Windows.Forms.Label();
			this.옚 = new System.Windows.Forms.Label();
			this.옅 = new System.Windows.Forms.Label();
			this.옔 = new System.Windows.Forms.Label();
			this.옽 = new System.Windows.Forms.Label();
			this.왞 = new System.Windows.Forms.Label();
			this.옞 = new System.Windows.Forms.Label();
			this.왈 = new System.Windows.Forms.Label();
			this.apb = new System.Windows.Forms.Label();
			this.열 = new System.Windows.Forms.Label();
			this.왥 = new System.Windows.Forms.Label();
			this.였 = new System.Windows.Forms.Label();
			this.옷 = new System.Windows.Forms.Label();
			this.옘 = new System.Windows.Forms.Label();
			this.옺 = new System.Windows.Forms.Label();
			this.왛 = new System.Windows.Forms.Label();
			this.옒 = new System.Windows.Forms.Label();
			this.엫 = new System.Windows.Forms.Label();
			this.옕 = new System.Windows.Forms.Label();
			this.왇 = new System.Windows.Forms.Label();
			this.온 = new System.Windows.Forms.Label();
			this.옧 = new System.Windows.Forms.Label();
			this.엮 = new System.Windows.Forms.Label();
			this.왕 = new System.Windows.Forms.Label();
			this.엱 = new System.Windows.Forms.Label();
			this.왟 = new System.Windows.Forms.Label();
			this.엹 = new System.Windows.Forms.Label();
			this.옰 = new System.Windows.Forms.Label();
			this.엨 = new System.Windows.Forms.Label();
			this.왔 = new System.Windows.Forms.Label();
			this.ant = new System.Windows.Forms.Button();
			this.any = new System.Windows.Forms.ListView();
			this.firstColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.secondColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.aoa = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.fourthColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.aoc = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.aod = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.aoe = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.anu = new System.Windows.Forms.Button();
			this.anv = new System.Windows.Forms.Button();
			this.noteGroup = new System.Windows.Forms.GroupBox();
			this.anx = new System.Windows.Forms.Label();
			this.aof = new System.Windows.Forms.TabPage();
			this.apc = new System.Windows.Forms.TabPage();
			this.apd = new System.Windows.Forms.TabPage();
			this.왆 = new System.Windows.Forms.Label();
			this.ape = new System.Windows.Forms.TabPage();
			this.옼 = new System.Windows.Forms.Label();
			this.apf = new System.Windows.Forms.TabPage();
			this.옶 = new System.Windows.Forms.Label();
			this.ami.SuspendLayout();
			this.anc.SuspendLayout();
			this.ann.SuspendLayout();
			this.mainTabs.SuspendLayout();
			this.summaryPage.SuspendLayout();
			this.resultsGroup.SuspendLayout();
			this.noteGroup.SuspendLayout();
			this.apd.SuspendLayout();
			this.ape.SuspendLayout();
			this.apf.SuspendLayout();
			base.SuspendLayout();
			this.ami.BackColor = System.Drawing.Color.AliceBlue;
			this.ami.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			this.ami.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ami.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				this.amj,
				this.amq,
				this.ams,
				this.amv,
				this.amx
			});
			this.ami.Location = new System.Drawing.Point(0, 0);
			this.ami.Name = a.b.엾엧();
			this.ami.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
			this.ami.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ami.Size = new System.Drawing.Size(1236, 33);
			this.ami.TabIndex = 4;
			this.ami.Text = a.b.옡와();
			this.amj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[6]
			{
				this.amk,
				this.aml,
				this.amm,
				this.amn,
				this.amo,
				this.amp
			});
			this.amj.Name = a.b.옡옋();
			this.amj.Size = new System.Drawing.Size(54, 29);
			this.amj.Text = a.b.옡옢();
			this.amk.Name = a.b.옡옚();
			this.amk.ShortcutKeys = (System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control);
			this.amk.Size = new System.Drawing.Size(339, 34);
			this.amk.Text = a.b.옡옅();
			this.amk.Click += new System.EventHandler(this.엳);
			this.aml.Name = a.b.옡옔();
			this.aml.ShortcutKeys = (System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control);
			this.aml.Size = new System.Drawing.Size(339, 34);
			this.aml.Text = a.b.옡옽();
			this.aml.Click += new System.EventHandler(this.옩);
			this.amm.Name = a.b.옡왞();
			this.amm.ShortcutKeys = (System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control);
			this.amm.Size = new System.Drawing.Size(339, 34);
			this.amm.Text = a.b.옡옞();
			this.amm.Click += new System.EventHandler(this.옟);
			this.amn.Name = a.b.엾왋();
			this.amn.ShortcutKeys = (System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control);
			this.amn.Size = new System.Drawing.Size(339, 34);
			this.amn.Text = a.b.옡영();
			this.amn.Click += new System.EventHandler(this.역);
			this.amo.Name = a.b.옡열();
			this.amo.ShortcutKeys = (System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control);
			this.amo.Size = new System.Drawing.Size(339, 34);
			this.amo.Text = a.b.엾엸();
			this.amo.Click += new System.EventHandler(this.왍);
			this.amp.Name = a.b.옡였();
			this.amp.ShortcutKeys = (System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control);
			this.amp.Size = new System.Drawing.Size(339, 34);
			this.amp.Text = a.b.엺옂();
			this.amp.Click += new System.EventHandler(this.엽);
			this.amq.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.amr
			});
			this.amq.Name = a.b.옡왛();
			this.amq.Size = new System.Drawing.Size(99, 29);
			this.amq.Text = a.b.옡옺();
			this.amr.Name = a.b.엾엵();
			this.amr.ShortcutKeys = (System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control);
			this.amr.Size = new System.Drawing.Size(249, 34);
			this.amr.Text = a.b.엾엷();
			this.amr.Click += new System.EventHandler(this.옡);
			this.ams.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				this.amt,
				this.amu
			});
			this.ams.Name = a.b.엾왃();
			this.ams.Size = new System.Drawing.Size(64, 29);
			this.ams.Text = a.b.엾엶();
			this.amt.Name = a.b.엾왣();
			this.amt.ShortcutKeys = (System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control);
			this.amt.Size = new System.Drawing.Size(334, 34);
			this.amt.Text = a.b.엾옉();
			this.amt.Click += new System.EventHandler(this.옦);
			this.amu.Name = a.b.엾완();
			this.amu.ShortcutKeys = (System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control);
			this.amu.Size = new System.Drawing.Size(334, 34);
			this.amu.Text = a.b.엾엶();
			this.amu.Click += new System.EventHandler(this.엿);
			this.amv.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.amw
			});
			this.amv.Name = a.b.옡온();
			this.amv.ShortcutKeys = (System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control);
			this.amv.Size = new System.Drawing.Size(59, 29);
			this.amv.Text = a.b.옡왕();
			this.amw.Name = a.b.엾옳();
			this.amw.Size = new System.Drawing.Size(145, 34);
			this.amw.Text = a.b.옡왕();
			this.amw.Click += new System.EventHandler(this.옭);
			this.amx.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[4]
			{
				this.amy,
				this.amz,
				this.ana,
				this.anb
			});
			this.amx.Name = a.b.엾옿();
			this.amx.Size = new System.Drawing.Size(65, 29);
			this.amx.Text = a.b.옡왟();
			this.amy.Name = a.b.옡엹();
			this.amy.ShortcutKeys = (System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control);
			this.amy.Size = new System.Drawing.Size(294, 34);
			this.amy.Text = a.b.옡왟();
			this.amy.Click += new System.EventHandler(this.엺);
			this.amz.Name = a.b.엾왌();
			this.amz.ShortcutKeys = (System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control);
			this.amz.Size = new System.Drawing.Size(294, 34);
			this.amz.Text = a.b.엾왡();
			this.amz.Click += new System.EventHandler(this.엾);
			this.ana.Name = a.b.옡옼();
			this.ana.ShortcutKeys = (System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control);
			this.ana.Size = new System.Drawing.Size(294, 34);
			this.ana.Text = a.b.엾올();
			this.ana.Click += new System.EventHandler(this.왘);
			this.anb.Name = a.b.옡옪();
			this.anb.ShortcutKeys = (System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control);
			this.anb.Size = new System.Drawing.Size(294, 34);
			this.anb.Text = a.b.옡옜();
			this.anb.Click += new System.EventHandler(this.왜);
			this.anc.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.anc.Items.AddRange(new System.Windows.Forms.ToolStripItem[11]
			{
				this.ane,
				this.anf,
				this.saveToolButton,
				this.printToolButton,
				this.viewReportToolButton,
				this.optionsToolButton,
				this.infoToolButton,
				this.helpToolButton,
				this.exitToolButton,
				this.statusCaptionLabel,
				this.statusWarningLabel
			});
			this.anc.Location = new System.Drawing.Point(0, 33);
			this.anc.Name = a.b.옡엲();
			this.anc.Size = new System.Drawing.Size(1236, 30);
			this.anc.TabIndex = 5;
			this.anc.Text = a.b.옡왖();
			this.ane.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ane.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡왢())));
			this.ane.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ane.Name = a.b.옡옝();
			this.ane.Size = new System.Drawing.Size(34, 25);
			this.ane.Text = a.b.옡옵();
			this.ane.Click += new System.EventHandler(this.엳);
			this.anf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.anf.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡옫())));
			this.anf.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.anf.Name = a.b.옡옑();
			this.anf.Size = new System.Drawing.Size(34, 25);
			this.anf.Text = a.b.옡여();
			this.anf.Click += new System.EventHandler(this.옩);
			this.saveToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡오())));
			this.saveToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolButton.Name = a.b.옡엧();
			this.saveToolButton.Size = new System.Drawing.Size(34, 25);
			this.saveToolButton.Text = a.b.옩옋();
			this.saveToolButton.Click += new System.EventHandler(this.옟);
			this.printToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡왋())));
			this.printToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolButton.Name = a.b.옡엸();
			this.printToolButton.Size = new System.Drawing.Size(34, 25);
			this.printToolButton.Text = a.b.옡엵();
			this.printToolButton.Click += new System.EventHandler(this.엿);
			this.viewReportToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.viewReportToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡엷())));
			this.viewReportToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.viewReportToolButton.Name = a.b.옡왃();
			this.viewReportToolButton.Size = new System.Drawing.Size(34, 25);
			this.viewReportToolButton.Text = a.b.옡엶();
			this.viewReportToolButton.Click += new System.EventHandler(this.왍);
			this.optionsToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.optionsToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡왣())));
			this.optionsToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.optionsToolButton.Name = a.b.옡옉();
			this.optionsToolButton.Size = new System.Drawing.Size(34, 25);
			this.optionsToolButton.Text = a.b.옡완();
			this.optionsToolButton.Click += new System.EventHandler(this.옡);
			this.infoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.infoToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡옳())));
			this.infoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.infoToolButton.Name = a.b.옡옿();
			this.infoToolButton.Size = new System.Drawing.Size(34, 25);
			this.infoToolButton.Text = a.b.옩옴();
			this.infoToolButton.Click += new System.EventHandler(this.왘);
			this.helpToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡왌())));
			this.helpToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolButton.Name = a.b.옡왡();
			this.helpToolButton.Size = new System.Drawing.Size(34, 25);
			this.helpToolButton.Text = a.b.옦();
			this.helpToolButton.Click += new System.EventHandler(this.엺);
			this.exitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.exitToolButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject(a.b.옡올())));
			this.exitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.exitToolButton.Name = a.b.옡예();
			this.exitToolButton.Size = new System.Drawing.Size(34, 25);
			this.exitToolButton.Text = a.b.옟옊();
			this.exitToolButton.Click += new System.EventHandler(this.엽);
			this.statusCaptionLabel.Name = a.b.엾예();
			this.statusCaptionLabel.Size = new System.Drawing.Size(92, 25);
			this.statusCaptionLabel.Text = a.b.엾왤();
			this.statusWarningLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.statusWarningLabel.Name = a.b.엾왂();
			this.statusWarningLabel.Size = new System.Drawing.Size(221, 25);
			this.statusWarningLabel.Text = a.b.엾옾();
			this.ann.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.ann.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				this.ano,
				this.anp,
				this.anq
			});
			this.ann.Location = new System.Drawing.Point(0, 839);
			this.ann.Name = a.b.엺연();
			this.ann.Padding = new System.Windows.Forms.Padding(1, 0, 21, 0);
			this.ann.Size = new System.Drawing.Size(1236, 32);
			this.ann.TabIndex = 7;
			this.ann.Text = a.b.엺연();
			this.ano.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.ano.Name = a.b.엾옭();
			this.ano.Size = new System.Drawing.Size(856, 25);
			this.ano.Spring = true;
			this.ano.Text = a.b.엾엩();
			this.ano.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.anp.Name = a.b.엾옩();
			this.anp.Size = new System.Drawing.Size(179, 25);
			this.anp.Text = a.b.엾옟();
			this.anp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.anq.Name = a.b.엾역();
			this.anq.Size = new System.Drawing.Size(179, 25);
			this.anq.Text = a.b.엾옡();
			this.anq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mainTabs.Controls.Add(this.summaryPage);
			this.mainTabs.Controls.Add(this.aof);
			this.mainTabs.Controls.Add(this.apc);
			this.mainTabs.Controls.Add(this.apd);
			this.mainTabs.Controls.Add(this.ape);
			this.mainTabs.Controls.Add(this.apf);
			this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTabs.Location = new System.Drawing.Point(0, 63);
			this.mainTabs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.mainTabs.Name = a.b.엾옹();
			this.mainTabs.SelectedIndex = 0;
			this.mainTabs.Size = new System.Drawing.Size(1236, 776);
			this.mainTabs.TabIndex = 33;
			this.mainTabs.Tag = a.b.엩와();
			this.summaryPage.Controls.Add(this.resultsGroup);
			this.summaryPage.Controls.Add(this.ant);
			this.summaryPage.Controls.Add(this.any);
			this.summaryPage.Controls.Add(this.anu);
			this.summaryPage.Controls.Add(this.anv);
			this.summaryPage.Controls.Add(this.noteGroup);
			this.summaryPage.Location = new System.Drawing.Point(4, 29);
			this.summaryPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.summaryPage.Name = a.b.엾옆();
			this.summaryPage.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.summaryPage.Size = new System.Drawing.Size(1228, 743);
			this.summaryPage.TabIndex = 0;
			this.summaryPage.Text = a.b.엾왊();
			this.summaryPage.UseVisualStyleBackColor = true;
			this.resultsGroup.Controls.Add(this.aoh);
			this.resultsGroup.Controls.Add(this.aoi);
			this.resultsGroup.Controls.Add(this.aoj);
			this.resultsGroup.Controls.Add(this.aok);
			this.resultsGroup.Controls.Add(this.aol);
			this.resultsGroup.Controls.Add(this.aom);
			this.resultsGroup.Controls.Add(this.aon);
			this.resultsGroup.Controls.Add(this.aoo);
			this.resultsGroup.Controls.Add(this.aop);
			this.resultsGroup.Controls.Add(this.aoq);
			this.resultsGroup.Controls.Add(this.aor);
			this.resultsGroup.Controls.Add(this.aos);
			this.resultsGroup.Controls.Add(this.aot);
			this.resultsGroup.Controls.Add(this.aou);
			this.resultsGroup.Controls.Add(this.aov);
			this.resultsGroup.Controls.Add(this.aow);
			this.resultsGroup.Controls.Add(this.aox);
			this.resultsGroup.Controls.Add(this.aoy);
			this.resultsGroup.Controls.Add(this.aoz);
			this.resultsGroup.Controls.Add(this.apa);
			this.resultsGroup.Controls.Add(this.엪);
			this.resultsGroup.Controls.Add(this.옴);
			this.resultsGroup.Controls.Add(this.와);
			this.resultsGroup.Controls.Add(this.옋);
			this.resultsGroup.Controls.Add(this.옢);
			this.resultsGroup.Controls.Add(this.옚);
			this.resultsGroup.Controls.Add(this.옅);
			this.resultsGroup.Controls.Add(this.옔);
			this.resultsGroup.Controls.Add(this.옽);
			this.resultsGroup.Controls.Add(this.왞);
			this.resultsGroup.Controls.Add(this.옞);
			this.resultsGroup.Controls.Add(this.왈);
			this.resultsGroup.Controls.Add(this.apb);
			this.resultsGroup.Controls.Add(this.열);
			this.resultsGroup.Controls.Add(this.왥);
			this.resultsGroup.Controls.Add(this.였);
			this.resultsGroup.Controls.Add(this.옷);
			this.resultsGroup.Controls.Add(this.옘);
			this.resultsGroup.Controls.Add(this.옺);
			this.resultsGroup.Controls.Add(this.왛);
			this.resultsGroup.Controls.Add(this.옒);
			this.resultsGroup.Controls.Add(this.엫);
			this.resultsGroup.Controls.Add(this.옕);
			this.resultsGroup.Controls.Add(this.왇);
			this.resultsGroup.Controls.Add(this.온);
			this.resultsGroup.Controls.Add(this.옧);
			this.resultsGroup.Controls.Add(this.엮);
			this.resultsGroup.Controls.Add(this.왕);
			this.resultsGroup.Controls.Add(this.엱);
			this.resultsGroup.Controls.Add(this.왟);
			this.resultsGroup.Controls.Add(this.엹);
			this.resultsGroup.Controls.Add(this.옰);
			this.resultsGroup.Controls.Add(this.엨);
			this.resultsGroup.Controls.Add(this.왔);
			this.resultsGroup.Location = new System.Drawing.Point(843, 9);
			this.resultsGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.resultsGroup.Name = a.b.엾옃();
			this.resultsGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.resultsGroup.Size = new System.Drawing.Size(351, 702);
			this.resultsGroup.TabIndex = 38;
			this.resultsGroup.TabStop = false;
			this.resultsGroup.Text = a.b.옡옾();
			this.aoh.Location = new System.Drawing.Point(226, 52);
			this.aoh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.aoh.Name = a.b.엾왓();
			this.aoh.Size = new System.Drawing.Size(97, 26);
			this.aoh.TabIndex = 52;
			this.aoi.Enabled = false;
			this.aoi.Location = new System.Drawing.Point(226, 22);
			this.aoi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.aoi.Name = a.b.엾옗();
			this.aoi.Size = new System.Drawing.Size(97, 26);
			this.aoi.TabIndex = 39;
			this.aoj.Location = new System.Drawing.Point(224, 675);
			this.aoj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aoj.Name = a.b.엾옍();
			this.aoj.Size = new System.Drawing.Size(102, 20);
			this.aoj.TabIndex = 51;
			this.aoj.Text = a.b.엾왁();
			this.aok.Location = new System.Drawing.Point(224, 651);
			this.aok.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aok.Name = a.b.엾옊();
			this.aok.Size = new System.Drawing.Size(102, 20);
			this.aok.TabIndex = 50;
			this.aok.Text = a.b.엾왚();
			this.aol.Location = new System.Drawing.Point(224, 626);
			this.aol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aol.Name = a.b.엾옯();
			this.aol.Size = new System.Drawing.Size(102, 20);
			this.aol.TabIndex = 49;
			this.aol.Text = a.b.엾옏();
			this.aom.Location = new System.Drawing.Point(224, 601);
			this.aom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aom.Name = a.b.엾엻();
			this.aom.Size = new System.Drawing.Size(102, 20);
			this.aom.TabIndex = 48;
			this.aom.Text = a.b.엾왠();
			this.aon.Location = new System.Drawing.Point(224, 578);
			this.aon.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aon.Name = a.b.엾옄();
			this.aon.Size = new System.Drawing.Size(102, 20);
			this.aon.TabIndex = 47;
			this.aon.Text = a.b.엾옎();
			this.aoo.Location = new System.Drawing.Point(224, 552);
			this.aoo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aoo.Name = a.b.엾왎();
			this.aoo.Size = new System.Drawing.Size(102, 20);
			this.aoo.TabIndex = 46;
			this.aoo.Text = a.b.엾엦();
			this.aop.Location = new System.Drawing.Point(225, 528);
			this.aop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aop.Name = a.b.엾엯();
			this.aop.Size = new System.Drawing.Size(102, 20);
			this.aop.TabIndex = 45;
			this.aop.Text = a.b.엾염();
			this.aoq.Location = new System.Drawing.Point(225, 502);
			this.aoq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aoq.Name = a.b.엾왑();
			this.aoq.Size = new System.Drawing.Size(102, 20);
			this.aoq.TabIndex = 44;
			this.aoq.Text = a.b.엾옐();
			this.aor.Location = new System.Drawing.Point(225, 479);
			this.aor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aor.Name = a.b.엾왗();
			this.aor.Size = new System.Drawing.Size(102, 20);
			this.aor.TabIndex = 43;
			this.aor.Text = a.b.엾옥();
			this.aos.Location = new System.Drawing.Point(225, 454);
			this.aos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aos.Name = a.b.엾왏();
			this.aos.Size = new System.Drawing.Size(102, 20);
			this.aos.TabIndex = 42;
			this.aos.Text = a.b.엾옓();
			this.aot.Location = new System.Drawing.Point(225, 429);
			this.aot.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aot.Name = a.b.엾옛();
			this.aot.Size = new System.Drawing.Size(102, 20);
			this.aot.TabIndex = 41;
			this.aot.Text = a.b.엾옮();
			this.aou.Location = new System.Drawing.Point(225, 405);
			this.aou.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aou.Name = a.b.엾왉();
			this.aou.Size = new System.Drawing.Size(102, 20);
			this.aou.TabIndex = 40;
			this.aou.Text = a.b.엾왒();
			this.aov.Location = new System.Drawing.Point(225, 380);
			this.aov.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aov.Name = a.b.엾옣();
			this.aov.Size = new System.Drawing.Size(102, 20);
			this.aov.TabIndex = 39;
			this.aov.Text = a.b.엾왝();
			this.aow.Location = new System.Drawing.Point(225, 355);
			this.aow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aow.Name = a.b.엾옻();
			this.aow.Size = new System.Drawing.Size(102, 20);
			this.aow.TabIndex = 38;
			this.aow.Text = a.b.엾왐();
			this.aox.Location = new System.Drawing.Point(225, 331);
			this.aox.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aox.Name = a.b.엾옱();
			this.aox.Size = new System.Drawing.Size(102, 20);
			this.aox.TabIndex = 37;
			this.aox.Text = a.b.엾옂();
			this.aoy.Location = new System.Drawing.Point(225, 306);
			this.aoy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aoy.Name = a.b.엾옙();
			this.aoy.Size = new System.Drawing.Size(102, 20);
			this.aoy.TabIndex = 36;
			this.aoy.Text = a.b.엾옸();
			this.aoz.Location = new System.Drawing.Point(225, 281);
			this.aoz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.aoz.Name = a.b.엾옇();
			this.aoz.Size = new System.Drawing.Size(102, 20);
			this.aoz.TabIndex = 35;
			this.aoz.Text = a.b.엾옌();
			this.apa.Location = new System.Drawing.Point(225, 258);
			this.apa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.apa.Name = a.b.엾옠();
			this.apa.Size = new System.Drawing.Size(102, 20);
			this.apa.TabIndex = 34;
			this.apa.Text = a.b.엾연();
			this.엪.Location = new System.Drawing.Point(225, 232);
			this.엪.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엪.Name = a.b.왘옭();
			this.엪.Size = new System.Drawing.Size(102, 20);
			this.엪.TabIndex = 33;
			this.엪.Text = a.b.왘엩();
			this.옴.Location = new System.Drawing.Point(225, 208);
			this.옴.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옴.Name = a.b.왘옩();
			this.옴.Size = new System.Drawing.Size(102, 20);
			this.옴.TabIndex = 32;
			this.옴.Text = a.b.왘옟();
			this.와.Location = new System.Drawing.Point(225, 182);
			this.와.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.와.Name = a.b.왘역();
			this.와.Size = new System.Drawing.Size(102, 20);
			this.와.TabIndex = 31;
			this.와.Text = a.b.왘옡();
			this.옋.Location = new System.Drawing.Point(225, 159);
			this.옋.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옋.Name = a.b.왘엺();
			this.옋.Size = new System.Drawing.Size(102, 20);
			this.옋.TabIndex = 30;
			this.옋.Text = a.b.왘엾();
			this.옢.Location = new System.Drawing.Point(225, 134);
			this.옢.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옢.Name = a.b.왘왘();
			this.옢.Size = new System.Drawing.Size(102, 20);
			this.옢.TabIndex = 29;
			this.옢.Text = a.b.왘왜();
			this.옚.Location = new System.Drawing.Point(225, 109);
			this.옚.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옚.Name = a.b.왘엿();
			this.옚.Size = new System.Drawing.Size(102, 20);
			this.옚.TabIndex = 28;
			this.옚.Text = a.b.왘옦();
			this.옅.Location = new System.Drawing.Point(224, 85);
			this.옅.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옅.Name = a.b.왘왍();
			this.옅.Size = new System.Drawing.Size(102, 20);
			this.옅.TabIndex = 27;
			this.옅.Text = a.b.왘왙();
			this.옔.Location = new System.Drawing.Point(9, 675);
			this.옔.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옔.Name = a.b.왘엽();
			this.옔.Size = new System.Drawing.Size(171, 20);
			this.옔.TabIndex = 26;
			this.옔.Text = a.b.왘엳();
			this.옽.Location = new System.Drawing.Point(10, 528);
			this.옽.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옽.Name = a.b.왘왅();
			this.옽.Size = new System.Drawing.Size(171, 20);
			this.옽.TabIndex = 20;
			this.옽.Text = a.b.왘옲();
			this.왞.Location = new System.Drawing.Point(8, 651);
			this.왞.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왞.Name = a.b.왘옖();
			this.왞.Size = new System.Drawing.Size(171, 20);
			this.왞.TabIndex = 25;
			this.왞.Text = a.b.왘엪();
			this.옞.Location = new System.Drawing.Point(10, 502);
			this.옞.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옞.Name = a.b.왘옴();
			this.옞.Size = new System.Drawing.Size(171, 20);
			this.옞.TabIndex = 19;
			this.옞.Text = a.b.왘와();
			this.왈.Location = new System.Drawing.Point(8, 626);
			this.왈.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왈.Name = a.b.옡왊();
			this.왈.Size = new System.Drawing.Size(171, 20);
			this.왈.TabIndex = 24;
			this.왈.Text = a.b.왘옋();
			this.apb.Location = new System.Drawing.Point(8, 601);
			this.apb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.apb.Name = a.b.엺왥();
			this.apb.Size = new System.Drawing.Size(171, 20);
			this.apb.TabIndex = 23;
			this.apb.Text = a.b.왘옢();
			this.열.Location = new System.Drawing.Point(10, 479);
			this.열.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.열.Name = a.b.왘옚();
			this.열.Size = new System.Drawing.Size(171, 20);
			this.열.TabIndex = 18;
			this.열.Text = a.b.옡옯();
			this.왥.Location = new System.Drawing.Point(9, 578);
			this.왥.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왥.Name = a.b.왘옅();
			this.왥.Size = new System.Drawing.Size(171, 20);
			this.왥.TabIndex = 22;
			this.왥.Text = a.b.왘옔();
			this.였.Location = new System.Drawing.Point(10, 454);
			this.였.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.였.Name = a.b.왘옽();
			this.였.Size = new System.Drawing.Size(171, 20);
			this.였.TabIndex = 17;
			this.였.Text = a.b.왘왞();
			this.옷.Location = new System.Drawing.Point(10, 552);
			this.옷.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옷.Name = a.b.왘옞();
			this.옷.Size = new System.Drawing.Size(171, 20);
			this.옷.TabIndex = 21;
			this.옷.Text = a.b.왘왈();
			this.옘.Location = new System.Drawing.Point(10, 429);
			this.옘.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옘.Name = a.b.왘영();
			this.옘.Size = new System.Drawing.Size(171, 20);
			this.옘.TabIndex = 16;
			this.옘.Text = a.b.왘열();
			this.옺.Location = new System.Drawing.Point(10, 405);
			this.옺.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옺.Name = a.b.왘왥();
			this.옺.Size = new System.Drawing.Size(171, 20);
			this.옺.TabIndex = 15;
			this.옺.Text = a.b.왘였();
			this.왛.Location = new System.Drawing.Point(10, 380);
			this.왛.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왛.Name = a.b.왘옷();
			this.왛.Size = new System.Drawing.Size(171, 20);
			this.왛.TabIndex = 14;
			this.왛.Text = a.b.엮();
			this.옒.Location = new System.Drawing.Point(10, 355);
			this.옒.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옒.Name = a.b.왘옘();
			this.옒.Size = new System.Drawing.Size(171, 20);
			this.옒.TabIndex = 13;
			this.옒.Text = a.b.왘옺();
			this.엫.Location = new System.Drawing.Point(10, 331);
			this.엫.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엫.Name = a.b.왘왛();
			this.엫.Size = new System.Drawing.Size(171, 20);
			this.엫.TabIndex = 12;
			this.엫.Text = a.b.역옽();
			this.옕.Location = new System.Drawing.Point(10, 306);
			this.옕.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옕.Name = a.b.왘옒();
			this.옕.Size = new System.Drawing.Size(171, 20);
			this.옕.TabIndex = 11;
			this.옕.Text = a.b.옧();
			this.왇.Location = new System.Drawing.Point(10, 281);
			this.왇.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왇.Name = a.b.왘엫();
			this.왇.Size = new System.Drawing.Size(171, 20);
			this.왇.TabIndex = 10;
			this.왇.Text = a.b.왘옕();
			this.온.Location = new System.Drawing.Point(10, 258);
			this.온.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.온.Name = a.b.엺옽();
			this.온.Size = new System.Drawing.Size(171, 20);
			this.온.TabIndex = 9;
			this.온.Text = a.b.왘왇();
			this.옧.Location = new System.Drawing.Point(10, 232);
			this.옧.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옧.Name = a.b.왘온();
			this.옧.Size = new System.Drawing.Size(171, 20);
			this.옧.TabIndex = 8;
			this.옧.Text = a.b.왘옧();
			this.엮.Location = new System.Drawing.Point(10, 208);
			this.엮.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엮.Name = a.b.왘엮();
			this.엮.Size = new System.Drawing.Size(171, 20);
			this.엮.TabIndex = 7;
			this.엮.Text = a.b.왘왕();
			this.왕.Location = new System.Drawing.Point(10, 182);
			this.왕.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왕.Name = a.b.왘엱();
			this.왕.Size = new System.Drawing.Size(171, 20);
			this.왕.TabIndex = 6;
			this.왕.Text = a.b.왘왟();
			this.엱.Location = new System.Drawing.Point(10, 159);
			this.엱.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엱.Name = a.b.왘엹();
			this.엱.Size = new System.Drawing.Size(171, 20);
			this.엱.TabIndex = 5;
			this.엱.Text = a.b.옟왡();
			this.왟.Location = new System.Drawing.Point(10, 134);
			this.왟.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왟.Name = a.b.왘옰();
			this.왟.Size = new System.Drawing.Size(171, 20);
			this.왟.TabIndex = 4;
			this.왟.Text = a.b.왘엨();
			this.엹.Location = new System.Drawing.Point(10, 109);
			this.엹.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엹.Name = a.b.왘왔();
			this.엹.Size = new System.Drawing.Size(171, 20);
			this.엹.TabIndex = 3;
			this.엹.Text = a.b.왘왆();
			this.옰.Location = new System.Drawing.Point(10, 85);
			this.옰.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옰.Name = a.b.왘옼();
			this.옰.Size = new System.Drawing.Size(171, 20);
			this.옰.TabIndex = 2;
			this.옰.Text = a.b.왘옶();
			this.엨.Location = new System.Drawing.Point(10, 60);
			this.엨.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.엨.Name = a.b.왘옪();
			this.엨.Size = new System.Drawing.Size(171, 20);
			this.엨.TabIndex = 1;
			this.엨.Text = a.b.엺왝();
			this.왔.Location = new System.Drawing.Point(9, 35);
			this.왔.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왔.Name = a.b.왘옜();
			this.왔.Size = new System.Drawing.Size(171, 20);
			this.왔.TabIndex = 0;
			this.왔.Text = a.b.엺왐();
			this.ant.FlatAppearance.BorderColor = System.Drawing.Color.DarkRed;
			this.ant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ant.ForeColor = System.Drawing.Color.DarkRed;
			this.ant.Location = new System.Drawing.Point(708, 661);
			this.ant.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ant.Name = a.b.엺옱();
			this.ant.Size = new System.Drawing.Size(112, 40);
			this.ant.TabIndex = 37;
			this.ant.Text = a.b.엺옂();
			this.ant.UseVisualStyleBackColor = true;
			this.ant.Click += new System.EventHandler(this.엽);
			this.any.BackColor = System.Drawing.Color.White;
			this.any.Columns.AddRange(new System.Windows.Forms.ColumnHeader[7]
			{
				this.firstColumn,
				this.secondColumn,
				this.aoa,
				this.fourthColumn,
				this.aoc,
				this.aod,
				this.aoe
			});
			this.any.ForeColor = System.Drawing.Color.DarkBlue;
			this.any.HideSelection = false;
			this.any.Location = new System.Drawing.Point(0, 0);
			this.any.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.any.Name = a.b.왘엲();
			this.any.Size = new System.Drawing.Size(828, 542);
			this.any.TabIndex = 33;
			this.any.UseCompatibleStateImageBehavior = false;
			this.any.View = System.Windows.Forms.View.Details;
			this.firstColumn.Text = a.b.역왛();
			this.firstColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.firstColumn.Width = 70;
			this.secondColumn.Text = a.b.왘왖();
			this.secondColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.secondColumn.Width = 81;
			this.aoa.Text = a.b.왘왢();
			this.aoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.aoa.Width = 105;
			this.fourthColumn.Text = a.b.여();
			this.fourthColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fourthColumn.Width = 113;
			this.aoc.Text = a.b.왘옝();
			this.aoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.aoc.Width = 108;
			this.aod.Text = a.b.왘옵();
			this.aod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.aod.Width = 116;
			this.aoe.Text = a.b.왘옫();
			this.aoe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.aoe.Width = 146;
			this.anu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.anu.Location = new System.Drawing.Point(708, 618);
			this.anu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.anu.Name = a.b.옩와();
			this.anu.Size = new System.Drawing.Size(112, 40);
			this.anu.TabIndex = 36;
			this.anu.Text = a.b.옡옞();
			this.anu.UseVisualStyleBackColor = true;
			this.anu.Click += new System.EventHandler(this.옟);
			this.anv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.anv.Location = new System.Drawing.Point(708, 572);
			this.anv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.anv.Name = a.b.왘옑();
			this.anv.Size = new System.Drawing.Size(112, 40);
			this.anv.TabIndex = 35;
			this.anv.Text = a.b.왘여();
			this.anv.UseVisualStyleBackColor = true;
			this.anv.Click += new System.EventHandler(this.옭);
			this.noteGroup.Controls.Add(this.anx);
			this.noteGroup.Location = new System.Drawing.Point(9, 561);
			this.noteGroup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.noteGroup.Name = a.b.옩옢();
			this.noteGroup.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.noteGroup.Size = new System.Drawing.Size(672, 151);
			this.noteGroup.TabIndex = 34;
			this.noteGroup.TabStop = false;
			this.noteGroup.Text = a.b.왘오();
			this.anx.Location = new System.Drawing.Point(9, 31);
			this.anx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.anx.Name = a.b.엺엵();
			this.anx.Size = new System.Drawing.Size(654, 100);
			this.anx.TabIndex = 0;
			this.anx.Text = a.b.왘엧();
			this.aof.Location = new System.Drawing.Point(4, 29);
			this.aof.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.aof.Name = a.b.왘왋();
			this.aof.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.aof.Size = new System.Drawing.Size(1228, 729);
			this.aof.TabIndex = 1;
			this.aof.Text = a.b.왘왖();
			this.aof.UseVisualStyleBackColor = true;
			this.apc.Location = new System.Drawing.Point(4, 29);
			this.apc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.apc.Name = a.b.왘엸();
			this.apc.Size = new System.Drawing.Size(1228, 729);
			this.apc.TabIndex = 2;
			this.apc.Text = a.b.여();
			this.apc.UseVisualStyleBackColor = true;
			this.apd.Controls.Add(this.왆);
			this.apd.Location = new System.Drawing.Point(4, 29);
			this.apd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.apd.Name = a.b.왘엵();
			this.apd.Size = new System.Drawing.Size(1228, 729);
			this.apd.TabIndex = 3;
			this.apd.Text = a.b.왘옝();
			this.apd.UseVisualStyleBackColor = true;
			this.왆.Location = new System.Drawing.Point(177, 269);
			this.왆.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.왆.Name = a.b.왘엷();
			this.왆.Size = new System.Drawing.Size(860, 88);
			this.왆.TabIndex = 0;
			this.왆.Text = a.b.역엨();
			this.ape.Controls.Add(this.옼);
			this.ape.Location = new System.Drawing.Point(4, 29);
			this.ape.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ape.Name = a.b.왘왃();
			this.ape.Size = new System.Drawing.Size(1228, 729);
			this.ape.TabIndex = 4;
			this.ape.Text = a.b.왘옵();
			this.ape.UseVisualStyleBackColor = true;
			this.옼.Location = new System.Drawing.Point(183, 318);
			this.옼.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옼.Name = a.b.왘엶();
			this.옼.Size = new System.Drawing.Size(860, 88);
			this.옼.TabIndex = 1;
			this.옼.Text = a.b.왘왣();
			this.apf.Controls.Add(this.옶);
			this.apf.Location = new System.Drawing.Point(4, 29);
			this.apf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.apf.Name = a.b.왘옉();
			this.apf.Size = new System.Drawing.Size(1228, 729);
			this.apf.TabIndex = 5;
			this.apf.Text = a.b.왘옫();
			this.apf.UseVisualStyleBackColor = true;
			this.옶.Location = new System.Drawing.Point(183, 318);
			this.옶.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.옶.Name = a.b.왘완();
			this.옶.Size = new System.Drawing.Size(860, 88);
			this.옶.TabIndex = 1;
			this.옶.Text = a.b.왘옳();
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1236, 871);
			base.Controls.Add(this.mainTabs);
			base.Controls.Add(this.ann);
			base.Controls.Add(this.anc);
			base.Controls.Add(this.ami);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = a.b.왘옿();
			this.Text = a.b.왘옿();
			this.ami.ResumeLayout(false);
			this.ami.PerformLayout();
			this.anc.ResumeLayout(false);
			this.anc.PerformLayout();
			this.ann.ResumeLayout(false);
			this.ann.PerformLayout();
			this.mainTabs.ResumeLayout(false);
			this.summaryPage.ResumeLayout(false);
			this.resultsGroup.ResumeLayout(false);
			this.resultsGroup.PerformLayout();
			this.noteGroup.ResumeLayout(false);
			this.apd.ResumeLayout(false);
			this.ape.ResumeLayout(false);
			this.apf.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
