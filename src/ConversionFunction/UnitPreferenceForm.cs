/*
 * Lets the user pick one of three unit values and a bitmap option, and keeps the choice in an XML
 * file under the startup path. The constructor builds the controls, and then LoadPreference sets
 * them from that file or from defaults. button2 copies the control state into the public fields,
 * saves it, confirms and closes. button1 closes without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using 옭;
using a;

namespace ConversionFunction
{
	public class UnitPreferenceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// These three fields are set only by button2_Click, so until then they are null and 0.
		/// </summary>
		public string TargetUnit;
		public string BitmapOption;
		public int UnitIndex;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button1;
		public UnitPreferenceForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = b.옩엩();

			Icon = new Icon(System.Windows.Forms.Application.StartupPath + b.엩());

			// This call must follow InitializeComponent, because it sets Checked on the controls
			// created there.
			LoadPreference();
		}

		private CheckBox checkBox1;
		private Button button2;
		public GroupBox groupBox1;
		private RadioButton radioButton3;
		private RadioButton radioButton2;
		private RadioButton radioButton1;

		public void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		public void button2_Click(object sender, System.EventArgs e)
		{
			// UnitIndex follows the radio button order (0, 1, 2), and TargetUnit takes the same
			// string as the chosen button's text.
			if(radioButton2.Checked ) 
			{
				TargetUnit = b.옩옩();
				UnitIndex = 1;
			}
			else if( radioButton3.Checked ) 
			{
				TargetUnit = b.옩옟();
				UnitIndex = 2;
			}
			else 
			{
				TargetUnit = b.옩역();//default
				UnitIndex = 0;
			}

			if( checkBox1.Checked ) 
			{
				BitmapOption = b.옩옡();
			}
			else 
			{
				BitmapOption = b.옩엺();	//default
			}
			
			System.Console.WriteLine(checkBox1.Checked);

			// SavePreference shows its errors in a message box and does not rethrow, so the
			// confirmation below still appears after a failed save.
			SavePreference();
			MessageBox.Show(b.옩엾()+TargetUnit+b.옩왘()+BitmapOption+b.옩왜(),b.옩엩(),MessageBoxButtons.OK);
			this.Close();

		}

		public void SavePreference()
		{
XmlTextWriter writer = null;
try
			{
				// The file is overwritten each time with a root holding two elements: the unit,
				// then the bitmap option.
				writer = new XmlTextWriter(System.Windows.Forms.Application.StartupPath + b.옩엿() , null);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();
				writer.WriteStartElement(b.옩옦());
				
				writer.WriteElementString(b.옩왍(), TargetUnit);
				writer.WriteElementString(b.옩왙(), BitmapOption);

				writer.WriteEndElement();

				writer.WriteEndDocument();

				writer.Flush();

				writer.Close();
				return;
			}
			catch (DirectoryNotFoundException ex)
			{
				MessageBox.Show(ex.Message , b.옩엽(), MessageBoxButtons.OK ,MessageBoxIcon.Hand);
				return;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message , b.엩옯(), MessageBoxButtons.OK ,MessageBoxIcon.Hand);
				return;
			}
			finally 
			{
				if (writer != null) writer.Close();	
			}
		}

		private void LoadPreference()
		{
			String unit = b.옩역();
			String bitmap = b.옩옡();
			String path = Application.StartupPath + b.옩엿();

			if(File.Exists(path))
			{
				XmlTextReader xml = new XmlTextReader(path);
				xml.XmlResolver = null;
				try
				{

				// A later duplicate element overrides an earlier one. After an XmlException, the
				// values read so far are kept.
				while (xml.Read())
				{    
					string name = xml.Name;
					if (name == b.옩왍())
					{
						unit = xml.ReadElementString();
						System.Console.WriteLine (b.옩엳() + unit);
					}
					else if (name == b.옩왙())
					{
						bitmap	 = xml.ReadElementString();
						System.Console.WriteLine(b.옩왅() + bitmap);
					}
				}
				}
				catch (XmlException ex)
				{
					System.Console.WriteLine(ex.Message);
				}
				finally
				{
					xml.Close();
				}
			}
			
			if( unit == b.옩옩() )	radioButton2.Checked	= true; 
			else if( unit == b.옩옟() )	radioButton3.Checked	= true;
			else								radioButton1.Checked	= true;	//default
			
			// A missing file or any stored value other than the unchecked one leaves the box
			// checked. An unknown unit selects radioButton1.
			if( bitmap == b.옩엺() ) checkBox1.Checked = false; 
			else checkBox1.Checked = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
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
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(117, 183);
			this.button1.Name = b.옩옲();
			this.button1.Size = new System.Drawing.Size(75, 35);
			this.button1.TabIndex = 7;
			this.button1.Text = b.옩옖();
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.checkBox1.Location = new System.Drawing.Point(66, 160);
			this.checkBox1.Name = b.옩엪();
			this.checkBox1.Size = new System.Drawing.Size(90, 17);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = b.옩옴();
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.White;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.Location = new System.Drawing.Point(22, 183);
			this.button2.Name = b.옩와();
			this.button2.Size = new System.Drawing.Size(75, 35);
			this.button2.TabIndex = 5;
			this.button2.Text = b.옩옋();
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Location = new System.Drawing.Point(33, 22);
			this.groupBox1.Name = b.옩옢();
			this.groupBox1.Size = new System.Drawing.Size(159, 122);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = b.옩옚();
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new System.Drawing.Point(22, 89);
			this.radioButton3.Name = b.옩옅();
			this.radioButton3.Size = new System.Drawing.Size(104, 24);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = b.옩옟();
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(22, 59);
			this.radioButton2.Name = b.옩옔();
			this.radioButton2.Size = new System.Drawing.Size(104, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = b.옩옩();
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(22, 29);
			this.radioButton1.Name = b.옩옽();
			this.radioButton1.Size = new System.Drawing.Size(104, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = b.옩역();
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// UnitPreferenceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(233, 236);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox1);
			this.Name = b.옩왞();
			this.Text = b.옩왞();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
