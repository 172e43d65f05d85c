/*
 * Shows a fixed-layout dialog that collects two text values and a password, checks the password
 * against strings from a.b, and on success writes the two values to an XML file beside the
 * executable before closing. InitializeComponent builds the controls and wires the three button
 * handlers, and the constructor then adjusts the title, position and icon. OK runs the check and
 * then SaveSettings, Cancel ends the whole process, and Help opens a help file. OnPaint draws
 * lines and a heading on top of the controls.
 */
namespace PRINOTRA
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public class SettingsForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TextBox secondValueTextBox;
        private System.Windows.Forms.Label secondValueLabel;
        private System.Windows.Forms.Label firstValueLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox firstValueTextBox;

        private string password = a.b.엽왈();

		public SettingsForm()
		{
			InitializeComponent();
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			ControlBox = false;
			// This runs after InitializeComponent, so this title replaces the one set there. The
			// icon file is read from the startup directory, so a missing file throws from the
			// constructor.
			Text = a.b.엽영();
			Icon = new System.Drawing.Icon(System.Windows.Forms.Application.StartupPath + a.b.엩());
		}

		public void OkButton_Click(object sender, System.EventArgs e)
		{
			// Input is trimmed before both checks. Text matching the first string is rejected and
			// focus moves to the first value. Any other text that differs from the expected string
			// is rejected and focus returns to the password. Only the expected string saves.
			if (passwordTextBox.Text.Trim() == a.b.엩와())
			{
				System.Windows.Forms.MessageBox.Show(a.b.엽열(), a.b.엽왥(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				firstValueTextBox.Focus();
			}
			else if (passwordTextBox.Text.Trim() != a.b.엽왈())
			{
				System.Windows.Forms.MessageBox.Show(a.b.엽였(), a.b.엽옷(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				passwordTextBox.Focus();
			}
			else
			{
				// SaveSettings reports its own errors and does not throw, so the form closes even
				// when the file was not written.
				SaveSettings();
				Close();
			}
		}

		public void CancelButton_Click(object sender, System.EventArgs e)
		{
			// Ends the process with exit code 1 instead of closing the form, so nothing after this
			// dialog runs.
			System.Environment.Exit(1);
		}

		public void HelpButton_Click(object sender, System.EventArgs e)
		{
			// A throwaway label serves as the parent control that Help.ShowHelp requires. The full
			// help path is also written to the console.
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			string text = System.Windows.Forms.Application.StartupPath + a.b.옡엿();
			Console.WriteLine(a.b.역옜() + text);
			System.Windows.Forms.Help.ShowHelp(label, text, System.Windows.Forms.HelpNavigator.TableOfContents);
		}

		public void SaveSettings()
		{
			XmlTextWriter xmlTextWriter = null;
			try
			{
				// Creates or overwrites the file in the startup directory; a null encoding makes
				// the writer use UTF-8.
				xmlTextWriter = new XmlTextWriter(System.Windows.Forms.Application.StartupPath + a.b.엽옘(), null);
				xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
				xmlTextWriter.WriteStartDocument();
				xmlTextWriter.WriteStartElement(a.b.엽옺());
				// One root element holds two child elements carrying the two value boxes' text
				// exactly as typed.
				xmlTextWriter.WriteElementString(a.b.엽왛(), firstValueTextBox.Text);
				xmlTextWriter.WriteElementString(a.b.엽옒(), secondValueTextBox.Text);
				xmlTextWriter.WriteEndElement();
				xmlTextWriter.WriteEndDocument();
				xmlTextWriter.Flush();
				xmlTextWriter.Close();
			}
			catch (System.IO.DirectoryNotFoundException ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, a.b.엽엫(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			catch (Exception ex2)
			{
				System.Windows.Forms.MessageBox.Show(ex2.Message, a.b.엩옯(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			finally
			{
				if (xmlTextWriter != null)
				{
					xmlTextWriter.Close();
				}
			}
		}

		/// <summary>
		/// Draws a rule across the top, one lower down and a 14-point heading at (100, 25). The pen
		/// and font are created on each paint and disposed before the base call.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.DarkBlue, 1f);
			graphics.DrawLine(pen, 0, 5, 500, 5);
			graphics.DrawLine(pen, 20, 390, 450, 390);
			pen.Dispose();
			System.Drawing.Brush darkBlue = System.Drawing.Brushes.DarkBlue;
			System.Drawing.Font font = new System.Drawing.Font(a.b.엽옕(), 14f, System.Drawing.FontStyle.Regular);
			graphics.DrawString(a.b.엩옑(), font, darkBlue, new System.Drawing.Point(100, 25));
			font.Dispose();
			base.OnPaint(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while all fifteen controls are created and placed, and it resumes
		/// once they are added to Controls.
		/// </summary>
		private void InitializeComponent()
		{
			helpButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			passwordLabel = new System.Windows.Forms.Label();
			okButton = new System.Windows.Forms.Button();
			passwordTextBox = new System.Windows.Forms.TextBox();
			secondValueTextBox = new System.Windows.Forms.TextBox();
			secondValueLabel = new System.Windows.Forms.Label();
			firstValueLabel = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			firstValueTextBox = new System.Windows.Forms.TextBox();

			SuspendLayout();

			// helpButton
			helpButton.Location = new System.Drawing.Point(254, 247);
			helpButton.Name = a.b.엽왇();
			helpButton.Size = new System.Drawing.Size(75, 23);
			helpButton.TabIndex = 44;
			helpButton.Text = a.b.옦();
			helpButton.UseVisualStyleBackColor = true;
			helpButton.Click += HelpButton_Click;

			// cancelButton
			cancelButton.Location = new System.Drawing.Point(162, 247);
			cancelButton.Name = a.b.엽온();
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.TabIndex = 43;
			cancelButton.Text = a.b.옟옊();
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += CancelButton_Click;

			// passwordLabel
			passwordLabel.Location = new System.Drawing.Point(78, 206);
			passwordLabel.Name = a.b.엽옧();
			passwordLabel.Size = new System.Drawing.Size(100, 23);
			passwordLabel.TabIndex = 42;
			passwordLabel.Text = a.b.엽엮();

			// okButton
			okButton.Location = new System.Drawing.Point(69, 247);
			okButton.Name = a.b.왍();
			okButton.Size = new System.Drawing.Size(87, 23);
			okButton.TabIndex = 41;
			okButton.Text = a.b.왙();
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += OkButton_Click;

			// passwordTextBox
			passwordTextBox.Location = new System.Drawing.Point(216, 203);
			passwordTextBox.Name = a.b.엽왕();
			passwordTextBox.Size = new System.Drawing.Size(100, 20);
			passwordTextBox.TabIndex = 40;

			// secondValueTextBox
			secondValueTextBox.Location = new System.Drawing.Point(216, 177);
			secondValueTextBox.Name = a.b.엽엱();
			secondValueTextBox.Size = new System.Drawing.Size(100, 20);
			secondValueTextBox.TabIndex = 39;

			// secondValueLabel
			secondValueLabel.Location = new System.Drawing.Point(78, 183);
			secondValueLabel.Name = a.b.엽왟();
			secondValueLabel.Size = new System.Drawing.Size(100, 23);
			secondValueLabel.TabIndex = 38;
			secondValueLabel.Text = a.b.엽엮();

			// firstValueLabel
			firstValueLabel.Location = new System.Drawing.Point(78, 160);
			firstValueLabel.Name = a.b.엽엹();
			firstValueLabel.Size = new System.Drawing.Size(100, 23);
			firstValueLabel.TabIndex = 37;
			firstValueLabel.Text = a.b.엽옰();

			// label6
			label6.Location = new System.Drawing.Point(78, 137);
			label6.Name = a.b.엺();
			label6.Size = new System.Drawing.Size(100, 23);
			label6.TabIndex = 36;
			label6.Text = a.b.왘엧();

			// label5
			label5.Location = new System.Drawing.Point(78, 114);
			label5.Name = a.b.엽엨();
			label5.Size = new System.Drawing.Size(100, 23);
			label5.TabIndex = 35;
			label5.Text = a.b.엽왔();

			// label4
			label4.Location = new System.Drawing.Point(78, 91);
			label4.Name = a.b.엽왆();
			label4.Size = new System.Drawing.Size(100, 23);
			label4.TabIndex = 34;
			label4.Text = a.b.엽옼();

			// label3
			label3.Location = new System.Drawing.Point(78, 68);
			label3.Name = a.b.엽옶();
			label3.Size = new System.Drawing.Size(100, 23);
			label3.TabIndex = 33;
			label3.Text = a.b.왘옳();

			// label2
			label2.Location = new System.Drawing.Point(78, 45);
			label2.Name = a.b.엽옪();
			label2.Size = new System.Drawing.Size(100, 23);
			label2.TabIndex = 32;
			label2.Text = a.b.엽옜();

			// label1
			label1.Location = new System.Drawing.Point(78, 22);
			label1.Name = a.b.엽엲();
			label1.Size = new System.Drawing.Size(100, 23);
			label1.TabIndex = 31;
			label1.Text = a.b.역엨();

			// firstValueTextBox
			firstValueTextBox.Location = new System.Drawing.Point(216, 151);
			firstValueTextBox.Name = a.b.엽왖();
			firstValueTextBox.Size = new System.Drawing.Size(100, 20);
			firstValueTextBox.TabIndex = 30;

			// Form
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(398, 293);
			Controls.Add(helpButton);
			Controls.Add(cancelButton);
			Controls.Add(passwordLabel);
			Controls.Add(okButton);
			Controls.Add(passwordTextBox);
			Controls.Add(secondValueTextBox);
			Controls.Add(secondValueLabel);
			Controls.Add(firstValueLabel);
			Controls.Add(label6);
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(firstValueTextBox);
			Name = a.b.엽왢();
			Text = a.b.엽왢();

			ResumeLayout(false);
			PerformLayout();
		}
	}
}
