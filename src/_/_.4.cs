/*
 * Builds a dialog whose labels, text boxes and combo boxes are laid out in three group boxes
 * placed on the parent form's ape control, not on this form. Input fields are filled from sa,
 * result labels are filled from sa's computed values, and 엺 refreshes those labels later. The
 * constructor's order matters: the Create* methods must build the control objects before the
 * Create*Group methods position and fill them. The snow-map inputs are then locked according to
 * paroff. A bitmap from the embedded resources is drawn onto ape whenever it paints. Apply passes
 * this form to a new 왙 and then calls the parent's 옡.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

namespace 옭
{
	/// <summary>
	/// From에 대한 요약 설명입니다.
	/// </summary>
	public class 왅 : System.Windows.Forms.Form
	{
		System.Windows.Forms.Panel panel;
		/// <summary>
		/// Constructor argument kept for GetStatusMessage and handed on to 왙 on Apply.
		/// </summary>
		public 엽 ry;
		/// <summary>
		/// Parent form; its ape control hosts every group box, button and the map drawing.
		/// </summary>
		영 mainForm;
		/// <summary>
		/// Source of every value shown: input text boxes are seeded from its fields and result
		/// labels from its computed fields.
		/// </summary>
		public 왍 sa;
		/// <summary>
		/// Its abg field picks how much of the snow-map group is locked, its abi field picks the
		/// initial combo choice, and it is passed to 와 and 왙.
		/// </summary>
		public 옽 sb;
		public System.Windows.Forms.Label sc;
		public System.Windows.Forms.Label sd;
		public System.Windows.Forms.Label se;
		public System.Windows.Forms.Label sf;
		public System.Windows.Forms.Label sg;
		public System.Windows.Forms.Label sh;
		public System.Windows.Forms.Label si;
		public System.Windows.Forms.Label sj;
		public System.Windows.Forms.Label sk;
		public System.Windows.Forms.Label sl;
		public System.Windows.Forms.Label sm;
		public System.Windows.Forms.Label sn;
		public System.Windows.Forms.Label so;
		public System.Windows.Forms.Label sp;
		public System.Windows.Forms.Label 엽;
		public System.Windows.Forms.Label 엳;
		public System.Windows.Forms.Label sq;
		public System.Windows.Forms.Label 옲;
		public System.Windows.Forms.Label 옖;
		public System.Windows.Forms.Label 엪;
		public System.Windows.Forms.Label 옴;
		public System.Windows.Forms.Label 와;
		public System.Windows.Forms.Label 옋;
		public System.Windows.Forms.Label 옢;
		public System.Windows.Forms.Label 옚;
		public System.Windows.Forms.Label 옅;
		public System.Windows.Forms.Label 옔;
		public System.Windows.Forms.Label 옽;
		public System.Windows.Forms.Label 왞;
		public System.Windows.Forms.Label 옞;
		public System.Windows.Forms.Label 왈;
		public System.Windows.Forms.Label 영;
		public System.Windows.Forms.Label 열;
		public System.Windows.Forms.Label 왥;
		public System.Windows.Forms.Label 였;
		public System.Windows.Forms.Label 옷;
		public System.Windows.Forms.Label 옘;
		public System.Windows.Forms.Label 옺;
		public System.Windows.Forms.Label 왛;
		public System.Windows.Forms.Label 옒;
		public System.Windows.Forms.Label 엫;
		public System.Windows.Forms.Label 옕;
		public System.Windows.Forms.Label 왇;
		public System.Windows.Forms.TextBox sr;
		public System.Windows.Forms.TextBox ss;
		public System.Windows.Forms.TextBox st;
		public System.Windows.Forms.TextBox su;
		public System.Windows.Forms.TextBox sv;
		public System.Windows.Forms.TextBox sw;
		public System.Windows.Forms.TextBox sx;
		public System.Windows.Forms.TextBox sy;
		public System.Windows.Forms.TextBox sz;
		public System.Windows.Forms.TextBox ta;
		public System.Windows.Forms.TextBox tb;
		public System.Windows.Forms.TextBox tc;
		public System.Windows.Forms.TextBox td;
		public System.Windows.Forms.TextBox te;
		public System.Windows.Forms.TextBox tf;
		public System.Windows.Forms.TextBox tg;
		public System.Windows.Forms.TextBox th;
		public System.Windows.Forms.TextBox ti;
		public System.Windows.Forms.TextBox tj;
		public System.Windows.Forms.ComboBox tk;
		public System.Windows.Forms.ComboBox tl;
		public System.Windows.Forms.Button tm;
		public System.Windows.Forms.Button tn;
		public System.Windows.Forms.GroupBox to;
		public System.Windows.Forms.GroupBox tp;
		public System.Windows.Forms.GroupBox tq;
		public System.Windows.Forms.StatusBarPanel tr;
		public System.Windows.Forms.StatusBarPanel ts;
		public System.Windows.Forms.StatusBarPanel tt;
		public System.Windows.Forms.StatusBar tu;
		/// <summary>
		/// Loaded once by LoadMapImage and drawn on every Paint of mainForm.ape.
		/// </summary>
		private System.Drawing.Image mapImage;
		/// <summary>
		/// From의 생성자입니다.
		/// </summary>
		public 왅(영 Parent, 엽 parini, 왍 parold, 옽 paroff): base()
		{
			// Windows 폼 디자이너 지원에 필요합니다.
			InitializeComponent();

			// Stored before any Create* call because each of them adds its controls to
			// mainForm.ape.
			mainForm			= Parent;
			ry					= parini;
			sa					= parold;
			sb					= paroff;

			// 790 wide leaves room for the map, which is drawn from x 475 to 770.
			this.ClientSize			= new System.Drawing.Size(790, 470);
			this.StartPosition		= FormStartPosition.CenterScreen;
			this.AutoScroll			= true;

			// The icon is read from a file whose path is relative to the application's startup
			// folder.
			this.Icon				= new System.Drawing.Icon(Application.StartupPath + a.b.엩());
			this.Text				= a.b.옩왓();

			// The map is painted onto the parent's control, since that is where the controls live,
			// not onto this form.
			mainForm.ape.Paint += new PaintEventHandler(this.옭);

			// These must run before the group methods, which only position and fill controls that
			// already exist; CreateStatusBar also needs tw, which InitializeComponent has already
			// made.
			this.CreateStatusBar();			// status bar
			this.CreateLabels();			// label
			this.CreateTextBoxes();			// textbox
			this.CreateButtons();			// button
			this.ConnectButtonEvents();			// 버튼 클릭 이벤트 연결

			this.CreateRegionGroup();			// 행정구
			this.CreateSnowMapGroup();			// SnowMap
			this.CreateResultGroup();			// 계산된 자료

			// Runs after CreateSnowMapGroup so it overrides that method's enabled states: one code
			// locks and zeroes every snow-map input, the other locks only the type combo. Any
			// other value leaves both as set.
			if (paroff.abg.Trim().ToUpper()		== a.b.옩옪())	{ this.DisableSnowMapInputs() ; }
			else if (paroff.abg.Trim().ToUpper()	== a.b.옩왔())	{ this.DisableSnowMapType() ; }

			this.LoadMapImage();
			// The new object is not kept, so whatever it does happens inside its constructor, with
			// this form and paroff.
			new 와(this, paroff);
		}




		private void LoadMapImage()
		{
			// GetManifestResourceStream returns null when the resource name is not found, and the
			// Bitmap constructor then throws, failing the whole constructor.
			mapImage  = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream(a.b.옩옗()));
		}

		public void 옭(Object sender, PaintEventArgs e)
		{
			// The bitmap is scaled into a fixed 295x342 box at (475, 10) whatever its own size.
			e.Graphics.DrawImage(mapImage, 475, 10, 295, 342);

			base.OnPaint (e);
		}



		private void CreateRegionGroup()
		{
			// Layout for two columns: labels at x 10 and inputs at x 125 (set later), with rows 20
			// pixels apart. Row k sits at k*20 plus the offset mmiH_sv.
			int			mmiA_s				= 10;
			int			mmiA_sv			= 20;
			int				mmiH_s				= 0;		// 조정
			int				mmiH_sv			= 0;

			int			mmnY_s				= 100;
			int			mmnY_sv			= 60;
			int			mnthcell		= 20;

			to							= new GroupBox();
			to.Location	= new Point(10, 10);
			to.Size		= new Size(210, 305);
			to.TabStop	= false;
			to.Text		= a.b.옩옍();
			mainForm.ape.Controls.Add(to);
			{
				// The first row is raised 3 pixels, to y 17, to line up with the combo box beside
				// it.
				this.옭(this.옒
					, new Point(mmiA_s+mmiH_s
					, mmiA_sv+mmiH_sv    -3)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.왞());

				mmiH_sv			= 20;
				this.옭(sn
					, new Point(mmiA_s+mmiH_s
					, mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.옩왁());

				mmiH_sv			= 40;
				// From here the offset stays 40, so rows fall at 60, 80, … up to 11*20+40 = 260,
				// inside the box's 305 height.
				this.옭(this.옚
					, new Point(mmiA_s+mmiH_s
					, mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.옞());

				this.옭(this.옅
					, new Point(mmiA_s+mmiH_s
					, 2*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.왈());

				this.옭(this.옲
					, new Point(mmiA_s+mmiH_s
					, 3*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.영());

				this.옭(this.엳
					, new Point(mmiA_s+mmiH_s
					, 4*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+10, mnthcell)
					, to
					, a.b.열());

				this.옭(sq
					, new Point(mmiA_s+mmiH_s
					, 5*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+10, mnthcell)
					, to
					, a.b.왥());

				this.옭(this.옖
					, new Point(mmiA_s+mmiH_s
					, 6*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.였());

				this.옭(this.엪
					, new Point(mmiA_s+mmiH_s
					, 7*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.옷());

				this.옭(this.와
					, new Point(mmiA_s+mmiH_s
					, 8*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+10, mnthcell)
					, to
					, a.b.옩옊());

				this.옭(this.옋
					, new Point(mmiA_s+mmiH_s
					, 9*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+10, mnthcell)
					, to
					, a.b.옩왚());

				this.옭(this.엫
					, new Point(mmiA_s+mmiH_s
					, 10*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.옺());

				this.옭(this.옕
					, new Point(mmiA_s+mmiH_s
					, 11*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, to
					, a.b.왛());
			}

			mmiA_s				= 125;
			mmiH_sv				= 0;
			// The combo is filled and set to index 0 inside 옭, and it is placed on the same y 17
			// as the first label.
			this.옭(tl
				, new Point(mmiA_s+mmiH_s
				, mmiA_sv+mmiH_sv    -3)
				, new Size(mmnY_sv+20, mnthcell)
				, 0
				, to
				, new string[2] {a.b.옒()
						, a.b.엫()}
				, 0);
			// Uppercases only sa.mh, so the match works only if the a.b.엫() constant is uppercase
			// too; otherwise the combo stays on index 0.
			if (sa.mh.ToUpper().Trim()	== a.b.엫())	{ tl.SelectedIndex = 1; }

			mmiH_sv							= 20;
			// Each text box shows its sa value rounded to 2 places and gets the numeric key filter
			// inside 옭.
			this.옭(te
				, new Point(mmiA_s+mmiH_s
				, mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.왔);

			mmiH_sv							= 40;
			this.옭(tf
				, new Point(mmiA_s+mmiH_s
				, mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.옪);

			this.옭(tg
				, new Point(mmiA_s+mmiH_s
				, 2*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.엲);

			this.옭(sz
				, new Point(mmiA_s+mmiH_s
				, 3*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.왢);

			this.옭(sx
				, new Point(mmiA_s+mmiH_s
				, 4*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.옵);

			this.옭(sy
				, new Point(mmiA_s+mmiH_s
				, 5*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.옑);

			this.옭(ta
				, new Point(mmiA_s+mmiH_s
				, 6*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.오);

			this.옭(tb
				, new Point(mmiA_s+mmiH_s
				, 7*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.ls);

			this.옭(tc
				, new Point(mmiA_s+mmiH_s
				, 8*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.lw);

			this.옭(td
				, new Point(mmiA_s+mmiH_s
				, 9*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.lx);

			this.옭(ti
				, new Point(mmiA_s+mmiH_s
				, 10*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.완);

			this.옭(tj
				, new Point(mmiA_s+mmiH_s
				, 11*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, to
				, sa.왌);

		}


		private void CreateSnowMapGroup()
		{
			// Tighter layout than the region group: rows 18 pixels apart, 16 high, labels at x 10
			// and text boxes at x 100, so rows fall at y 18, 36, … 108.
			int			mmiA_s				= 10;
			int			mmiA_sv			= 18;
			int				mmiH_s				= 0;
			int				mmiH_sv			= 0;

			int			mmnY_s				= 70;
			int			mmnY_sv			= 50;
			int			mnthcell		= 16;

			tp							= new GroupBox();
			tp.Location	= new Point(230, 10);
			tp.Size		= new Size(200, 180);
			tp.TabStop	= false;
			tp.Text		= a.b.옩옯();
			mainForm.ape.Controls.Add(tp);
			{
				this.옭(this.열
					, new Point(mmiA_s+mmiH_s
					, mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩옏());

				this.옭(this.왥
					, new Point(mmiA_s+mmiH_s
					, 2*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩엻());

				this.옭(this.였
					, new Point(mmiA_s+mmiH_s
					, 3*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩왠());

				this.옭(this.옘
					, new Point(mmiA_s+mmiH_s
					, 4*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩옄());

				this.옭(this.옷
					, new Point(mmiA_s+mmiH_s
					, 5*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩옎());

				this.옭(this.옺
					, new Point(mmiA_s+mmiH_s
					, 6*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+10, mnthcell)
					, tp
					, a.b.옩왎());

				// The extra 5 pixels set the combo row apart, at 7*18+5 = 131.
				this.옭(this.왛
					, new Point(mmiA_s+mmiH_s
					, 7*mmiA_sv+mmiH_sv+5)
					, new Size(mmnY_s, mnthcell)
					, tp
					, a.b.옩엦());
			}

			mmiA_s							= 100;
			this.옭(sr
				, new Point(mmiA_s+mmiH_s
				, mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩왕);

			this.옭(ss
				, new Point(mmiA_s+mmiH_s
				, 2*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩엱);

			this.옭(st
				, new Point(mmiA_s+mmiH_s
				, 3*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩왟);

			this.옭(sv
				, new Point(mmiA_s+mmiH_s
				, 4*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩엹);

			this.옭(su
				, new Point(mmiA_s+mmiH_s
				, 5*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩엨);

			this.옭(th
				, new Point(mmiA_s+mmiH_s
				, 6*mmiA_sv+mmiH_sv)
				, new Size(mmnY_sv, mnthcell)
				, tp
				, sa.엩왔);

			int		mmnY_s1								= 70;
			// 옭 sets SelectedIndex to 0 before the handler below is attached, so that first
			// selection triggers nothing.
			this.옭(tk
				, new Point(mmiA_s+mmiH_s
				, 7*mmiA_sv+mmiH_sv+5)
				, new Size(mmnY_s1, mnthcell)
				, 0
				, tp
				, new string[2] {a.b.옩엯()
						, a.b.옩염()}
				, 0);

			// Attached before the selection on the next line, so choosing index 1 there runs the
			// handler and enables th.
			tk.SelectedIndexChanged+= new EventHandler(this.옭);


			if (sb.abi.Trim().ToUpper()  == a.b.옩염())		{ tk.SelectedIndex = 1; }
			// Unlike the handler, this initial check disables th without zeroing its text.
			if (tk.Text.Trim().ToUpper() != a.b.옩염())		{ th.Enabled       = false ; }

		}

		private void DisableSnowMapInputs()
		{
			// Every snow-map input is set to "0" and disabled so the user cannot change it.
			tk.Text			= a.b.엩와();
			sr.Text			= 0.ToString();
			ss.Text			= 0.ToString();
			st.Text			= 0.ToString();
			su.Text			= 0.ToString();
			sv.Text			= 0.ToString();
			th.Text			= 0.ToString();

			tk.Enabled		= false;
			sr.Enabled		= false;
			ss.Enabled		= false;
			st.Enabled		= false;
			su.Enabled		= false;
			sv.Enabled		= false;
			th.Enabled		= false;

		}


		/// <summary>
		/// Only th depends on the combo. Any choice other than the a.b.옩염() text resets th to "0"
		/// and locks it, and choosing that text unlocks it.
		/// </summary>
		public void 옭(Object sender, System.EventArgs e)
		{
			if (tk.Text.Trim().ToUpper() != a.b.옩염())
			{
				th.Text		= 0.ToString();
				th.Enabled	= false;

			}
			else
			{
				th.Enabled	= true;
			}

		}

		private void DisableSnowMapType()
		{
			tk.Enabled		= false;
		}

		private void CreateResultGroup()
		{
			
			// Result labels sit at x 10 and values at x 140, in rows 20 pixels apart from y 20 to
			// y 180.
			int			mmiA_s				= 10;
			int			mmiA_sv			= 20;
			int				mmiH_s				= 0;		// 조정
			int				mmiH_sv			= 0;

			int			mmnY_s				= 120;
			int			mmnY_sv			= 20;

			tq							= new GroupBox();
			tq.Location	= new Point(230, 200);
			tq.Size		= new Size(215, 210);
			tq.TabStop	= false;
			tq.Text		= a.b.옕();
			mainForm.ape.Controls.Add(tq);
			{
				this.옭(this.옔
					, new Point(mmiA_s+mmiH_s
					, mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.옩왑());

				this.옭(sd
					, new Point(mmiA_s+mmiH_s
					, 2*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s+5, mmnY_sv)
					, tq
					, a.b.옩옐());

				this.옭(se
					, new Point(mmiA_s+mmiH_s
					, 3*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.옩왗());

				this.옭(sf
					, new Point(mmiA_s+mmiH_s
					, 4*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.옩옥());

				this.옭(sg
					, new Point(mmiA_s+mmiH_s
					, 5*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.옧());

				this.옭(sh
					, new Point(mmiA_s+mmiH_s
					, 6*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.옩왏());

				this.옭(so
					, new Point(mmiA_s+mmiH_s
					, 7*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.왃());

				this.옭(this.왞
					, new Point(mmiA_s+mmiH_s
					, 8*mmiA_sv+mmiH_sv)
					, new Size(mmnY_s, mmnY_sv)
					, tq
					, a.b.왟());

				// The status row is 200 wide so its message can span the value column, and its
				// text comes from GetStatusMessage.
				this.옭(this.왇
					, new Point(mmiA_s+mmiH_s
					, 9*mmiA_sv+mmiH_sv)
					, new Size(200, mmnY_sv)
					, tq
					, this.GetStatusMessage());
				this.왇.ForeColor = Color.DarkRed;
			}

			mmiA_s				= 140;
			mmnY_s				= 65;

			// These calls use the double overload of 옭, which picks the rounding and may rescale
			// large values.
			this.옭(this.옽
				, new Point(mmiA_s+mmiH_s
				, mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩옶);

			this.옭(this.왈
				, new Point(mmiA_s+mmiH_s
				, 2*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩옼);

			this.옭(this.영
				, new Point(mmiA_s+mmiH_s
				, 3*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩옜);

			this.옭(sj
				, new Point(mmiA_s+mmiH_s
				, 4*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩옪);

			this.옭(sk
				, new Point(mmiA_s+mmiH_s
				, 5*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s+8, mmnY_sv)
				, tq
				, sa.엩엲);

			this.옭(sl
				, new Point(mmiA_s+mmiH_s
				, 6*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩왖);

			this.옭(sp
				, new Point(mmiA_s+mmiH_s
				, 7*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩왢);

			this.옭(this.옞
				, new Point(mmiA_s+mmiH_s
				, 8*mmiA_sv+mmiH_sv)
				, new Size(mmnY_s, mmnY_sv)
				, tq
				, sa.엩예);
		}

		/// <summary>
		/// Rewrites the result labels from sa's current values after a recalculation. All of them
		/// are rounded to 2 places, including values under 1, which placement had shown to 3
		/// places. Only sk gets the large-value rescaling.
		/// </summary>
		public void 엺()
		{
			this.옽.Text				= Math.Round(sa.엩옶, 2).ToString();
			this.왈.Text				= Math.Round(sa.엩옼, 2).ToString();
			this.영.Text				= Math.Round(sa.엩옜, 2).ToString();
			sj.Text						= Math.Round(sa.엩옪, 2).ToString();
			sl.Text						= Math.Round(sa.엩왖, 2).ToString();
			sp.Text						= Math.Round(sa.엩왢, 2).ToString();
			this.옞.Text				= Math.Round(sa.엩예, 2).ToString();

			double	mmp_sc				= sa.엩엲;
			// Above 100,000 the value is shown in millions with the a.b.엹() suffix, e.g. 2,500,000
			// becomes "2.5" plus the suffix, while 99,999.456 shows as 99999.46.
			if (mmp_sc > 1000*100.00)
			{
				mmp_sc						/= 1000.0*1000.0;
				sk.Text						= Math.Round(mmp_sc,3).ToString() + a.b.엹();
			}
			else
			{
				sk.Text						= Math.Round(sa.엩엲, 2).ToString();
			}

		}

		private string GetStatusMessage()
		{
			// The ry.rg flag picks which of two strings the status label shows.
			if (ry.rg)	{ return a.b.옩옓(); }
			else		{ return a.b.엩와(); }
		}



		/// <summary>
		/// Sets position, size and text, then adds the label to the given group box, not to ape.
		/// </summary>
		public void 옭(System.Windows.Forms.Label lb
			, Point pos
			, Size win
			, GroupBox gb
			, string sc)
		{
			lb.Location					= pos;
			lb.Size						= win;
			lb.Text						= sc;
			lb.FlatStyle				= System.Windows.Forms.FlatStyle.Flat;
			gb.Controls.Add(lb);
		}

		public void 옭(System.Windows.Forms.Label lb
			, Point pos
			, Size win
			, GroupBox gb
			, double sc)
		{
			lb.Location					= pos;
			lb.Size						= win;

			// Three display rules: over 100,000 the value is divided by a million and shown to 3
			// places with a suffix, so 250,000 shows "0.25" plus the suffix. Under 1 it is shown
			// to 3 places, so 0.56789 becomes 0.568. Otherwise it is shown to 2 places, so 12.3456
			// becomes 12.35.
			if (sc > 1000.0*100.00)
			{
				sc							/= 1000.0*1000.0;
				lb.Text						= Math.Round(sc,3).ToString() + a.b.엹();
			}
			else if (sc <1.0)
			{
				lb.Text						= Math.Round(sc,3).ToString();
			}
			else
			{
				lb.Text						= Math.Round(sc,2).ToString();
			}

			lb.ForeColor				= Color.DarkBlue;
			lb.FlatStyle				= System.Windows.Forms.FlatStyle.Flat;
			gb.Controls.Add(lb);
		}
		public void 옭(System.Windows.Forms.TextBox tb
			, Point pos
			, Size win
			, GroupBox gb
			, double sc)
		{
			tb.Location					= pos;
			tb.Size						= win;
			// Each call adds another KeyPress handler, so a text box passed in twice would be
			// filtered twice.
			tb.KeyPress					+= new KeyPressEventHandler(this.OnNumericKeyPress);
			tb.Text						= Math.Round(sc,2).ToString();
			tb.BorderStyle				= System.Windows.Forms.BorderStyle.FixedSingle;
			tb.ForeColor				= Color.DarkBlue;
			gb.Controls.Add(tb);
		}


		public void 옭(System.Windows.Forms.ComboBox cb
			, Point pos
			, Size win
			, int ind
			, GroupBox gb
			, string[] val
			, int mmi_ind)
		{
			cb.Location					= pos;
			cb.Size						= win;
			cb.ForeColor				= Color.DarkBlue;
			// Items are appended, so calling this again on the same combo would duplicate them.
			for(int i=0; i < val.Length; i++)	{ cb.Items.Add(val[i]); }

			gb.Controls.Add(cb);
			// Set after the items exist; an index at or past val.Length would throw.
			cb.SelectedIndex			= mmi_ind;
		}


		private void ConnectButtonEvents()
		{
			// Only tm is placed on ape here, at (540, 380), while tn just gets its Click handler.
			this.옭(tm, new Point(540, 380), new Size(90, 22), a.b.옰());
			tm.Click					+= new EventHandler(this.OnApplyClick);
			tn.Click					+= new EventHandler(this.OnCancelClick);
		}

		private void OnApplyClick(Object sender, EventArgs e)
		{
			// 왙 is built while this form is still open, so it can read the controls before Close
			// runs.
			new 왙(mainForm, this, ry, sb);
			mainForm.옡();
			Close();
		}

		private void OnCancelClick(Object sender, EventArgs e)
		{
			Close();
		}

		private void CreateLabels()
		{
			sc							= new Label();
			si							= new Label();
			sd							= new Label();
			this.왈						= new Label();
			se							= new Label();
			this.영						= new Label();
			sf							= new Label();
			sj							= new Label();
			sg							= new Label();
			sk							= new Label();
			sh							= new Label();
			sl							= new Label();
			sm							= new Label();
			sn							= new Label();
			so							= new Label();
			sp							= new Label();
			this.엽						= new Label();
			this.엳						= new Label();
			sq							= new Label();
			this.옲						= new Label();
			this.옖						= new Label();
			this.엪						= new Label();
			this.옴						= new Label();
			this.와						= new Label();
			this.옋						= new Label();
			this.옢						= new Label();
			this.옚						= new Label();
			this.옅						= new Label();
			this.옔						= new Label();
			this.옽						= new Label();
			this.열						= new Label();
			this.왥						= new Label();
			this.였						= new Label();
			this.옷						= new Label();
			this.옘						= new Label();
			this.옺						= new Label();
			this.왛						= new Label();
			this.옒						= new Label();
			this.엫						= new Label();
			this.옕						= new Label();
			this.왇						= new Label();
			this.왞						= new Label();
			this.옞						= new Label();
			// The combo boxes are made here too, so CreateLabels must run before both groups.
			tk							= new ComboBox();
			tl							= new ComboBox();
		}

		private void CreateButtons()
		{
			tm							= new Button();
			tn							= new Button();
		}

		private void CreateTextBoxes()
		{
			sr							= new TextBox();
			ss							= new TextBox();
			st							= new TextBox();
			su							= new TextBox();
			sv							= new TextBox();
			sw							= new TextBox();
			sx							= new TextBox();
			sy							= new TextBox();
			sz							= new TextBox();
			ta							= new TextBox();
			tb							= new TextBox();
			tc							= new TextBox();
			td							= new TextBox();
			te							= new TextBox();
			tf							= new TextBox();
			tg							= new TextBox();
			th							= new TextBox();
			ti							= new TextBox();
			tj							= new TextBox();
		}

		/// <summary>
		/// Same as the group overload but adds the label straight to mainForm.ape, so pos is in
		/// ape's coordinates.
		/// </summary>
		public void 옭(System.Windows.Forms.Label lb
			, Point pos
			, Size win
			, string sc)
		{
			lb.Location					= pos;
			lb.Size						= win;
			lb.Text						= sc;
			mainForm.ape.Controls.Add(lb);
		}

		public void 옭(System.Windows.Forms.Label lb
			, Point pos
			, Size win
			, double sc)
		{
			lb.Location					= pos;
			lb.Size						= win;

			// Unlike the group overload there is no 3-place rule under 1, so 0.56789 shows as
			// 0.57.
			if (sc > 1000.0*100.00)
			{
				sc							/= 1000.0*1000.0;
				lb.Text						= Math.Round(sc,3).ToString() + a.b.엹();
			}
			else
			{
				lb.Text						= Math.Round(sc,2).ToString();
			}

			lb.ForeColor				= Color.DarkBlue;
			lb.FlatStyle				= System.Windows.Forms.FlatStyle.Flat;
			mainForm.ape.Controls.Add(lb);
		}

		public void 옭(System.Windows.Forms.TextBox tb
			, Point pos
			, Size win
			, double sc)
		{
			tb.Location					= pos;
			tb.Size						= win;
			tb.Text						= Math.Round(sc,2).ToString();
			tb.KeyPress					+= new KeyPressEventHandler(this.OnNumericKeyPress);
			tb.BorderStyle				= System.Windows.Forms.BorderStyle.FixedSingle;
			tb.ForeColor				= Color.DarkBlue;
			mainForm.ape.Controls.Add(tb);
		}



		/// <summary>
		/// Accepts the digits '0' to '9', comma, period and backspace, which is (int)Keys.Back = 8.
		/// Any other character returns false.
		/// </summary>
		private static bool IsNumericKey(char ch)
		{
			int			mmi				= ch;

			if (mmi < 48 || mmi > 57)	// "0" ~ "9"
			{
				// Both separators are allowed and their count is not limited; a string like
				// "1,2.3" can still be typed.
				if (!(mmi==',' ||
					mmi=='.' ||
					mmi==(int)Keys.Back)) 
				{
					return false;
				}
			}

			return true;
		}

		private void OnNumericKeyPress(Object sender, KeyPressEventArgs e)
		{
			// Marking the key as handled stops the text box from inserting the character.
			if (!IsNumericKey(e.KeyChar))	{ e.Handled = true; }
		}



		public void 옭(System.Windows.Forms.Button bt
			, Point pos
			, Size win
			, string sc)
		{
			bt.Location					= pos;
			bt.Size						= win;
			bt.Text						= sc;
			bt.BackColor				= Color.White;
			bt.ForeColor				= Color.Black;
			bt.FlatStyle				= System.Windows.Forms.FlatStyle.Flat;
			mainForm.ape.Controls.Add(bt);
		}







		/// <summary>
		/// Like the label overload but colours the text dark red.
		/// </summary>
		public void 옭(System.Windows.Forms.LinkLabel ll, Point pos, Size win, string txt)
		{
			ll.Location					= pos;
			ll.Size						= win;
			ll.Text						= txt;
			ll.ForeColor				= Color.DarkRed;
			mainForm.ape.Controls.Add(ll);
		}


		public void 옭(System.Windows.Forms.ComboBox cb
			, Point pos
			, Size win
			, int ind
			, string[] val
			, int mmi_ind)
		{
			cb.Location					= pos;
			cb.Size						= win;
			for(int i=0; i < val.Length; i++)	{ cb.Items.Add(val[i]); }

			mainForm.ape.Controls.Add(cb);
			cb.SelectedIndex			= mmi_ind;
		}




		private void CreateStatusBar()
		{
			// This status bar is parented to this form itself, unlike the other controls, which go
			// on ape.
			tu							= new StatusBar();
			tu.Parent					= this;
			tu.ShowPanels				= true;

			tt							= new StatusBarPanel();
			tt.Text						= a.b.엨();
			// Spring lets the first panel take the leftover width, while the date and time panels
			// fit their text.
			tt.AutoSize					= System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			tt.BorderStyle				= System.Windows.Forms.StatusBarPanelBorderStyle.Sunken;

			tr							= new StatusBarPanel();
			tr.AutoSize					= System.Windows.Forms.StatusBarPanelAutoSize.Contents;

			ts							= new StatusBarPanel();
			ts.AutoSize					= System.Windows.Forms.StatusBarPanelAutoSize.Contents;

			tu.Panels.AddRange(new StatusBarPanel[] { tt, tr, ts});

			// Created with the tw container, so disposing tw in Dispose also disposes the timer.
			// The first tick comes after 1000 ms, so the date and time panels are empty until
			// then.
			Timer						mmt	= new Timer(tw);
			mmt.Tick					+= new EventHandler(this.OnTimerTick);
			mmt.Interval				= 1000;
			mmt.Start();
		}

		private void OnTimerTick(Object sender, EventArgs e)
		{
			DateTime					mmt	= DateTime.Now;
			// Date and time use the current culture's short formats and are refreshed every
			// second.
			tr.Text						= mmt.ToShortDateString();
			ts.Text						= mmt.ToShortTimeString();
		}
		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// tw is the only resource released here, and disposing it stops the clock timer.
				if(tw != null)	{ tw.Dispose(); }
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Made in InitializeComponent, which the constructor calls first, so it exists before
		/// CreateStatusBar hands it to the timer.
		/// </summary>
		public System.ComponentModel.IContainer tw;

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.tw = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = a.b.옩옛();
		}
		#endregion
	}
}
