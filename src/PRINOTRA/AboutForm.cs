/*
 * Shows a white, centered about dialog with no control box, whose background is a bitmap from an
 * embedded resource of the entry assembly. The constructor builds the controls, hides the OK and
 * help buttons, and loads the image, leaving the close button as the visible way out. The help
 * handler opens a help file at its table of contents.
 */
namespace PRINOTRA
{

	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Reflection;

	public class AboutForm : Form
	{
		private bool firstShow = true;
		private bool closing;
		private string titleText;
		private string versionText;
		private Image backgroundImage;
		private int marginLeft = 35;
		private int marginTop = 25;
		private Label extraLabel1;
		private Label extraLabel2;
		private int lineHeight = 0x14;
		private int offsetX;
		private int offsetY;
		private int textWidth = 150;
		private IContainer components;
		private Button closeButton;
		private Label versionLabel;
		private Label titleLabel;
		private Button okButton;
		private Button helpButton;

		public AboutForm()
		{
			this.InitializeComponent();
			okButton.Visible = false;
			helpButton.Visible = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ControlBox = false;
			this.Text = a.b.옭();
			// The icon path is appended to Application.StartupPath, so the icon file must sit
			// beside the executable.
			this.Icon = new Icon(Application.StartupPath + a.b.엩());
			this.BackColor = Color.White;
			this.LoadBackgroundImage();
		}

		private void LoadBackgroundImage()
		{
			// This must run before the first paint, because OnPaint draws backgroundImage with no
			// null check.
			this.backgroundImage = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream(a.b.옩()));
		}

		public void HelpButton_Click(object sender, EventArgs e)
		{
			Label label = new Label();
			string str = a.b.옟();
			Console.WriteLine(str);
			// The new label only serves as the parent control that Help.ShowHelp requires.
			Help.ShowHelp(label, str, HelpNavigator.TableOfContents);
		}

		public void CloseButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The image is drawn before base.OnPaint so that Paint subscribers draw on top of it.
			e.Graphics.DrawImage(this.backgroundImage, 0, 0, 582, 322);
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing && (this.components != null)))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.closeButton = new Button();
			this.versionLabel = new Label();
			this.titleLabel = new Label();
			this.okButton = new Button();
			this.helpButton = new Button();
			base.SuspendLayout();
			this.closeButton.FlatStyle = FlatStyle.Flat;
			this.closeButton.Click += new EventHandler(this.CloseButton_Click);
			this.closeButton.Location = new Point(35, 291);
			this.closeButton.Name = a.b.역();
			this.closeButton.Size = new Size(0x34, 0x17);
			this.closeButton.TabIndex = 12;
			this.closeButton.Text = a.b.옡();
			this.closeButton.UseVisualStyleBackColor = true;
			this.versionLabel.Location = new Point(0x8a, 13);
			this.versionLabel.Name = a.b.엺();
			this.versionLabel.Size = new Size(0x88, 0x17);
			this.versionLabel.TabIndex = 11;
			this.versionLabel.Text = a.b.엾();
			this.titleLabel.Location = new Point(0x20, 13);
			this.titleLabel.Name = a.b.왘();
			this.titleLabel.Size = new Size(100, 0x17);
			this.titleLabel.TabIndex = 10;
			this.titleLabel.Text = a.b.왜();
			this.okButton.Location = new Point(0x5d, 291);
			this.okButton.Name = a.b.엿();
			this.okButton.Size = new Size(0x30, 0x17);
			this.okButton.TabIndex = 13;
			this.okButton.Text = a.b.옦();
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.OkButton_Click);
			this.helpButton.Location = new Point(0x93, 291);
			this.helpButton.Name = a.b.왍();
			this.helpButton.Size = new Size(0x59, 0x17);
			this.helpButton.TabIndex = 14;
			this.helpButton.Text = a.b.왙();
			this.helpButton.UseVisualStyleBackColor = true;
			this.helpButton.Click += new EventHandler(this.HelpButton_Click);
			this.AutoScaleDimensions = new SizeF(6, 13);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x246, 0x141);
			base.Controls.Add(this.helpButton);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.versionLabel);
			base.Controls.Add(this.titleLabel);
			this.Name = a.b.엽();
			this.Text = a.b.엽();
			base.ResumeLayout(false);
		}
	}
}
