/*
 * Modal dialog with a short usage tip and a Close button; each opening shows the next tip.
 * OutputForm and NewProjectForm open it on demand (menu or toolbar); SplashImg opens it at start-up
 * unless the tip setting Config stores is off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class TipOfTheDay : Form
    {
        private static readonly string[] Tips = new string[]
        {
            "Start a fired-boiler project with New Project and enter the steam capacity, pressure and fuel; Calculate designs the furnace and the tube passes.",
            "Choose the unit system on the new-project form: every result is converted to it.",
            "Change tube numbers, diameters or lengths on the output form and press Redesign to recalculate with your values.",
            "The mechanical design tab computes the maximum working pressure of the shell and tubes from the factors of the selected boiler code.",
            "Add your own fuels with Add Fuel; they are saved in the fuel catalogue and listed with the built-in fuels.",
            "Save a design to a project file and open it again later with Open Project.",
            "Values outside the usual design limits are shown in red, with a message that explains them.",
        };

        private static int nextTip;

        private Label tipLabel;
        private Button closeButton;
        private int tipIndex;

        public TipOfTheDay()
        {
            Text = "Tip of the Day";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 170);
            BackColor = Color.White;

            tipLabel = new Label();
            tipLabel.Location = new Point(15, 15);
            tipLabel.Size = new Size(390, 100);
            tipLabel.ForeColor = Color.DarkBlue;
            Controls.Add(tipLabel);

            closeButton = new Button();
            closeButton.Text = "Close";
            closeButton.Location = new Point(325, 130);
            closeButton.Size = new Size(80, 25);
            closeButton.DialogResult = DialogResult.OK;
            closeButton.Click += new EventHandler(CloseButton_Click);
            Controls.Add(closeButton);

            AcceptButton = closeButton;
            CancelButton = closeButton;

            tipIndex = nextTip;
            nextTip = (nextTip + 1) % Tips.Length;
            ShowTip();
        }

        private void ShowTip()
        {
            tipLabel.Text = Tips[tipIndex];
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
