/*
 * Collects an amount, a staff type and a set of item values that must add up to about 100, then
 * appends them as one element to an XML file under the application's startup folder. The combo box
 * decides which of two input groups is used: group A has seven boxes and group B has sixteen, and
 * the constructor starts with all of group B hidden. The OK handler parses and sums the boxes of
 * the chosen group, checks the sum and the amount, then calls SaveToXml and closes the form. Every
 * item box, and the extra box, accepts only digits, comma, period and backspace through
 * NumericTextBox_KeyPress. Esc closes the form through OnKeyPress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PRINOTRA
{
	/// <summary>
	/// Dialog form whose controls are built in InitializeComponent. They are collected into the
	/// lists at the end of the class so that whole groups can be shown, hidden and filtered
	/// together.
	/// </summary>
	public class frmNext : System.Windows.Forms.Form
	{
		// Fields
		private	IContainer components; // 디자이너 필드

		private	Label lblTitle;
		private	Label lblAmount,lblStaffType;
		private	Label lblItemA1,lblItemA2,lblItemA3,lblItemA4,lblItemA5;
		private	Label lblItemA6,lblItemA7,lblExtra;

		private	Button btnOk,btnCancel;

		private	TextBox txtAmount;
		private	ComboBox cboStaffType;
		private	TextBox txtItemA1,txtItemA2,txtItemA3,txtItemA4;
		private	TextBox txtExtra,txtItemA7,txtItemA6,txtItemA5;

		private	Label lblItemB1;
		private	Label lblItemB2;
		private	Label lblItemB3;
		private	Label lblItemB4;
		private	Label lblItemB5;
		private	TextBox txtItemB1;
		private	TextBox txtItemB2;
		private	TextBox txtItemB3;
		private	TextBox txtItemB4;
		private	TextBox txtItemB5;
		private	TextBox txtItemB10;
		private	TextBox txtItemB9;
		private	TextBox txtItemB8;
		private	TextBox txtItemB7;
		private	TextBox txtItemB6;

		private	Label lblItemB10;
		private	Label lblItemB9;
		private	Label lblItemB8;
		private	Label lblItemB7;
		private	Label lblItemB6;
		private	TextBox txtItemB15;
		private	TextBox txtItemB14;
		private	TextBox txtItemB13;
		private	TextBox txtItemB12;
		private	TextBox txtItemB11;
		private	Label lblItemB15;
		private	Label lblItemB14;
		private	Label lblItemB13;
		private	Label lblItemB12;
		private	Label lblItemB11;
		private	TextBox txtItemB16;
		private	Label lblItemB16;
		private	Label lblNote;
		// Methods/Constructors
		public frmNext()
		{
			InitializeComponent();  // 디자이너가 생성한 컴포넌트 초기화
			StartPosition = FormStartPosition.CenterScreen;
			this.AutoScroll = true;
			this.KeyPreview = true;

			// Icon path is the startup folder concatenated with a.b.엩(). The caption also comes
			// from a.b at run time.
			Icon = new Icon(System.Windows.Forms.Application.StartupPath +  a.b.엩());
			this.Text = a.b.엽옝();

			/**************************B 그룹 라벨****************************/
			this.lblGroupB.Add(lblItemB2);
			this.lblGroupB.Add(lblItemB3);
			this.lblGroupB.Add(lblItemB4);
			this.lblGroupB.Add(lblItemB5);
			this.lblGroupB.Add(lblItemB6);
			this.lblGroupB.Add(lblItemB7);
			this.lblGroupB.Add(lblItemB8);

			this.lblGroupB.Add(lblItemB1);
			this.lblGroupB.Add(lblItemB10);
			this.lblGroupB.Add(lblItemB14);
			this.lblGroupB.Add(lblItemB9);
			this.lblGroupB.Add(lblItemB12);
			this.lblGroupB.Add(lblItemB11);
			this.lblGroupB.Add(lblItemB15);
			this.lblGroupB.Add(lblItemB16);
			this.lblGroupB.Add(lblItemB13);
			// lblNote joins the B labels, so the note appears and disappears with group B. The
			// lists are only ever walked whole, so their mixed order has no effect.
			this.lblGroupB.Add(lblNote);

			/**************************B 그룹 입력****************************/
			this.txtGroupB.Add(txtItemB2);
			this.txtGroupB.Add(txtItemB3);
			this.txtGroupB.Add(txtItemB4);
			this.txtGroupB.Add(txtItemB5);
			this.txtGroupB.Add(txtItemB6);
			this.txtGroupB.Add(txtItemB7);
			this.txtGroupB.Add(txtItemB8);

			this.txtGroupB.Add(txtItemB1);
			this.txtGroupB.Add(txtItemB10);
			this.txtGroupB.Add(txtItemB14);
			this.txtGroupB.Add(txtItemB9);
			this.txtGroupB.Add(txtItemB12);
			this.txtGroupB.Add(txtItemB11);
			this.txtGroupB.Add(txtItemB15);
			this.txtGroupB.Add(txtItemB16);
			this.txtGroupB.Add(txtItemB13);

			////A 그룹 입력////
			this.txtGroupA.Add(txtItemA1);
			this.txtGroupA.Add(txtItemA2);
			this.txtGroupA.Add(txtItemA3);
			this.txtGroupA.Add(txtItemA4);
			this.txtGroupA.Add(txtItemA5);
			this.txtGroupA.Add(txtItemA6);
			this.txtGroupA.Add(txtItemA7);

			txtAmount.BorderStyle = BorderStyle.FixedSingle;
			txtExtra.BorderStyle = BorderStyle.FixedSingle;

		    // txtExtra sits outside both groups and stays visible, so it gets the numeric filter
		    // here on its own.
		    txtExtra.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress); // 숫자만 입력

			foreach (TextBox textBox in txtGroupA)
			{
				textBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress); // 숫자만 입력
				textBox.BorderStyle = BorderStyle.FixedSingle;
			}

			foreach (TextBox textBox in txtGroupB)
			{
				textBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress); // 숫자만 입력
				textBox.BorderStyle = BorderStyle.FixedSingle;
			}
			
			// Group B starts hidden and becomes visible only through ShowGroupB, when the B staff
			// type is selected.
			for (int i=0; i<lblGroupB.Count; i++)
			{
				// B 그룹 라벨 모두 숨김
				lblGroupB[i].Visible = false;
			}

			for (int i=0; i<txtGroupB.Count; i++)
			{
				// B 그룹 입력칸 모두 숨김
				txtGroupB[i].Visible = false;
			}

			// 콤보박스 기본행원 지정 - 2023.02.23
			cboStaffType.Text = a.b.역옼();
			// Setting index 0 replaces the Text assigned just above. It also raises
			// SelectedIndexChanged through the handler attached in InitializeComponent.
			cboStaffType.SelectedIndex = 0;
			
			// 과목입력 가능하게 함 - 2023.02.23
			this.ShowGroupA(); // A 그룹 화면 활성화
			
			cboStaffType.SelectedIndexChanged += new EventHandler(this.cboStaffType_SelectedIndexChanged); // 콤보박스 선택변경
		}

		/// <summary>
		/// Shows group B when the trimmed, upper-cased Text equals a.b.옉(), the second combo item,
		/// and group A otherwise. btnOk_Click and SaveToXml repeat the same test, so the group that
		/// is summed and saved follows this choice.
		/// </summary>
		public  void cboStaffType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboStaffType.Text.ToUpper().Trim() != a.b.옉())
			{
				this.ShowGroupAOnly();
			}
			else
			{
				this.ShowGroupBOnly();
				this.ShowGroupB();
			}
		}

		public  void ShowGroupAOnly()
		{
			this.HideGroupB(); //비활성화 
			this.ShowGroupA();
		}
		
		public void ShowGroupBOnly()
		{
			this.HideGroupA();
			this.ShowGroupB();
		}

		//확인
		public void btnOk_Click(object sender, EventArgs e)
		{
			// Validation runs in three steps. Every box of the chosen group must parse, their sum
			// must lie between 99.9 and 100.1, and the amount must not be a.b.엩와() or "0". The
			// first failure shows a message and returns without saving.
			double total;
			try
			{
			if (cboStaffType.Text.ToUpper().Trim() != a.b.옉())
			{
				// txtExtra is not part of the sum. An empty or non-numeric box makes double.Parse
				// throw FormatException, which is caught below. For example, A values 30, 30 and
				// 40 with four zeros give 100.
				total = double.Parse(txtItemA1.Text) +double.Parse(txtItemA2.Text) +double.Parse(txtItemA3.Text) +double.Parse(txtItemA4.Text) +double.Parse(txtItemA5.Text) +double.Parse(txtItemA6.Text) +double.Parse(txtItemA7.Text);
			}
			else
			{
				total = double.Parse(txtItemB1.Text) +double.Parse(txtItemB2.Text) +double.Parse(txtItemB3.Text) +double.Parse(txtItemB4.Text) +double.Parse(txtItemB5.Text) 
				+double.Parse(txtItemB6.Text) +double.Parse(txtItemB7.Text) +double.Parse(txtItemB8.Text) +double.Parse(txtItemB9.Text) +double.Parse(txtItemB10.Text)
				+double.Parse(txtItemB11.Text) +double.Parse(txtItemB12.Text) +double.Parse(txtItemB13.Text) +double.Parse(txtItemB14.Text) +double.Parse(txtItemB15.Text)
				+double.Parse(txtItemB16.Text);
			}
			}
			catch (FormatException)
			{
				System.Windows.Forms.MessageBox.Show(a.b.엽옵(), a.b.엽옫(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Range is inclusive with a 0.1 margin: 100.05 passes, while 99.85 or 100.2 is
			// rejected with the same message as a parse failure.
			if (total > 100.1 || total < 99.9)
			{
				System.Windows.Forms.MessageBox.Show(a.b.엽옵(), a.b.엽옫(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}	
			
			// Compared after trimming, so " 0 " is rejected like "0".
			if (txtAmount.Text.Trim() == a.b.엩와() || txtAmount.Text.Trim() == 0.ToString())
			{
				System.Windows.Forms.MessageBox.Show(a.b.엽옑(), a.b.엽옫(), MessageBoxButtons.OK, MessageBoxIcon.Hand);	
				return;	
			}
			
			// SaveToXml handles XmlException itself, so Close runs even when saving showed an
			// error.
			SaveToXml();
			Close();
		}

		//A 그룹
		public void ShowGroupA()
		{
			lblItemA1.Visible = true;
			lblItemA2.Visible = true;
			lblItemA3.Visible = true;
			lblItemA4.Visible = true;
			lblItemA5.Visible = true;
			lblItemA6.Visible = true;
			lblItemA7.Visible = true;

			foreach (TextBox textBox in txtGroupA)
			{
				textBox.Visible = true;
			}
		}
		
		//B 그룹
		public void ShowGroupB()
		{
			foreach (Label label in lblGroupB)
			{
				label.Visible = true;
			}

			foreach (TextBox textBox in txtGroupB)
			{
				textBox.Visible = true;
				textBox.KeyPress += new KeyPressEventHandler(this.NumericTextBox_KeyPress); // 숫자만 입력
			}
		}
		public void HideGroupA()
		{
			lblItemA1.Visible = false;
			lblItemA2.Visible = false;
			lblItemA3.Visible = false;
			lblItemA4.Visible = false;
			lblItemA5.Visible = false;
			lblItemA6.Visible = false;
			lblItemA7.Visible = false;

			foreach (TextBox textBox in txtGroupA)
			{
				textBox.Visible = false;
			}
		}
		
		//B 그룹
		public void HideGroupB()
		{
			foreach (Label label in lblGroupB)
			{
				label.Visible = false;
			}

			foreach (TextBox textBox in txtGroupB)
			{
				textBox.Visible = false;
			}
		}

		//취소
		public void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Loads the whole XML file, appends one new element under the root and rewrites the file
		/// in place. The element's text is the amount, and its attributes hold the staff type, each
		/// box of the chosen group and txtExtra. Only XmlException is caught here; a missing file
		/// or other I/O failure propagates to the caller.
		/// </summary>
		public void SaveToXml()
		{
			XmlDocument document= new XmlDocument();
			string	path	=System.Windows.Forms.Application.StartupPath +  a.b.역옪();
		
			try
			{
				document.Load(path);

				XmlElement element = document.CreateElement(a.b.왜엺());

				element.InnerText = txtAmount.Text;
				element.SetAttribute(a.b.왘옸(), cboStaffType.Text);

				if (cboStaffType.Text.ToUpper().Trim() != a.b.옉()) 
				{
					element.SetAttribute(a.b.왜왜(), txtItemA1.Text);
					element.SetAttribute(a.b.왜엿(), txtItemA2.Text);
					element.SetAttribute(a.b.왜옦(), txtItemA3.Text);
					element.SetAttribute(a.b.왜왍(), txtItemA4.Text);
					element.SetAttribute(a.b.왜왙(), txtItemA5.Text);
					element.SetAttribute(a.b.옡왉(), txtItemA6.Text);
					element.SetAttribute(a.b.왜엽(), txtItemA7.Text);
					element.SetAttribute(a.b.왜엾(), txtExtra.Text);
				}
				else
				{
					// Each B attribute name comes from the same a.b call as the matching label's
					// Text in InitializeComponent, so every stored attribute is named like its
					// label caption.
					element.SetAttribute(a.b.엺옖(), txtItemB1.Text);
					element.SetAttribute(a.b.엺왅(), txtItemB2.Text);
					element.SetAttribute(a.b.엺엽(), txtItemB3.Text);
					element.SetAttribute(a.b.엺왍(), txtItemB4.Text);
					element.SetAttribute(a.b.엺엿(), txtItemB5.Text);

					element.SetAttribute(a.b.엺옟(), txtItemB6.Text);
					element.SetAttribute(a.b.엺엩(), txtItemB7.Text);
					element.SetAttribute(a.b.옡연(), txtItemB8.Text);
					element.SetAttribute(a.b.옡옌(), txtItemB9.Text);
					element.SetAttribute(a.b.옡옸(), txtItemB10.Text);

					element.SetAttribute(a.b.옡옣(), txtItemB11.Text);
					element.SetAttribute(a.b.엽여(), txtItemB12.Text);
					element.SetAttribute(a.b.옡옛(), txtItemB13.Text);
					element.SetAttribute(a.b.옡왏(), txtItemB14.Text);
					element.SetAttribute(a.b.옡왗(), txtItemB15.Text);

					element.SetAttribute(a.b.옡옎(), txtItemB16.Text);
					element.SetAttribute(a.b.왜엾(), txtExtra.Text);				

				}				
								
				// The element is appended to the existing root, so the loaded file must already
				// have one. Each save adds a new sibling after earlier entries.
				document.DocumentElement.AppendChild(element);

				// A null encoding makes XmlTextWriter write UTF-8, and Indented formatting puts
				// each element on its own line.
				XmlTextWriter textWriter = new XmlTextWriter(path, (Encoding) null);
				textWriter.Formatting = Formatting.Indented;
				document.WriteContentTo(textWriter);
				textWriter.Close();
			}
			catch (XmlException xE)
			{
				System.Windows.Forms.MessageBox.Show(xE.Message, a.b.엽오(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		// 숫자만 인식(소수점포함)
		private static bool IsNumericKey(char c)
		{
			// Backspace ('\b') is accepted so the user can still delete. Every other character,
			// including minus and other control characters, returns false.
			switch(c)
			{
				case '0':
				case '1':
				case '2':
				case '3':
				case '4':
				case '5':
				case '6':
				case '7':
				case '8':
				case '9':
				case ',':
				case '.':
				case '\b':
					return true;
				default:
					return false;
			}
		}
		private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled suppresses the character. The filter checks single characters only,
			// so the format of the whole entry is left to double.Parse in btnOk_Click.
			if (!IsNumericKey(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		// ESC 키 이벤트
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// KeyPreview, set in the constructor, routes key presses to the form before the
			// focused control, so Esc closes the dialog from any box without saving. Every key
			// code is also written to the console.
			base.OnKeyPress(e);
			int tempKeyValue = e.KeyChar;
			System.Console.WriteLine(a.b.엽엧()+tempKeyValue.ToString());

			if (tempKeyValue == 27) // Esc key
			{
				this.Close();
			}
		}


		private void frmNext_Load(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Lays out group A in two columns and group B in three columns over roughly the same area,
		/// so only one group can be shown without overlap. Every item box and the extra box start
		/// with text from a.b.옡옆(). The OK, Cancel and combo handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblAmount = new System.Windows.Forms.Label();
			this.lblStaffType = new System.Windows.Forms.Label();
			this.lblItemA1 = new System.Windows.Forms.Label();
			this.lblItemA2 = new System.Windows.Forms.Label();
			this.lblItemA3 = new System.Windows.Forms.Label();
			this.lblItemA4 = new System.Windows.Forms.Label();
			this.lblItemA5 = new System.Windows.Forms.Label();
			this.lblItemA6 = new System.Windows.Forms.Label();
			this.lblItemA7 = new System.Windows.Forms.Label();
			this.lblExtra = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.cboStaffType = new System.Windows.Forms.ComboBox();
			this.txtItemA1 = new System.Windows.Forms.TextBox();
			this.txtItemA2 = new System.Windows.Forms.TextBox();
			this.txtItemA3 = new System.Windows.Forms.TextBox();
			this.txtItemA4 = new System.Windows.Forms.TextBox();
			this.txtExtra = new System.Windows.Forms.TextBox();
			this.txtItemA7 = new System.Windows.Forms.TextBox();
			this.txtItemA6 = new System.Windows.Forms.TextBox();
			this.txtItemA5 = new System.Windows.Forms.TextBox();
			this.lblItemB1 = new System.Windows.Forms.Label();
			this.lblItemB2 = new System.Windows.Forms.Label();
			this.lblItemB3 = new System.Windows.Forms.Label();
			this.lblItemB4 = new System.Windows.Forms.Label();
			this.lblItemB5 = new System.Windows.Forms.Label();
			this.txtItemB1 = new System.Windows.Forms.TextBox();
			this.txtItemB2 = new System.Windows.Forms.TextBox();
			this.txtItemB3 = new System.Windows.Forms.TextBox();
			this.txtItemB4 = new System.Windows.Forms.TextBox();
			this.txtItemB5 = new System.Windows.Forms.TextBox();
			this.txtItemB10 = new System.Windows.Forms.TextBox();
			this.txtItemB9 = new System.Windows.Forms.TextBox();
			this.txtItemB8 = new System.Windows.Forms.TextBox();
			this.txtItemB7 = new System.Windows.Forms.TextBox();
			this.txtItemB6 = new System.Windows.Forms.TextBox();
			this.lblItemB10 = new System.Windows.Forms.Label();
			this.lblItemB9 = new System.Windows.Forms.Label();
			this.lblItemB8 = new System.Windows.Forms.Label();
			this.lblItemB7 = new System.Windows.Forms.Label();
			this.lblItemB6 = new System.Windows.Forms.Label();
			this.txtItemB15 = new System.Windows.Forms.TextBox();
			this.txtItemB14 = new System.Windows.Forms.TextBox();
			this.txtItemB13 = new System.Windows.Forms.TextBox();
			this.txtItemB12 = new System.Windows.Forms.TextBox();
			this.txtItemB11 = new System.Windows.Forms.TextBox();
			this.lblItemB15 = new System.Windows.Forms.Label();
			this.lblItemB14 = new System.Windows.Forms.Label();
			this.lblItemB13 = new System.Windows.Forms.Label();
			this.lblItemB12 = new System.Windows.Forms.Label();
			this.lblItemB11 = new System.Windows.Forms.Label();
			this.txtItemB16 = new System.Windows.Forms.TextBox();
			this.lblItemB16 = new System.Windows.Forms.Label();
			this.lblNote = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.lblTitle.Location = new System.Drawing.Point(89, 22);
			this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTitle.Name = a.b.엺왎();
			this.lblTitle.Size = new System.Drawing.Size(276, 28);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = a.b.엽왋();
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblAmount.Location = new System.Drawing.Point(89, 75);
			this.lblAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAmount.Name = a.b.왘엹();
			this.lblAmount.Size = new System.Drawing.Size(133, 28);
			this.lblAmount.TabIndex = 1;
			this.lblAmount.Text = a.b.옟왡();
			this.lblStaffType.Location = new System.Drawing.Point(89, 106);
			this.lblStaffType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStaffType.Name = a.b.엽엸();
			this.lblStaffType.Size = new System.Drawing.Size(133, 28);
			this.lblStaffType.TabIndex = 2;
			this.lblStaffType.Text = a.b.엽엵();
			this.lblItemA1.Location = new System.Drawing.Point(15, 183);
			this.lblItemA1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA1.Name = a.b.엺옄();
			this.lblItemA1.Size = new System.Drawing.Size(89, 21);
			this.lblItemA1.TabIndex = 3;
			this.lblItemA1.Text = a.b.엺옎();
			this.lblItemA2.Location = new System.Drawing.Point(15, 214);
			this.lblItemA2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA2.Name = a.b.엺엻();
			this.lblItemA2.Size = new System.Drawing.Size(89, 21);
			this.lblItemA2.TabIndex = 4;
			this.lblItemA2.Text = a.b.엺왠();
			this.lblItemA3.Location = new System.Drawing.Point(15, 242);
			this.lblItemA3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA3.Name = a.b.엺옯();
			this.lblItemA3.Size = new System.Drawing.Size(89, 21);
			this.lblItemA3.TabIndex = 5;
			this.lblItemA3.Text = a.b.엺옏();
			this.lblItemA4.Location = new System.Drawing.Point(16, 271);
			this.lblItemA4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA4.Name = a.b.엺옊();
			this.lblItemA4.Size = new System.Drawing.Size(89, 21);
			this.lblItemA4.TabIndex = 6;
			this.lblItemA4.Text = a.b.엺왚();
			this.lblItemA5.Location = new System.Drawing.Point(204, 183);
			this.lblItemA5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA5.Name = a.b.엺옍();
			this.lblItemA5.Size = new System.Drawing.Size(89, 21);
			this.lblItemA5.TabIndex = 7;
			this.lblItemA5.Text = a.b.엺왁();
			this.lblItemA6.Location = new System.Drawing.Point(204, 214);
			this.lblItemA6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA6.Name = a.b.엺왓();
			this.lblItemA6.Size = new System.Drawing.Size(89, 21);
			this.lblItemA6.TabIndex = 8;
			this.lblItemA6.Text = a.b.엺옗();
			this.lblItemA7.Location = new System.Drawing.Point(204, 242);
			this.lblItemA7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemA7.Name = a.b.엺왊();
			this.lblItemA7.Size = new System.Drawing.Size(89, 21);
			this.lblItemA7.TabIndex = 9;
			this.lblItemA7.Text = a.b.엺옃();
			this.lblExtra.Location = new System.Drawing.Point(196, 326);
			this.lblExtra.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblExtra.Name = a.b.엺옞();
			this.lblExtra.Size = new System.Drawing.Size(111, 21);
			this.lblExtra.TabIndex = 10;
			this.lblExtra.Text = a.b.엽엷();
			this.btnOk.BackColor = System.Drawing.Color.White;
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Location = new System.Drawing.Point(93, 372);
			this.btnOk.Margin = new System.Windows.Forms.Padding(4);
			this.btnOk.Name = a.b.옩와();
			this.btnOk.Size = new System.Drawing.Size(81, 30);
			this.btnOk.TabIndex = 11;
			this.btnOk.Text = a.b.옡옞();
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.BackColor = System.Drawing.Color.White;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(257, 372);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = a.b.옩옲();
			this.btnCancel.Size = new System.Drawing.Size(79, 30);
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = a.b.엽왃();
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.txtAmount.Location = new System.Drawing.Point(236, 71);
			this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
			this.txtAmount.Name = a.b.엽엶();
			this.txtAmount.Size = new System.Drawing.Size(132, 22);
			this.txtAmount.TabIndex = 13;
			this.txtAmount.Text = a.b.옡옆();
			this.cboStaffType.FormattingEnabled = true;
			this.cboStaffType.Items.AddRange(new object[] {
            a.b.옙(),
            a.b.옉()});
			this.cboStaffType.Location = new System.Drawing.Point(235, 102);
			this.cboStaffType.Margin = new System.Windows.Forms.Padding(4);
			this.cboStaffType.Name = a.b.엽왣();
			this.cboStaffType.Size = new System.Drawing.Size(132, 24);
			this.cboStaffType.TabIndex = 14;
			this.cboStaffType.Text = a.b.옡옆();
			this.cboStaffType.SelectedIndexChanged += new System.EventHandler(this.cboStaffType_SelectedIndexChanged);
			this.txtItemA1.Location = new System.Drawing.Point(112, 180);
			this.txtItemA1.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA1.Name = a.b.엺옹();
			this.txtItemA1.Size = new System.Drawing.Size(77, 22);
			this.txtItemA1.TabIndex = 15;
			this.txtItemA1.Text = a.b.옡옆();
			this.txtItemA2.Location = new System.Drawing.Point(112, 210);
			this.txtItemA2.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA2.Name = a.b.엺옾();
			this.txtItemA2.Size = new System.Drawing.Size(77, 22);
			this.txtItemA2.TabIndex = 16;
			this.txtItemA2.Text = a.b.옡옆();
			this.txtItemA3.Location = new System.Drawing.Point(112, 239);
			this.txtItemA3.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA3.Name = a.b.엺왂();
			this.txtItemA3.Size = new System.Drawing.Size(77, 22);
			this.txtItemA3.TabIndex = 17;
			this.txtItemA3.Text = a.b.옡옆();
			this.txtItemA4.Location = new System.Drawing.Point(112, 267);
			this.txtItemA4.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA4.Name = a.b.엺왤();
			this.txtItemA4.Size = new System.Drawing.Size(77, 22);
			this.txtItemA4.TabIndex = 18;
			this.txtItemA4.Text = a.b.옡옆();
			this.txtExtra.Location = new System.Drawing.Point(310, 326);
			this.txtExtra.Margin = new System.Windows.Forms.Padding(4);
			this.txtExtra.Name = a.b.엺옚();
			this.txtExtra.Size = new System.Drawing.Size(77, 22);
			this.txtExtra.TabIndex = 22;
			this.txtExtra.Text = a.b.옡옆();
			this.txtItemA7.Location = new System.Drawing.Point(315, 239);
			this.txtItemA7.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA7.Name = a.b.엺왡();
			this.txtItemA7.Size = new System.Drawing.Size(77, 22);
			this.txtItemA7.TabIndex = 21;
			this.txtItemA7.Text = a.b.옡옆();
			this.txtItemA6.Location = new System.Drawing.Point(315, 210);
			this.txtItemA6.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA6.Name = a.b.엺올();
			this.txtItemA6.Size = new System.Drawing.Size(77, 22);
			this.txtItemA6.TabIndex = 20;
			this.txtItemA6.Text = a.b.옡옆();
			this.txtItemA5.Location = new System.Drawing.Point(315, 180);
			this.txtItemA5.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemA5.Name = a.b.엺예();
			this.txtItemA5.Size = new System.Drawing.Size(77, 22);
			this.txtItemA5.TabIndex = 19;
			this.txtItemA5.Text = a.b.옡옆();
			this.lblItemB1.Location = new System.Drawing.Point(15, 162);
			this.lblItemB1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB1.Name = a.b.엺옲();
			this.lblItemB1.Size = new System.Drawing.Size(61, 21);
			this.lblItemB1.TabIndex = 23;
			this.lblItemB1.Text = a.b.엺옖();
			this.lblItemB2.Location = new System.Drawing.Point(15, 187);
			this.lblItemB2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB2.Name = a.b.엺엳();
			this.lblItemB2.Size = new System.Drawing.Size(61, 21);
			this.lblItemB2.TabIndex = 24;
			this.lblItemB2.Text = a.b.엺왅();
			this.lblItemB3.Location = new System.Drawing.Point(15, 210);
			this.lblItemB3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB3.Name = a.b.엺왙();
			this.lblItemB3.Size = new System.Drawing.Size(61, 21);
			this.lblItemB3.TabIndex = 25;
			this.lblItemB3.Text = a.b.엺엽();
			this.lblItemB4.Location = new System.Drawing.Point(15, 235);
			this.lblItemB4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB4.Name = a.b.엺옦();
			this.lblItemB4.Size = new System.Drawing.Size(61, 21);
			this.lblItemB4.TabIndex = 26;
			this.lblItemB4.Text = a.b.엺왍();
			this.lblItemB5.Location = new System.Drawing.Point(15, 261);
			this.lblItemB5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB5.Name = a.b.엺왜();
			this.lblItemB5.Size = new System.Drawing.Size(61, 21);
			this.lblItemB5.TabIndex = 27;
			this.lblItemB5.Text = a.b.엺엿();
			this.txtItemB1.Location = new System.Drawing.Point(84, 160);
			this.txtItemB1.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB1.Name = a.b.엺왘();
			this.txtItemB1.Size = new System.Drawing.Size(53, 22);
			this.txtItemB1.TabIndex = 28;
			this.txtItemB1.Text = a.b.옡옆();
			this.txtItemB2.Location = new System.Drawing.Point(84, 185);
			this.txtItemB2.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB2.Name = a.b.엺엾();
			this.txtItemB2.Size = new System.Drawing.Size(53, 22);
			this.txtItemB2.TabIndex = 29;
			this.txtItemB2.Text = a.b.옡옆();
			this.txtItemB3.Location = new System.Drawing.Point(84, 208);
			this.txtItemB3.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB3.Name = a.b.엺엺();
			this.txtItemB3.Size = new System.Drawing.Size(53, 22);
			this.txtItemB3.TabIndex = 30;
			this.txtItemB3.Text = a.b.옡옆();
			this.txtItemB4.Location = new System.Drawing.Point(84, 233);
			this.txtItemB4.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB4.Name = a.b.엺옡();
			this.txtItemB4.Size = new System.Drawing.Size(53, 22);
			this.txtItemB4.TabIndex = 31;
			this.txtItemB4.Text = a.b.옡옆();
			this.txtItemB5.Location = new System.Drawing.Point(84, 257);
			this.txtItemB5.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB5.Name = a.b.엺역();
			this.txtItemB5.Size = new System.Drawing.Size(53, 22);
			this.txtItemB5.TabIndex = 32;
			this.txtItemB5.Text = a.b.옡옆();
			this.txtItemB10.Location = new System.Drawing.Point(231, 256);
			this.txtItemB10.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB10.Name = a.b.옡왝();
			this.txtItemB10.Size = new System.Drawing.Size(53, 22);
			this.txtItemB10.TabIndex = 42;
			this.txtItemB10.Text = a.b.옡옆();
			this.txtItemB9.Location = new System.Drawing.Point(231, 231);
			this.txtItemB9.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB9.Name = a.b.옡옻();
			this.txtItemB9.Size = new System.Drawing.Size(53, 22);
			this.txtItemB9.TabIndex = 41;
			this.txtItemB9.Text = a.b.옡옆();
			this.txtItemB8.Location = new System.Drawing.Point(231, 207);
			this.txtItemB8.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB8.Name = a.b.옡왐();
			this.txtItemB8.Size = new System.Drawing.Size(53, 22);
			this.txtItemB8.TabIndex = 40;
			this.txtItemB8.Text = a.b.옡옆();
			this.txtItemB7.Location = new System.Drawing.Point(231, 185);
			this.txtItemB7.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB7.Name = a.b.옡옱();
			this.txtItemB7.Size = new System.Drawing.Size(53, 22);
			this.txtItemB7.TabIndex = 39;
			this.txtItemB7.Text = a.b.옡옆();
			this.txtItemB6.Location = new System.Drawing.Point(231, 160);
			this.txtItemB6.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB6.Name = a.b.옡옂();
			this.txtItemB6.Size = new System.Drawing.Size(53, 22);
			this.txtItemB6.TabIndex = 38;
			this.txtItemB6.Text = a.b.옡옆();
			this.lblItemB10.Location = new System.Drawing.Point(161, 261);
			this.lblItemB10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB10.Name = a.b.옡옙();
			this.lblItemB10.Size = new System.Drawing.Size(61, 21);
			this.lblItemB10.TabIndex = 37;
			this.lblItemB10.Text = a.b.옡옸();
			this.lblItemB9.Location = new System.Drawing.Point(161, 234);
			this.lblItemB9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB9.Name = a.b.옡옇();
			this.lblItemB9.Size = new System.Drawing.Size(61, 21);
			this.lblItemB9.TabIndex = 36;
			this.lblItemB9.Text = a.b.옡옌();
			this.lblItemB8.Location = new System.Drawing.Point(161, 210);
			this.lblItemB8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB8.Name = a.b.옡옠();
			this.lblItemB8.Size = new System.Drawing.Size(61, 21);
			this.lblItemB8.TabIndex = 35;
			this.lblItemB8.Text = a.b.옡연();
			this.lblItemB7.Location = new System.Drawing.Point(161, 187);
			this.lblItemB7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB7.Name = a.b.엺옭();
			this.lblItemB7.Size = new System.Drawing.Size(61, 21);
			this.lblItemB7.TabIndex = 34;
			this.lblItemB7.Text = a.b.엺엩();
			this.lblItemB6.Location = new System.Drawing.Point(161, 162);
			this.lblItemB6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB6.Name = a.b.엺옩();
			this.lblItemB6.Size = new System.Drawing.Size(61, 21);
			this.lblItemB6.TabIndex = 33;
			this.lblItemB6.Text = a.b.엺옟();
			this.txtItemB15.Location = new System.Drawing.Point(376, 261);
			this.txtItemB15.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB15.Name = a.b.옡왎();
			this.txtItemB15.Size = new System.Drawing.Size(53, 22);
			this.txtItemB15.TabIndex = 52;
			this.txtItemB15.Text = a.b.옡옆();
			this.txtItemB14.Location = new System.Drawing.Point(376, 235);
			this.txtItemB14.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB14.Name = a.b.옡엦();
			this.txtItemB14.Size = new System.Drawing.Size(53, 22);
			this.txtItemB14.TabIndex = 51;
			this.txtItemB14.Text = a.b.옡옆();
			this.txtItemB13.Location = new System.Drawing.Point(376, 208);
			this.txtItemB13.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB13.Name = a.b.옡엯();
			this.txtItemB13.Size = new System.Drawing.Size(53, 22);
			this.txtItemB13.TabIndex = 50;
			this.txtItemB13.Text = a.b.옡옆();
			this.txtItemB12.Location = new System.Drawing.Point(376, 182);
			this.txtItemB12.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB12.Name = a.b.옡염();
			this.txtItemB12.Size = new System.Drawing.Size(53, 22);
			this.txtItemB12.TabIndex = 49;
			this.txtItemB12.Text = a.b.옡옆();
			this.txtItemB11.Location = new System.Drawing.Point(376, 155);
			this.txtItemB11.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB11.Name = a.b.옡왑();
			this.txtItemB11.Size = new System.Drawing.Size(53, 22);
			this.txtItemB11.TabIndex = 48;
			this.txtItemB11.Text = a.b.옡옆();
			this.lblItemB15.Location = new System.Drawing.Point(307, 261);
			this.lblItemB15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB15.Name = a.b.옡옐();
			this.lblItemB15.Size = new System.Drawing.Size(61, 21);
			this.lblItemB15.TabIndex = 47;
			this.lblItemB15.Text = a.b.옡왗();
			this.lblItemB14.Location = new System.Drawing.Point(307, 234);
			this.lblItemB14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB14.Name = a.b.옡옥();
			this.lblItemB14.Size = new System.Drawing.Size(61, 21);
			this.lblItemB14.TabIndex = 46;
			this.lblItemB14.Text = a.b.옡왏();
			this.lblItemB13.Location = new System.Drawing.Point(307, 210);
			this.lblItemB13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB13.Name = a.b.옡옓();
			this.lblItemB13.Size = new System.Drawing.Size(61, 21);
			this.lblItemB13.TabIndex = 45;
			this.lblItemB13.Text = a.b.옡옛();
			this.lblItemB12.Location = new System.Drawing.Point(307, 188);
			this.lblItemB12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB12.Name = a.b.옡옮();
			this.lblItemB12.Size = new System.Drawing.Size(64, 21);
			this.lblItemB12.TabIndex = 44;
			this.lblItemB12.Text = a.b.엽여();
			this.lblItemB11.Location = new System.Drawing.Point(307, 162);
			this.lblItemB11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB11.Name = a.b.옡왒();
			this.lblItemB11.Size = new System.Drawing.Size(61, 21);
			this.lblItemB11.TabIndex = 43;
			this.lblItemB11.Text = a.b.옡옣();
			this.txtItemB16.Location = new System.Drawing.Point(376, 287);
			this.txtItemB16.Margin = new System.Windows.Forms.Padding(4);
			this.txtItemB16.Name = a.b.옡왠();
			this.txtItemB16.Size = new System.Drawing.Size(53, 22);
			this.txtItemB16.TabIndex = 54;
			this.txtItemB16.Text = a.b.옡옆();
			this.lblItemB16.Location = new System.Drawing.Point(307, 290);
			this.lblItemB16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblItemB16.Name = a.b.옡옄();
			this.lblItemB16.Size = new System.Drawing.Size(61, 21);
			this.lblItemB16.TabIndex = 53;
			this.lblItemB16.Text = a.b.옡옎();
			this.lblNote.ForeColor = System.Drawing.Color.DarkRed;
			this.lblNote.Location = new System.Drawing.Point(24, 326);
			this.lblNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblNote.Name = a.b.엽옉();
			this.lblNote.Size = new System.Drawing.Size(164, 21);
			this.lblNote.TabIndex = 57;
			this.lblNote.Text = a.b.엽완();
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(452, 416);
			this.Controls.Add(this.lblNote);
			this.Controls.Add(this.txtItemB16);
			this.Controls.Add(this.lblItemB16);
			this.Controls.Add(this.txtItemB15);
			this.Controls.Add(this.txtItemB14);
			this.Controls.Add(this.txtItemB13);
			this.Controls.Add(this.txtItemB12);
			this.Controls.Add(this.txtItemB11);
			this.Controls.Add(this.lblItemB15);
			this.Controls.Add(this.lblItemB14);
			this.Controls.Add(this.lblItemB13);
			this.Controls.Add(this.lblItemB12);
			this.Controls.Add(this.lblItemB11);
			this.Controls.Add(this.txtItemB10);
			this.Controls.Add(this.txtItemB9);
			this.Controls.Add(this.txtItemB8);
			this.Controls.Add(this.txtItemB7);
			this.Controls.Add(this.txtItemB6);
			this.Controls.Add(this.lblItemB10);
			this.Controls.Add(this.lblItemB9);
			this.Controls.Add(this.lblItemB8);
			this.Controls.Add(this.lblItemB7);
			this.Controls.Add(this.lblItemB6);
			this.Controls.Add(this.txtItemB5);
			this.Controls.Add(this.txtItemB4);
			this.Controls.Add(this.txtItemB3);
			this.Controls.Add(this.txtItemB2);
			this.Controls.Add(this.txtItemB1);
			this.Controls.Add(this.lblItemB5);
			this.Controls.Add(this.lblItemB4);
			this.Controls.Add(this.lblItemB3);
			this.Controls.Add(this.lblItemB2);
			this.Controls.Add(this.lblItemB1);
			this.Controls.Add(this.txtExtra);
			this.Controls.Add(this.txtItemA7);
			this.Controls.Add(this.txtItemA6);
			this.Controls.Add(this.txtItemA5);
			this.Controls.Add(this.txtItemA4);
			this.Controls.Add(this.txtItemA3);
			this.Controls.Add(this.txtItemA2);
			this.Controls.Add(this.txtItemA1);
			this.Controls.Add(this.cboStaffType);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblExtra);
			this.Controls.Add(this.lblItemA7);
			this.Controls.Add(this.lblItemA6);
			this.Controls.Add(this.lblItemA5);
			this.Controls.Add(this.lblItemA4);
			this.Controls.Add(this.lblItemA3);
			this.Controls.Add(this.lblItemA2);
			this.Controls.Add(this.lblItemA1);
			this.Controls.Add(this.lblStaffType);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.lblTitle);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = a.b.엽옳();
			this.Text = a.b.엽옳();
			this.Load += new System.EventHandler(this.frmNext_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Field initializers run before the constructor body, so these lists exist when the
		/// constructor fills them. After construction, txtGroupA holds 7 boxes, txtGroupB holds 16,
		/// and lblGroupB holds 16 labels plus lblNote.
		/// </summary>
		private	System.Collections.Generic.List<TextBox>	txtGroupA=new List<TextBox>();
		private	System.Collections.Generic.List<TextBox>	txtGroupB=new List<TextBox>();
		private	System.Collections.Generic.List<Label>	lblGroupA=new List<Label>();
		private	System.Collections.Generic.List<Label>	lblGroupB=new List<Label>();
	}
}
