/*
 * Dialog for choosing the unit system and the tip-of-the-day setting, kept in an XML file in the
 * application's startup folder. On construction it builds the controls and loads the file, if one
 * exists, to preset the radio buttons and check box. When a value is missing or unrecognised, STD
 * and a checked box are used. OK turns the selections into StrUnits, UnitsIndex and
 * StrTipOfTheDayStatus, writes them back to the file and closes. Cancel closes without saving.
 */
using System;
using System.Windows.Forms;
using System.Xml;


namespace PRINOTRA
{
	public class Config : Form
	{
		
		public string StrUnits;
        public string StrTipOfTheDayStatus;
		public int UnitsIndex;
        System.ComponentModel.IContainer components = null;

        System.Windows.Forms.Button bCancel;
        public System.Windows.Forms.CheckBox cbTipOfTheDay;
        System.Windows.Forms.Button bOk;
        public System.Windows.Forms.GroupBox GbUnits;
        System.Windows.Forms.RadioButton radMKS;
        System.Windows.Forms.RadioButton radSI;
        System.Windows.Forms.RadioButton radSTD;

		public Config(InputData Input) 
		{
			InitializeComponent();
			StartPosition = FormStartPosition.CenterScreen;
			this.Text = b.f.읝윮();
			Icon = new System.Drawing.Icon(System.IO.Path.Combine(Application.StartupPath, b.f.읧()));
			LoadConfiguration();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bCancel = new System.Windows.Forms.Button();
            this.cbTipOfTheDay = new System.Windows.Forms.CheckBox();
            this.bOk = new System.Windows.Forms.Button();
            this.GbUnits = new System.Windows.Forms.GroupBox();
            this.radMKS = new System.Windows.Forms.RadioButton();
            this.radSI = new System.Windows.Forms.RadioButton();
            this.radSTD = new System.Windows.Forms.RadioButton();
            this.GbUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(126, 185);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 35);
            this.bCancel.TabIndex = 11;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // cbTipOfTheDay
            // 
            this.cbTipOfTheDay.AutoSize = true;
            this.cbTipOfTheDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTipOfTheDay.Location = new System.Drawing.Point(75, 162);
            this.cbTipOfTheDay.Name = "cbTipOfTheDay";
            this.cbTipOfTheDay.Size = new System.Drawing.Size(90, 17);
            this.cbTipOfTheDay.TabIndex = 10;
            this.cbTipOfTheDay.Text = "Tip of the day";
            this.cbTipOfTheDay.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(31, 185);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 35);
            this.bOk.TabIndex = 9;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // GbUnits
            // 
            this.GbUnits.Controls.Add(this.radMKS);
            this.GbUnits.Controls.Add(this.radSI);
            this.GbUnits.Controls.Add(this.radSTD);
            this.GbUnits.Location = new System.Drawing.Point(42, 24);
            this.GbUnits.Name = "GbUnits";
            this.GbUnits.Size = new System.Drawing.Size(159, 122);
            this.GbUnits.TabIndex = 8;
            this.GbUnits.TabStop = false;
            this.GbUnits.Text = "Units";
            // 
            // radMKS
            // 
            this.radMKS.Location = new System.Drawing.Point(22, 89);
            this.radMKS.Name = "radMKS";
            this.radMKS.Size = new System.Drawing.Size(104, 24);
            this.radMKS.TabIndex = 2;
            this.radMKS.TabStop = true;
            this.radMKS.Text = "MKS";
            this.radMKS.UseVisualStyleBackColor = true;
            // 
            // radSI
            // 
            this.radSI.Location = new System.Drawing.Point(22, 59);
            this.radSI.Name = "radSI";
            this.radSI.Size = new System.Drawing.Size(104, 24);
            this.radSI.TabIndex = 1;
            this.radSI.TabStop = true;
            this.radSI.Text = "SI";
            this.radSI.UseVisualStyleBackColor = true;
            // 
            // radSTD
            // 
            this.radSTD.Location = new System.Drawing.Point(22, 29);
            this.radSTD.Name = "radSTD";
            this.radSTD.Size = new System.Drawing.Size(104, 24);
            this.radSTD.TabIndex = 0;
            this.radSTD.TabStop = true;
            this.radSTD.Text = "STD";
            this.radSTD.UseVisualStyleBackColor = true;
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 243);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.cbTipOfTheDay);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.GbUnits);
            this.Name = "Config";
            this.Text = "Config";
            this.GbUnits.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Index mapping: STD 0, SI 1, MKS 2. STD also covers the case where no radio button is
        /// checked.
        /// </summary>
        void OkButtonClick(object sender, EventArgs e) 
		{
            if (radSI.Checked)
            {
                StrUnits = "SI";
                UnitsIndex = 1;
            }
            else if (radMKS.Checked)
            {
                StrUnits = "MKS";
                UnitsIndex = 2;
            }
            else
            {
                StrUnits = "STD";
                UnitsIndex = 0;
            }

            if (cbTipOfTheDay.Checked)
            {
                StrTipOfTheDayStatus = b.f.읝윶();
            }
            else
            {
                StrTipOfTheDayStatus = b.f.읝읇();
            }
            
            Console.WriteLine(cbTipOfTheDay.Checked);
			SaveConfiguration();
			MessageBox.Show(b.f.읝읬() + StrUnits + b.f.읝웽() + StrTipOfTheDayStatus + b.f.읝윺(),
            b.f.읝윮(),System.Windows.Forms.MessageBoxButtons.OK);
			Close();

		}

        void CancelButtonClick(object sender, EventArgs e) 
		{
			Close();
		}

        /// <summary>
        /// Writes one root element holding the units and tip status as child elements, with
        /// indentation, replacing any existing file. Any failure is reported in a message box
        /// instead of being thrown to the caller.
        /// </summary>
        public void SaveConfiguration() 
		{
			string FilePath = System.IO.Path.Combine(Application.StartupPath, b.f.읝윅());
			XmlTextWriter writer = null;
			try 
			{
				writer = new XmlTextWriter(FilePath, null);
				writer.Formatting = Formatting.Indented;
				writer.WriteStartDocument();

				writer.WriteStartElement(b.f.읝윑());
				writer.WriteElementString(b.f.읝윜(), StrUnits);
                writer.WriteElementString(b.f.읝육(), StrTipOfTheDayStatus);
				

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
				writer.Close();
			}
			catch (System.IO.DirectoryNotFoundException ex) 
			{
                MessageBox.Show(ex.Message, b.f.읝윪(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex) 
			{
				MessageBox.Show(ex.Message, b.f.읜은(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} 
			finally 
			{
				if (writer != null)
					writer.Close();
			}
		}

		/// <summary>
		/// These locals shadow the public fields of the same names. Loading only presets the
		/// controls, so StrUnits and StrTipOfTheDayStatus stay unset until OK is pressed.
		/// </summary>
		private void LoadConfiguration() 
		{

			string StrUnits = "STD";
			string StrTipOfTheDayStatus = "yes";
			string CfgFile = System.IO.Path.Combine(Application.StartupPath, b.f.읝윅());

			if (System.IO.File.Exists(CfgFile)) 
			{

                XmlTextReader textReader = new XmlTextReader(CfgFile);
                try
                {
                // With no resolver, the reader does not fetch external resources referenced by the
                // file.
                textReader.XmlResolver = null;
				
				while (textReader.Read()) 
				{
					string name = textReader.Name;
					// ReadString returns the element's text and leaves the reader on its end tag. A
					// later element with the same name overwrites the earlier value.
					if (name == b.f.읝윜())
					{
                        StrUnits = textReader.ReadString();
                        Console.WriteLine(b.f.읝윾() + StrUnits);
					}
					else if (name == b.f.읝육())
					{
                        StrTipOfTheDayStatus = textReader.ReadString();
                        Console.WriteLine(b.f.읝읉() + StrTipOfTheDayStatus);
					}
				}
                }
                catch (XmlException)
                {
                    StrUnits = "STD";
                    StrTipOfTheDayStatus = "yes";
                }
                finally
                {
				textReader.Close();
                }
			}

			if (StrUnits == "SI") 
			{
				radSI.Checked = true;
			} 
			else if (StrUnits == "MKS") 
			{
				radMKS.Checked = true;
			} 
			else 
			{
				radSTD.Checked = true;
			}

			// Only the value OK stores for an unchecked box unchecks it; any other value leaves it checked.
			if (StrTipOfTheDayStatus == b.f.읝읇()) 
			{
				cbTipOfTheDay.Checked = false;
			} 
			else 
			{
				cbTipOfTheDay.Checked = true;
			}
		}
	}
}
