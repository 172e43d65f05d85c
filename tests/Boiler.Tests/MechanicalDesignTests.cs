/*
 * Checks the maximum working pressures on the mechanical-design form of a fired design shown
 * through FiredChain. Fill gives every test the same shell and tube dimensions. AssertPressures
 * recomputes the three formulas from a code's factors and compares them with the labels. The
 * factors come from the StdFuels code table for a built-in code, or from a code saved through
 * SaveAddCodes into BoilerCode.xml, whose text is put back afterwards. One test checks that
 * unreadable input raises a modal message and leaves the shown results alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PRINOTRA;
using Xunit;

namespace Boiler.Tests
{
    /// <summary>The mechanical-design tab of the fired results window, and a code added through SaveAddCodes.</summary>
    public class MechanicalDesignTests
    {
        // Shell: f 1200, E 0.8, t 20, c 1, R 1200; tubes: f 1000, t 4, c 1, OD 63.5, Ro 31.75.
        static void Fill(MechanicalDesignForm md)
        {
            md.TbShellPermissibleStress.Text = "1200"; md.TbShellLigament.Text = "0.8"; md.TbShellThickness.Text = "20";
            md.TbShellCorrosionAllowance.Text = "1"; md.TbShellIR.Text = "1200";
            md.TbTepPermissibleStress.Text = "1000"; md.TbTepThickness.Text = "4"; md.TbTepCorrosionAllowance.Text = "1"; md.TbTepOD.Text = "63.5";
            md.TbTipPermissibleStress.Text = "1000"; md.TbTipThickness.Text = "4"; md.TbTipCorrosionAllowance.Text = "1"; md.TbTipOR.Text = "31.75";
        }

        // The three formulas of the code with the factors x[section][1..4] of one code.
        static void AssertPressures(MechanicalDesignForm md, double[] shell, double tep, double[] tip)
        {
            // Shell: x1·f·E·(t−c) / (x2·R + x3·t − x4·c), where 19 is t − c = 20 − 1. Both sides
            // go through Math.Round to 2 places and ToString, so trailing zeros drop, as in
            // "98.2".
            Assert.Equal(Math.Round(shell[0] * 1200 * 0.8 * 19 / (shell[1] * 1200 + shell[2] * 20 - shell[3] * 1), 2).ToString(), md.LblShellMaxWPVal.Text);
            // The tube end plate uses only its first factor: 2·x·E·f·(t−c)/OD. Here 0.8 is the
            // ligament Fill writes and 3 is 4 − 1.
            Assert.Equal(Math.Round(2 * tep * 0.8 * 1000 * 3 / 63.5, 2).ToString(), md.LblTepMaxWPVal.Text);
            // Tube inner part: x1·f·(t−c) / (x2·Ro − x3·t + x4·c), with t = 4, c = 1 and Ro =
            // 31.75.
            Assert.Equal(Math.Round(tip[0] * 1000 * 3 / (tip[1] * 31.75 - tip[2] * 4 + tip[3] * 1), 2).ToString(), md.LblTipMaxWPVal.Text);
        }

        [Fact]
        public void CalculateGivesTheBuiltInCodePressures()
        {
            MechanicalDesignForm md = new FiredChain(FiredChain.SteamOnNaturalGas()).Show().md;
            string[,] codes = new StdFuels().BoilerCodeData;
            // Gives columns 2 to 5 of table row r as numbers. Rows 0, 1 and 2 hold the shell,
            // end-plate and inner-tube factors of the code named in codes[0, 0].
            Func<int, double[]> row = r => Enumerable.Range(2, 4).Select(c => double.Parse(codes[r, c])).ToArray();
            md.CbSelectCode.SelectedItem = codes[0, 0];
            Fill(md);
            md.BtCalculate_Click(null, EventArgs.Empty);

            AssertPressures(md, row(0), row(1)[0], row(2));
            // By hand for ASME Section I: 1200·0.8·19 / (1200 + 0.6·19) and 1000·3 / (31.75 − 0.4·3).
            Assert.Equal("15.06", md.LblShellMaxWPVal.Text);
            // 3000 / (31.75 − 1.2) = 98.199, which rounds to 98.2.
            Assert.Equal("98.2", md.LblTipMaxWPVal.Text);
        }

        [Fact]
        public void ABoxTheCultureCannotReadShowsAMessageAndKeepsTheResults()
        {
            MechanicalDesignForm md = new FiredChain(FiredChain.SteamOnNaturalGas()).Show().md;
            md.CbSelectCode.SelectedIndex = 0;
            Fill(md);
            md.BtCalculate_Click(null, EventArgs.Empty);
            string shell = md.LblShellMaxWPVal.Text;
            int messages = 0;
            // This is a Windows Forms timer, so its ticks run on the UI thread while a message
            // box's modal loop pumps messages. Each tick closes every modal form open at that
            // moment and counts it.
            Timer user = new Timer { Interval = 200 };
            user.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    messages++;
                    f.Close();
                }
            };
            user.Start();
            try
            {
                // A comma under a point culture, then an empty box.
                md.TbShellLigament.Text = "0,8";
                md.BtCalculate_Click(null, EventArgs.Empty);
                md.TbShellLigament.Text = "";
                md.BtCalculate_Click(null, EventArgs.Empty);
            }
            finally
            {
                user.Stop();
            }

            // One message for each unreadable box: the comma and the empty ligament.
            Assert.Equal(2, messages);
            // Neither failed calculation changes the shell pressure from the first good run.
            Assert.Equal(shell, md.LblShellMaxWPVal.Text);
        }

        [Fact]
        public void AddedCodeIsListedOnTheNextTabAndGivesItsOwnPressures()
        {
            ProgramFolder.Prepare();
            // The file's text is kept here and written back in finally, so the added code does not
            // stay for other tests.
            string file = Path.Combine(Application.StartupPath, "BoilerCode.xml");
            string kept = File.ReadAllText(file);
            try
            {
                SaveAddCodes add = new SaveAddCodes();
                add.TbCodeName.Text = "Test code";
                add.TbShellx1.Text = "1.5"; add.TbShellx2.Text = "1"; add.TbShellx3.Text = "1"; add.TbShellx4.Text = "0";
                add.TbTepx1.Text = "0.5";
                add.TbTipx1.Text = "1"; add.TbTipx2.Text = "1"; add.TbTipx3.Text = "0.5"; add.TbTipx4.Text = "0";
                // Saving adds the code to the file. The design form built next lists it, so it can
                // be chosen by name below.
                add.BtSave_Click(null, EventArgs.Empty);

                MechanicalDesignForm md = new FiredChain(FiredChain.SteamOnNaturalGas()).Show().md;
                md.CbSelectCode.SelectedItem = "Test code";
                Fill(md);
                md.BtCalculate_Click(null, EventArgs.Empty);

                Assert.Equal("Test code", md.CbSelectCode.Text);
                // With x4 = 0, the shell gives 1.5·1200·0.8·19 / (1200 + 20) = 27360 / 1220, which
                // rounds to 22.43.
                AssertPressures(md, new[] { 1.5, 1, 1, 0 }, 0.5, new[] { 1, 1, 0.5, 0 });
            }
            finally
            {
                File.WriteAllText(file, kept);
            }
        }
    }
}
