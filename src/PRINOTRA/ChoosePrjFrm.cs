/*
 * Offers two kinds of new project in a fixed-size dialog centred on screen; each button opens its
 * own setup window and hides this dialog, and closing the dialog ends the whole process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRINOTRA
{
	public class ChoosePrjFrm : System.Windows.Forms.Form
	{
		#region
		private System.Windows.Forms.Button btnNewPRJ;
		private System.Windows.Forms.GroupBox gBoxChooseKernel;
		private System.Windows.Forms.Button btnNewPrjWG;
		private System.ComponentModel.IContainer components = null;
		#endregion

		public ChoosePrjFrm()
		{

			InitializeComponent();

			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			// Runs after InitializeComponent, so this client size must stay at the
			// designer's 479 by 335.
			this.ClientSize = new Size(479,335);

			this.StartPosition=FormStartPosition.CenterScreen;
			this.Text=b.f.읢윓();
			this.BringToFront();

			this.Icon=new Icon(System.IO.Path.Combine(Application.StartupPath, b.f.읧()));

		}
		#region 
		
		private void btnNewPRJ_Click(object sender, System.EventArgs e)
		{
			NewProjectForm newprojectfrm=new NewProjectForm();
			newprojectfrm.Show();
			// Hidden rather than closed, because closing would reach OnClosed and exit the process
			// while the new window is open.
			this.Hide();
		}
		
		private void btnNewPrjWG_Click(object sender, System.EventArgs e)
		{
			NewProjectFormWG newprjfrm=new NewProjectFormWG();
			newprjfrm.Show();
			this.Hide();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			// Ends the process with exit code 1 as soon as this dialog closes.
			Environment.Exit(1);
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
		
		}

		#endregion
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		
		private void InitializeComponent()
		{
			this.btnNewPRJ = new System.Windows.Forms.Button();
			this.gBoxChooseKernel = new System.Windows.Forms.GroupBox();
			this.btnNewPrjWG = new System.Windows.Forms.Button();
			this.gBoxChooseKernel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnNewPRJ
			// 
			this.btnNewPRJ.BackColor = System.Drawing.Color.White;
			this.btnNewPRJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewPRJ.Location = new System.Drawing.Point(19, 55);
			this.btnNewPRJ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnNewPRJ.Name =b.f.읢읖();
			this.btnNewPRJ.Size = new System.Drawing.Size(147, 46);
			this.btnNewPRJ.TabIndex = 0;
			this.btnNewPRJ.Text = b.f.읢윊();
			this.btnNewPRJ.UseVisualStyleBackColor = false;
			this.btnNewPRJ.Click += new System.EventHandler(this.btnNewPRJ_Click);
			// 
			// gBoxChooseKernel
			// 
			this.gBoxChooseKernel.AutoSize = true;
			this.gBoxChooseKernel.Controls.Add(this.btnNewPrjWG);
			this.gBoxChooseKernel.Controls.Add(this.btnNewPRJ);
			this.gBoxChooseKernel.Location = new System.Drawing.Point(18, 62);
			this.gBoxChooseKernel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.gBoxChooseKernel.Name = b.f.읢웼();
			this.gBoxChooseKernel.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.gBoxChooseKernel.Size = new System.Drawing.Size(448, 162);
			this.gBoxChooseKernel.TabIndex = 1;
			this.gBoxChooseKernel.TabStop = false;
			this.gBoxChooseKernel.Text = b.f.읢읋();
			// 
			// btnNewPrjWG
			// 
			this.btnNewPrjWG.BackColor = System.Drawing.Color.White;
			this.btnNewPrjWG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewPrjWG.Location = new System.Drawing.Point(192, 55);
			this.btnNewPrjWG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.btnNewPrjWG.Name = b.f.읢읛();
			this.btnNewPrjWG.Size = new System.Drawing.Size(240, 46);
			this.btnNewPrjWG.TabIndex = 1;
			this.btnNewPrjWG.Text = b.f.읢윎();
			this.btnNewPrjWG.UseVisualStyleBackColor = false;
			this.btnNewPrjWG.Click += new System.EventHandler(this.btnNewPrjWG_Click);
			// 
			// ChoosePrjFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 335);
			this.Controls.Add(this.gBoxChooseKernel);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = b.f.읢윟();
			this.Text = b.f.읢윢();
			this.Load += new System.EventHandler(this.Form1_Load);
			this.gBoxChooseKernel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}
}
