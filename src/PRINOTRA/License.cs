/*
 * Shows licence text in a white label on a scrollable form, and the OK button closes only this
 * dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PRINOTRA
{
	public class License : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblHelpmessage;
		private System.ComponentModel.IContainer components = null;
		
		public License()
		{
			InitializeComponent();
			// Set after InitializeComponent so it replaces the title the designer code assigns.
			this.Text = b.f.읢읯();

			Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, b.f.읧()));
		
			this.AutoScroll = true;
			this.lblHelpmessage.BackColor = System.Drawing.Color.White;

			// Likewise replaces the label text set in InitializeComponent.
			this.lblHelpmessage.Text = b.f.읢읔();

		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Closes just this form, since no process exit is hooked here.
			this.Close();
		}

		#region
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
		#endregion
		
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.lblHelpmessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.White;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Location = new System.Drawing.Point(221, 462);
			this.btnOK.Name = b.f.읩();
			this.btnOK.Size = new System.Drawing.Size(58, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = b.f.윇();
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblHelpmessage
			// 
			this.lblHelpmessage.Location = new System.Drawing.Point(21, 22);
			this.lblHelpmessage.Name = b.f.읢인();
			this.lblHelpmessage.Size = new System.Drawing.Size(501, 422);
			this.lblHelpmessage.TabIndex = 6;
			this.lblHelpmessage.Text = b.f.읢윾();
			// 
			// License
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(545, 500);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblHelpmessage);
			this.Name = b.f.읢읙();
			this.Text = b.f.읢읙();
			this.ResumeLayout(false);

		}
	}
}
