/*
 * Shows a borderless, centred, white about window that paints a fixed bitmap from the project
 * resources behind its controls. The constructor builds the controls, hides the help and register
 * buttons, and loads the image before the first paint. OK closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class AboutAlriMex : Form
    {
        private Image aboutImage;
        private Button BtRegister;
        private Button BtHelp;
        private Button BtOK;
        private Label LblVersion;
        private Label LblProduct;
        private System.ComponentModel.IContainer components = null;

        public AboutAlriMex()
        {
            InitializeComponent();
            // Both buttons are still created and laid out by InitializeComponent, so this hiding
            // keeps them off screen.
            BtHelp.Visible = false;
            BtRegister.Visible = false;
            StartPosition = FormStartPosition.CenterScreen;
            // With no control box, BtOK is the only button left that closes the window.
            ControlBox = false;
            this.Text = "";
            Icon = new Icon(Application.StartupPath + PRINOTRAConst.PRINOTRAIcon);
            this.Font = new Font("", 7f);
            this.BackColor = Color.White;
            this.LoadImage();
        }

        private void LoadImage()
        {
            // Loaded here so that OnPaint always has an image to draw.
            aboutImage = Properties.Resources.AboutImage;
        }

        public void BtRegister_Click(object sender, EventArgs e)
        {
            Label helpParent = new Label();
            string helpFile = "";
            Console.WriteLine(helpFile);
            Help.ShowHelp(helpParent, helpFile, HelpNavigator.TableOfContents);
        }

        public void BtOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // The image is drawn at a fixed 582 by 322 size at the top-left corner before
            // base.OnPaint, so Paint handlers and child controls appear on top of it.
            graphics.DrawImage(aboutImage, 0, 0, 582, 322);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtRegister = new Button();
            this.BtHelp = new Button();
            this.BtOK = new Button();
            this.LblVersion = new Label();
            this.LblProduct = new Label();
            this.SuspendLayout();
            // 
            // BtRegister
            // 
            this.BtRegister.Location = new Point(317, 498);
            this.BtRegister.Margin = new Padding(4, 5, 4, 5);
            this.BtRegister.Name = "BtRegister";
            this.BtRegister.Size = new Size(134, 35);
            this.BtRegister.TabIndex = 19;
            this.BtRegister.Text = "";
            this.BtRegister.UseVisualStyleBackColor = true;
            // 
            // BtHelp
            // 
            this.BtHelp.Location = new Point(225, 498);
            this.BtHelp.Margin = new Padding(4, 5, 4, 5);
            this.BtHelp.Name = "BtHelp";
            this.BtHelp.Size = new Size(72, 35);
            this.BtHelp.TabIndex = 18;
            this.BtHelp.Text = "";
            this.BtHelp.UseVisualStyleBackColor = true;
            // 
            // BtOK
            // 
            this.BtOK.FlatStyle = FlatStyle.Flat;
            this.BtOK.Location = new Point(116, 498);
            this.BtOK.Margin = new Padding(4, 5, 4, 5);
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new Size(78, 35);
            this.BtOK.TabIndex = 17;
            this.BtOK.Text = "OK";
            this.BtOK.UseVisualStyleBackColor = true;
            this.BtOK.Click += new EventHandler(this.BtOK_Click);
            // 
            // LblVersion
            // 
            this.LblVersion.Location = new Point(176, 14);
            this.LblVersion.Margin = new Padding(4, 0, 4, 0);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new Size(204, 35);
            this.LblVersion.TabIndex = 16;
            this.LblVersion.Text = "";
            // 
            // LblProduct
            // 
            this.LblProduct.Location = new Point(16, 14);
            this.LblProduct.Margin = new Padding(4, 0, 4, 0);
            this.LblProduct.Name = "LblProduct";
            this.LblProduct.Size = new Size(150, 35);
            this.LblProduct.TabIndex = 15;
            this.LblProduct.Text = "";
            // 
            // AboutAlriMex
            // 
            this.AutoScaleDimensions = new SizeF(9f, 20f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1106, 601);
            this.Controls.Add(this.BtRegister);
            this.Controls.Add(this.BtHelp);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.LblProduct);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "AboutAlriMex";
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
