/*
 * Builds a Windows Forms dialog whose group boxes, labels, text boxes and buttons are all added to
 * the `w.apf` panel rather than to the form itself, with their initial values taken from `x`. The
 * constructor must create every control first (CreateLabels, CreateTextBoxes, CreateButtons)
 * before the Create*Input and CreateResultView methods position and fill them through the
 * overloaded 옭 helpers. Every text box placed by a helper filters keystrokes through OnKeyPress. 옡
 * rewrites the result labels from the current values of `x`. The OK button passes this form to 왙,
 * calls `w.옡` and then closes.
 */
namespace 옭 {
	using System;
	using System.Reflection;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

/* 	폼 엩 입니다. 입력된 데이터를 보여주고 수정할 수 있으며
	계산을 시작할 수 있고, 결과를 보여줍니다.*/
	public class 엩 : Form {
		public Panel       u;       	// 입력폼 Panel
		public 영     w;       	// 메인윈도우
		public 옟     v; 		// CoManager
		/// <summary>
		/// Every initial text, number and combo choice on the form is read from this object, both
		/// at layout time and again in 옡.
		/// </summary>
		public 왍       x; 		// base0 //업데이트 된 데이터 
		public 옽       y; // 등급 자격 성능정보
		public Label       z;       	//출력실험기법
		public Label       aa;       //질량에서 초기 비추력
		public TextBox 		ab;
		public Label 		ac, ad, ae, af, ag, ah, ai, aj, ak, al;
		public Label                 왍, 왙; // 출력용 레이블
		public TextBox	am, an, ao, ap, aq, ar, at,
						au, av, aw, ax;
		public Label	엽, 엳, 왅, 옲, 옖,
						엪, 옴, 와, 옋, 옢,
						옚, 옅, 옔;
		public Label	옽, 왞, 옞, 왈, 영,
						열, 왥, 였, 옷, 옘,
						옺, 왛, 옒, 엫, 옕,
						왇, 온, 옧, 엮, 왕,
						엱, 왟, 엹, 옰, 엨,
						왔, 왆, 옼, 옶, 옪,
						옜;
		public TextBox				ay, az, ba, bb, bc,
									bd, be;
		public ComboBox				bf;
		public TextBox				bg, bh;
		public Button               bi, bj;
		public GroupBox             bk, bl, bm, bn;
		public StatusBarPanel       bo, bp, bq;
		public StatusBar            br;

		/// <summary>
		/// Assigned by LoadPicture and drawn by the 옭 paint handler that is attached to `w.apf`.
		/// </summary>
		Image                       picture;
		/// <summary>
		/// Owns the clock timer, so disposing the container in Dispose also disposes the timer.
		/// </summary>
		IContainer                  components;

		/// <summary>
		/// The order matters because the layout helpers dereference the controls they are given, so
		/// calling a Create*Input method before the Create* constructors would throw a
		/// NullReferenceException. The Paint handler is attached before LoadPicture assigns
		/// `picture`, so the image has to be loaded before the panel next paints.
		/// </summary>
		public 엩(영 as_w, 옟 as_o, 왍 as_b, 옽 as_p) {

   		InitializeComponent();
    		Console.WriteLine(a.b.엳());
			// initial values ;
			w = as_w;
			v = as_o;
			x = as_b;
			y = as_p;
			components      = new Container();

			ClientSize      = new Size(775, 480);
			StartPosition   = FormStartPosition.CenterScreen;
			this.AutoScroll     = true;
			// The icon is read from a file path built from the application's startup folder, and
			// the constructor throws if that file cannot be opened.
			Icon            = new Icon(Application.StartupPath + a.b.엩());
			this.Text           = a.b.왅();
			w.apf.Paint += new PaintEventHandler(옭);
			CreateStatusBar();           // Status 바를 만들기
			CreateLabels();          //라벨 객체 생성
			CreateTextBoxes();          //텍스트 객체 생성
			CreateButtons();          //버튼 객체 생성

			PlaceButtons();      //버튼 배치
			
     		CreateMassInput();       // 각 부품의 질량을 입력하는 창을 만듬
     		CreateConditionInput(); 		// 분석 조건을 입력하는 창을 만듬
     		CreateTestInput();      // 각 부품의 테스트 결과를 입력하는 창을 만듬
     		CreateResultView();        // 창 표시
     		LoadPicture();         // 그림 생성
     		new 엪(this, y);

		}

		private void LoadPicture()  //그림 생성
		{
			// The image is read from a resource embedded in the entry assembly. If no resource has
			// that name, the stream is null and constructing the Bitmap fails.
			picture=new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream(a.b.옲()));
		}

		public void 옭(object sender, PaintEventArgs e)  // 그림 그리기
		{
			// The 266x365 image is drawn at x=495, which places it to the right of the two columns
			// of group boxes. Those boxes end at x=440 and x=465.
			e.Graphics.DrawImage(picture, 495, 10, 266, 365);
			base.OnPaint(e);
		}
		/// <summary>
		/// Lays out group box `bm` at (10,10), 210x155. The left column holds six caption labels
		/// 100 wide at x=10, and rows follow y = 20*n + 5, giving 25, 45, 65, 85, 105 and 125. The
		/// sixth label is widened to 115.
		/// </summary>
		private void CreateConditionInput() {
			// 분석 조건 입력 창을 만드는 함수.
			int i = 10;                    // 하부분 위쪽 여백
			int j = 20;
			int k = -5;                    // label 간격
			int m = 0;                     // label을 오른쪽으로 더 이동
			int i1 = 100;                  // label의 너비
			int i2 = 60;
			int i3 = 20;
			bm                  = new GroupBox();
			bm.Location         = new Point(i, 10);
			bm.Size             = new Size(210, 155);
			bm.TabStop          = false;
			bm.Text             = a.b.옖();
			w.apf.Controls.Add(bm);
			//영 레이블 ****************
			k = 5;
			옭(영, new Point(i+m, j+k), new Size(i1,i3),bm, a.b.엪());

			//였 레이블 ****************
			옭(였, new Point(i+m, 2*j+k), new Size(i1,i3), bm, a.b.옴());
			//왛 레이블 ****************

			옭(왛, new Point(i+m, 3*j+k), new Size(i1,i3), bm, a.b.와());

			//옘 레이블 ****************

			옭(옘, new Point(i+m, 4*j+k), new Size(i1,i3), bm, a.b.옋());

			//옒 레이블 ****************
			옭(옒, new Point(i+m, 5*j+k), new Size(i1,i3), bm, a.b.옢());

			//엫 레이블 ****************
			옭(엫, new Point(i+m, 6*j+k), new Size(i1+15,i3), bm, a.b.옚());

			// The value column starts at x=125 and is 60 wide. Its rows reuse the same y formula
			// so each value lines up with its caption.
			i = 125;

			//열 레이블 *****************
			옭(열, new Point(i+m, j+k), new Size(i2,i3), bm, x.lu);

			//옷 레이블 *****************
			옭(옷, new Point(i+m, 2*j+k), new Size(i2,i3), bm, x.옢);

			k = 5;

			//ay 텍스트박스 *****************
			옭(ay, new Point(i+m, 3*j+k), new Size(i2,i3), bm, x.엩였);

			//옺 레이블 *****************
			옭(옺, new Point(i+m, 4*j+k), new Size(i2,i3), bm, x.엩열);

			k = 5;

			//왥 레이블 *****************
			옭(왥, new Point(i+m, 5*j+k), new Size(i2,i3), bm, x.엩왜);

			k = 0;

			//옕 레이블 *****************
			옭(옕, new Point(i+m, 6*j+k+5), new Size(i2,i3), bm, x.엩엿);
		}

		/// <summary>
		/// Mirrors CreateConditionInput in group box `bn` at (230,10), with the same row formula
		/// for the captions.
		/// </summary>
		private void CreateTestInput() {
			// 분석 결과를 보여주는 창을 만드는 함수
			int i = 10;                   // 상부분 위쪽 여백
			int j = 20;
			int k = -5;                   // label 간격
			int m = 0;                  // label을 오른쪽으로 더 이동
			int i1 = 100;					// label의 너비
			int i2 = 60;
			int i3 = 20;
			bn = new GroupBox();
			bn.Location = new Point(230, 10);
			bn.Size = new Size(210, 155);
			bn.TabStop = false;
			bn.Text = a.b.옅();
			w.apf.Controls.Add(bn);
			//엮 레이블 ****************
			k = 5;

			옭(엮, new Point(i+m, j+k), new Size(i1,i3), bn, a.b.엪());

			//엱 레이블 ****************

			옭(this.엱, new Point(i+m, 2*j+k), new Size(i1,i3), bn, a.b.옔());

			//엨 레이블 ****************

			옭(엨, new Point(i+m, 3*j+k), new Size(i1,i3), bn, a.b.와());

			//엹 레이블 ****************

			옭(엹, new Point(i+m, 4*j+k), new Size(i1,i3), bn, a.b.옋());
			//왔 레이블 ****************

			옭(왔, new Point(i+m, 5*j+k), new Size(i1,i3), bn, a.b.옢());

			//왆 레이블 ****************
			옭(왆, new Point(i+m, 6*j+k+1), new Size(i1+15,i3), bn, a.b.옚());

			i = 125;

			//왕 레이블 *****************
			옭(this.왕, new Point(i+m, j+k), new Size(i2,i3), bn, x.lv);

			// Changing k shifts the following value rows down. With k=3 the second row lands at
			// 43, and with k=4 the next three rows land at 64, 84 and 104, a few pixels below
			// their captions.
			k = 3;

			//왟 레이블 *****************
			옭(왟, new Point(i+m, 2*j+k), new Size(i2,i3), bn, x.옚);

			k = 4;

			//bb 텍스트박스 *****************
			옭(bb, new Point(i+m, 3*j+k), new Size(i2,i3), bn, x.엩옷);

			//옰 레이블 *****************
			옭(옰, new Point(i+m, 4*j+k), new Size(i2,i3), bn, x.엩왥);

			//bc 텍스트박스 *****************
			옭(bc, new Point(i+m, 5*j+k), new Size(i2,i3), bn, x.엩왍);

			k = 0;

			//옼 레이블 *****************
			옭(옼, new Point(i+m, 6*j+k+5), new Size(i2,i3), bn, x.엩왙);

		}
		/// <summary>
		/// Lays out group box `bk` at (10,175), 210x250. The combo row sits at y=17 (j+k-3 with
		/// k=0), and the ten caption/value rows follow y = 20*n + 20, giving 40 through 220.
		/// </summary>
		private void CreateMassInput() {
			// 각 부품의 질량을 입력하는 창을 만드는 함수
			int i = 10;                   // 상부분 위쪽 여백
			int j = 20;
			int k = 0;                    // label 간격
			int m = 0;                    // label을 오른쪽으로 더 이동
			int i1 = 100;					// label의 너비
			int i2 = 60;
			int i3 = 20;
			bk = new GroupBox();
			bk.Location = new Point(i, 175);
			bk.Size = new Size(210, 250);
			bk.TabStop = false;
			bk.Text = a.b.옽(); // 부품의 질량(중량)
			w.apf.Controls.Add(bk);
			//왞 레이블 ****************
			옭(왞, new Point(i+m, j+k-3), new Size(i1,i3), bk, a.b.왞());

			//ae 레이블 ****************
			k = 20;
			옭(ae, new Point(i+m, j+k), new Size(i1,i3), bk, a.b.옞());

			//af 레이블 ****************
			옭(af, new Point(i+m, 2*j+k), new Size(i1,i3), bk, a.b.왈());

			//ag 레이블 ****************
			옭(ag, new Point(i+m, 3*j+k), new Size(i1,i3), bk, a.b.영());

			//ac 레이블 ****************
			옭(ac, new Point(i+m, 4*j+k), new Size(i1+10,i3), bk, a.b.열());

			//ad 레이블 ****************
			옭(ad, new Point(i+m, 5*j+k), new Size(i1+10,i3), bk, a.b.왥());

			//ah 레이블 ****************
			옭(ah, new Point(i+m, 6*j+k), new Size(i1,i3), bk, a.b.였());

			//ai 레이블 ****************
			옭(ai, new Point(i+m, 7*j+k), new Size(i1,i3), bk, a.b.옷());

			//aj 레이블 ****************
			옭(aj, new Point(i+m, 8*j+k), new Size(i1,i3), bk, a.b.옘());

			//옞 레이블 ****************
			옭(this.옞, new Point(i+m, 9*j+k), new Size(i1,i3), bk, a.b.옺());

			//왈 레이블 ****************
			옭(this.왈, new Point(i+m, 10*j+k), new Size(i1,i3), bk, a.b.왛());
			Console.WriteLine(125);

			i  = 125;
			k = 0;

			//bf 콤보박스 ***************
			옭(bf, new Point(i+m, j+k-3), new Size(i2+20,i3), 0,  bk, new String[] {a.b.옒(),  a.b.엫()}, 0);
			// The stored value is upper-cased and trimmed, then compared ordinally and
			// case-sensitively with the second combo item. Only an exact match moves the selection
			// from index 0 to index 1.
			if( x.mi.ToUpper().Trim() == a.b.엫())
				bf.SelectedIndex = 1;

			k = 20;

			//ao 텍스트박스 *****************
			옭(ao, new Point(i+m, j+k), new Size(i2,i3), bk, x.엩엽);

			//ap 텍스트박스 *****************
			옭(ap, new Point(i+m, 2*j+k), new Size(i2,i3), bk, x.엩엳);

			//aq 텍스트박스 *****************
			옭(aq, new Point(i+m, 3*j+k), new Size(i2,i3), bk, x.엩왅);

			//am 텍스트박스 *****************
			옭(am, new Point(i+m, 4*j+k), new Size(i2,i3), bk, x.엩옲);
			Console.WriteLine(134);

			//an 텍스트박스 *****************
			옭(an, new Point(i+m, 5*j+k), new Size(i2,i3), bk, x.엩옖);

			//ar 텍스트박스 *****************
			옭(ar, new Point(i+m, 6*j+k), new Size(i2,i3), bk, x.엩엪);

			//at 텍스트박스 *****************
			옭(at, new Point(i+m, 7*j+k), new Size(i2,i3), bk, x.엩옴);

			//au 텍스트박스 *****************
			옭(au, new Point(i+m, 8*j+k), new Size(i2,i3), bk, x.엩옅);

			//bg 텍스트박스 *****************
			옭(bg, new Point(i+m, 9*j+k), new Size(i2,i3), bk, x.엩와);

			//bh 텍스트박스 *****************
			옭(bh, new Point(i+m, 10*j+k), new Size(i2,i3), bk, x.엩옋);
			Console.WriteLine(141);
		}

		/// <summary>
		/// Lays out group box `bl` at (230,175), 235x180. It holds seven caption labels 140 wide at
		/// x=10 and seven value labels 65 wide at x=162, on rows y = 20*n from 20 to 140.
		/// </summary>
		private void CreateResultView() {
			/* 분석결과 보여주기*/
			int i = 10;                   // 상부분 위쪽 여백
			int j = 20;
			int k = 0;                  // label 간격
			int m = 0;                  // label을 오른쪽으로 더 이동
			int i1 = 140;					   // label의 너비
			int i3 = 20;
			bl = new GroupBox();
			bl.Location = new Point(230, 175);
			bl.Size = new Size(235, 180);
			bl.TabStop = false;
			bl.Text = a.b.옕();
			w.apf.Controls.Add(bl);
			//aa 레이블 ****************
			옭(aa, new Point(i+m, j+k), new Size(i1, i3), bl, a.b.왇());

			//왅 레이블 ****************
			옭(this.왅, new Point(i+m, 2*j+k), new Size(i1, i3), bl, a.b.온());

			//엽 레이블 ****************
			옭(this.엽, new Point(i+m, 3*j+k), new Size(i1, i3), bl, a.b.옧());

			//엳 레이블 ****************
			옭(this.엳, new Point(i+m, 4*j+k), new Size(i1, i3), bl, a.b.엮());

			//옪 레이블 ****************
			옭(옪, new Point(i+m, 5*j+k), new Size(i1, i3), bl, a.b.왕());

			//온 레이블 ****************
			옭(this.온, new Point(i+m, 6*j+k), new Size(i1, i3), bl, a.b.엱());

			//옚 레이블 ****************
			옭(this.옚, new Point(i+m, 7*j+k), new Size(i1, i3), bl, a.b.왟());

			i = 162;
			i1 = 65;

			//옖 레이블 *****************
			옭(this.옖, new Point(i+m, j+k), new Size(i1, i3), bl, x.엩왞);

			//옲 레이블 *****************
			옭(this.옲, new Point(i+m, 2*j+k), new Size(i1, i3), bl, x.엩옽);

			//엪 레이블 *****************
			옭(this.엪, new Point(i+m, 3*j+k), new Size(i1, i3), bl, x.엩옞);

			//옴 레이블 *****************
			옭(this.옴, new Point(i+m, 4*j+k), new Size(i1, i3), bl, x.엩옚);

			//옜 레이블 *****************
			옭(옜, new Point(i+m, 5*j+k), new Size(i1, i3), bl, x.엩왈);

			//옧 레이블 *****************
			옭(this.옧, new Point(i+m, 6*j+k), new Size(i1, i3), bl, x.엩영);

			//옅 레이블 *****************
			옭(this.옅, new Point(i+m, 7*j+k), new Size(i1, i3), bl, x.엩왤);

		}

		/// <summary>
		/// Every value is rounded to two decimals. Unlike the label helper at 402, this method has
		/// no three-decimal case for values below 1.
		/// </summary>
		public void 옡() {
			/* 분석 결과를 보여주는 창에 값을 입력하는 함수 */

			this.옷.Text   = Math.Round(x.옢,2).ToString();
			this.옺.Text   = Math.Round(x.엩열,2).ToString();
			this.왥.Text   = Math.Round(x.엩왜,2).ToString();
			this.옕.Text   = Math.Round(x.엩엿,2).ToString();
			왟.Text   = Math.Round(x.옚,2).ToString();
			옰.Text   = Math.Round(x.엩왥,2).ToString();
			옼.Text   = Math.Round(x.엩왙,2).ToString();
			this.옖.Text   = Math.Round(x.엩왞,2).ToString();
			this.옲.Text   = Math.Round(x.엩옽,2).ToString();
			this.옴.Text   = Math.Round(x.엩옚,2).ToString();
			옜.Text   = Math.Round(x.엩왈,2).ToString();
			this.옧.Text   = Math.Round(x.엩영,2).ToString();
			this.옅.Text   = Math.Round(x.엩왤,2).ToString();
			double value   = x.엩옞;                 //엪 레이블
			// Values above 100000 are shown in millions with three decimals and a suffix. For
			// example, 3,200,000 becomes 3.2 followed by the suffix, and 90,000 stays 90000.
			if (value > 100000) {
				value /= 1000000.0;
				this.엪.Text   = Math.Round(value, 3).ToString() + a.b.엹();
			}
			else {				this.엪.Text = Math.Round(x.엩옞, 2).ToString();				}
		}

		/// <summary>
		/// Places a caption label inside a group box. The helper overloads differ in control type
		/// and value type, and the double overloads format the number before adding the control.
		/// </summary>
		public void 옭(System.Windows.Forms.Label i, System.Drawing.Point j, Size k, GroupBox n, String m) {
			//라벨
			i.Location = j;
			i.Size = k;
			i.Text = m;
			i.FlatStyle = FlatStyle.Flat;
			n.Controls.Add(i);
		}
		public void 옭(System.Windows.Forms.Label i, System.Drawing.Point j, Size k, GroupBox n, double x) {
			//결과
			i.Location = j;
			i.Size = k;
			// A value above 100000 is scaled to millions, so 2,500,000 shows as 2.5 plus the
			// suffix. A value below 1.0, including a negative one, keeps three decimals, so 0.4567
			// shows as 0.457. Any other value keeps two decimals, so 12.3456 shows as 12.35.
			if (x > 100000) {
				x /= 1000000; i.Text = Math.Round(x, 3).ToString() + a.b.엹();
			}
			else if (x < 1.0)
				i.Text = Math.Round(x, 3).ToString();
			else i.Text = Math.Round(x, 2).ToString();
			i.ForeColor = Color.DarkBlue;
			i.FlatStyle = FlatStyle.Flat;
			n.Controls.Add(i);
		}
		public void 옭(System.Windows.Forms.TextBox i, System.Drawing.Point j, Size k, GroupBox n, double x) {
			//입력 상자
			i.Location = j;
			i.Size = k;
			// Each text box placed here gets the numeric key filter, so the initial text set next
			// is not affected by it.
			i.KeyPress += new KeyPressEventHandler(OnKeyPress);
			i.Text = Math.Round(x, 2).ToString();
			i.BorderStyle = BorderStyle.FixedSingle;
			i.ForeColor = Color.DarkBlue;
			n.Controls.Add(i);
		}
		public void 옭(System.Windows.Forms.ComboBox i, System.Drawing.Point j, Size k, int p, GroupBox n, string[] c, int q) {
			//콤보 박스
			i.Location = j;
			i.Size = k;
			i.ForeColor = Color.DarkBlue;
			for (int o1 = 0; o1 < c.Length; o1++) {
				i.Items.Add(c[o1]);
			}
			n.Controls.Add(i);
			// SelectedIndex is set only after the items are added. An index outside the item
			// range, including 0 on an empty array, throws ArgumentOutOfRangeException.
			i.SelectedIndex = q;
		}
		private void PlaceButtons() {
			// Only `bi` is given a position and added to the panel here. `bj` gets only its Click
			// handler.
			옭(bi, new Point(550,390), new Size(90,22), a.b.옰());
			bi.Click += new EventHandler(OnOkClick);
			//취소 버튼
			bj.Click += new EventHandler(OnCloseClick);
		}

		/// <summary>
		/// The steps run in order: 왙 is constructed with this form while its controls still exist,
		/// then `w.옡` is called, and only then is the form closed.
		/// </summary>
		private void OnOkClick(object o, EventArgs ea) {

			// OK 버튼 부분
			new 왙(w, this, v, y);  // 입력받는 값의 최소, 평균, 최대를 표시하는 테이블을 만든다. 
			w.옡();
			Close();
		}

		private void OnCloseClick(object o, EventArgs ea) {
			// close 버튼 누르면 닫힌다.
			Close();
		}

		private void CreateLabels() {
			영 = new Label();
			열 = new Label();
			였 = new Label();
			옘 = new Label();
			왛 = new Label();
			옷 = new Label();
			옺 = new Label();
			옒 = new Label();
			왥 = new Label();
			엫 = new Label();
			옕 = new Label();
			왇 = new Label();
			온 = new Label();
			옧 = new Label();
			엮 = new Label();
			왕 = new Label();
			엱 = new Label();
			this.엹 = new Label();
			this.엨 = new Label();
			this.왟 = new Label();
			this.옰 = new Label();
			this.왔 = new Label();
			this.왆 = new Label();
			this.옼 = new Label();
			this.옶 = new Label();
			this.옪 = new Label();
			this.옜 = new Label();
			aa = new Label();
			this.옖 = new Label();
			this.왅 = new Label();
			this.옲 = new Label();
			this.엽 = new Label();
			this.엪 = new Label();
			this.엳 = new Label();
			this.옴 = new Label();
			this.옔 = new Label();
			ac = new Label();
			ad = new Label();
			ag = new Label();
			ah = new Label();
			ai = new Label();
			aj = new Label();
			ak = new Label();
			al = new Label();
			ai = new Label();
			this.왙 = new Label();
			ae = new Label();
			af = new Label();
			this.왍 = new Label();
			this.옚 = new Label();
			this.옅 = new Label();
			this.왞 = new Label();
			this.옞 = new Label();
			this.왈 = new Label();
			bf = new ComboBox();
		}

		private void CreateButtons() {
			bi = new Button();
			bj = new Button();
		}

		private void CreateTextBoxes() {
			ay = new TextBox();
			az = new TextBox();
			ba = new TextBox();
			bb = new TextBox();
			bc = new TextBox();
			bd = new TextBox();
			be = new TextBox();
			am = new TextBox();
			an = new TextBox();
			aq = new TextBox();
			ar = new TextBox();
			at = new TextBox();
			au = new TextBox();
			av = new TextBox();
			aw = new TextBox();
			ao = new TextBox();
			ap = new TextBox();
			bg = new TextBox();
			bh = new TextBox();
		}

		public void 옭(System.Windows.Forms.Label i, System.Drawing.Point j,Size k, string m) {
			i.Location = j;
			i.Size = k;
			i.Text = m;
			w.apf.Controls.Add(i);
		}

		/// <summary>
		/// Same scaling as the overload at 402, but without the three-decimal case below 1. The
		/// control is added directly to `w.apf` instead of to a group box. The last FlatStyle
		/// assignment, Flat, is the one that takes effect.
		/// </summary>
		public void 옭(System.Windows.Forms.Label i, System.Drawing.Point j,Size k, double x) {
			//결과
			i.Location = j;
			i.Size = k;
			if (x > 100000) {
				x /= 1000000;
				i.Text = Math.Round(x, 3).ToString() + a.b.엹();
			}
			else
				i.Text = Math.Round(x, 2).ToString();
			i.FlatStyle = FlatStyle.Popup;
			i.ForeColor = Color.DarkBlue;
			i.FlatStyle = FlatStyle.Flat;
			w.apf.Controls.Add(i);
		}

		public void 옭(System.Windows.Forms.TextBox i, System.Drawing.Point j,Size k, double x) {
			//입력 상자
			i.Location = j;
			i.Size = k;
			i.Text = Math.Round(x, 2).ToString();
			i.KeyPress += new KeyPressEventHandler(OnKeyPress);
			i.BorderStyle = BorderStyle.FixedSingle;
			i.ForeColor = Color.DarkBlue;
			w.apf.Controls.Add(i);
		}

		/// <summary>
		/// Accepts character codes 48 to 57 (the digits 0 to 9), 44 (comma), 46 (period) and 8
		/// (backspace). Any other character, such as '-' (45) or a letter, returns false.
		/// </summary>
		private static bool IsNumericKey(char c) 
        {
			int k =  (int)c;

			if((k < 48 || k > 57) 
				&& k != 44 // ,(comma)
				&& k != 46 // .(period)
				&& k != 8) // back space
				return false;

			return true;
		}

		private void OnKeyPress(object o, KeyPressEventArgs e) 
        {

			// Setting Handled to true stops the TextBox from inserting a rejected character, so
			// typed input can hold only digits, commas and periods. Backspace still deletes.
			if(!IsNumericKey(e.KeyChar)) // is digit.
			{
				e.Handled = true;
				return;
			}
		}

		public void 옭(System.Windows.Forms.Button i, System.Drawing.Point j,Size k, string m) {
			//명령 버튼
			i.Location = j;
			i.Size = k;
			i.Text = m;
			i.BackColor=Color.White;
			i.ForeColor = Color.Black;
			i.FlatStyle = FlatStyle.Flat;
			w.apf.Controls.Add(i);
		}

		public void 옭(System.Windows.Forms.LinkLabel i, System.Drawing.Point j,Size k, string m) {
			//라벨
			i.Location = j;
			i.Size = k;
			i.Text = m;
			i.ForeColor = Color.DarkRed;
			w.apf.Controls.Add(i);
		}
		/// <summary>
		/// Same as the group box overload at 426, except that the combo box is added straight to
		/// `w.apf`, and setting SelectedIndex out of range throws in the same way.
		/// </summary>
		public void 옭(System.Windows.Forms.ComboBox i, System.Drawing.Point j,Size k,int p, string[] c, int q) {
			//콤보박스
			i.Location = j;
			i.Size = k;
			for (int o1 = 0; o1 < c.Length; o1++) {
				i.Items.Add(c[o1]);
			}
			w.apf.Controls.Add(i);
			i.SelectedIndex = q;
		}

		/// <summary>
		/// The status bar is made a child of this form, not of `w.apf`. The first panel springs to
		/// fill the width, and the other two size to their contents for the date and the time.
		/// </summary>
		private void CreateStatusBar() {
			br = new StatusBar();
			br.Parent = this;
			
			br.ShowPanels = true;
			bq = new StatusBarPanel();
			bq.Text=a.b.엨();
			bq.AutoSize = StatusBarPanelAutoSize.Spring;
			bq.BorderStyle = StatusBarPanelBorderStyle.Sunken;
			bo = new StatusBarPanel();
			bo.AutoSize = StatusBarPanelAutoSize.Contents;
			bp = new StatusBarPanel();
			bp.AutoSize = StatusBarPanelAutoSize.Contents;
			br.Panels.AddRange(new StatusBarPanel[] { bq,
				    bo,
				    bp});
			// Passing `components` registers the timer with the container, which ties its lifetime
			// to the form's Dispose. The panels stay empty until the first tick, one second after
			// Start.
			System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer(components);
			timer1.Tick += new EventHandler(OnTimerTick);
			timer1.Interval = 1000;
			timer1.Start();
		}

		/// <summary>
		/// Uses the local clock and the current culture's short date and time formats.
		/// </summary>
		private void OnTimerTick(object o, EventArgs ea) {
			System.DateTime dt = System.DateTime.Now;
			bo.Text = dt.ToShortDateString();
			bp.Text = dt.ToShortTimeString();
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not during
			// finalization. The base call always runs last.
			if( disposing )
			{
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = a.b.왔();
		}
#endregion
	}
}
