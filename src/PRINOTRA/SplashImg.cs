/*
 * Start-up window: a plain panel with the program's caption, shown for 1.5 s. The timer then opens
 * the project chooser, hides this form and opens the tip of the day when Config's tip box comes up
 * ticked from the stored setting. The splash stays the message-loop form of Application.Run, so it
 * is hidden, not closed; ChoosePrjFrm ends the process when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRINOTRA
{
    public class SplashImg : Form
    {
        private Timer timer;
        private Label caption;

        public SplashImg()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 200);
            BackColor = Color.White;
            Text = "Fire-Tube Boiler Design";

            caption = new Label();
            caption.Dock = DockStyle.Fill;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold);
            caption.ForeColor = Color.DarkBlue;
            caption.Text = "Fire-Tube Boiler Design";
            Controls.Add(caption);

            timer = new Timer();
            timer.Interval = 1500;
            timer.Tick += new EventHandler(Timer_Tick);
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            ChoosePrjFrm chooser = new ChoosePrjFrm();
            chooser.Show();
            Hide();
            using (Config config = new Config(null))
            {
                if (config.cbTipOfTheDay.Checked)
                {
                    new TipOfTheDay().ShowDialog(chooser);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && timer != null)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
