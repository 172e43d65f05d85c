/*
 * Writes a plain-text report to a file in one pass. The constructor opens a StreamWriter on the
 * given path, writes the heading lines and then calls the public section methods in a fixed order,
 * each formatting fields of the values and settings objects into lines. Some sections appear only
 * when abl is true or when the trimmed, upper-cased 옟 matches one of two values, and the summary
 * method 왘 repeats those same tests so its summaries follow the sections that appear. Every member
 * writes through the shared writer field, which the constructor closes in a finally block before
 * it returns, and errors are shown in a message box rather than rethrown.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace 옭
{
    /// <summary>
    /// An instance is only useful for the report it writes while being constructed: the writer is
    /// closed by the time the constructor returns.
    /// </summary>
    public class 옷
    {
        /// <summary>
        /// Open only between the StreamWriter creation and the constructor's finally block, so
        /// every section method must run inside that window; afterwards writes would go to a closed
        /// writer.
        /// </summary>
        private StreamWriter writer;
        private 옽 settings;
        private 옲 helper;
        private 왍 values;
        /// <summary>
        /// The three header lines stay null until 왅 assigns one of its three sets, which is why the
        /// constructor calls 왅 just before writing them.
        /// </summary>
        private String headerLine1;
        private String headerLine2;
        private String headerLine3;


        /// <summary>
        /// Stores the three objects and builds the whole report. If writing fails part-way, the
        /// lines written so far remain in the file, because Close in the finally block flushes
        /// them.
        /// </summary>
        public 옷(String path, 옽 input, 왍 results, 옲 calculator)
        {
            Console.WriteLine(a.b.왜왤());
            settings = input;
            values = results;
            helper = calculator;
            // Cleared before the try so the finally block can tell whether a StreamWriter was ever
            // created; if its constructor throws, there is nothing to close.
            writer = null;
            try
            {
                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one; a missing folder raises DirectoryNotFoundException, handled by the first
                // catch.
                writer = new StreamWriter(path);
                writer.WriteLine();
                writer.WriteLine(a.b.왜왂());
                writer.WriteLine(a.b.왜옾());
                // Two values of input.옭 print one fixed line. Any other value is appended after
                // the 왜옆 text, so the report shows it.
                if (input.옭 == a.b.엩와() || input.옭 == a.b.옡옆())
                {
                    writer.WriteLine(a.b.왜옹());
                }
                else
                {
                    writer.WriteLine(a.b.왜옆() + input.옭);
                }
                writer.WriteLine(a.b.왜왊());
                writer.WriteLine(a.b.왜옃());
                writer.WriteLine(a.b.엩와());
                // Has to come before the three header WriteLine calls, since it is what assigns
                // headerLine1 to headerLine3.
                this.왅();
                writer.WriteLine(headerLine1);
                writer.WriteLine(headerLine2);
                writer.WriteLine(headerLine3);
                writer.WriteLine(a.b.왜옃());
                writer.WriteLine(a.b.엩와());
                writer.WriteLine(a.b.왜왓());
                writer.WriteLine(a.b.왜옗());
                // Puts a field of results and a field of input on a single line.
                writer.WriteLine(a.b.왜옍(), results.lo, input.옡);
                writer.WriteLine(a.b.왜왁(), results.lp);
                writer.WriteLine(a.b.왜옊(), results.왆);
                writer.WriteLine(a.b.왜왚(), results.왔);
                // The call order is the file's section order: 옭, the summary 왘, then 엳, 엩, 옩, 옟
                // and 역, followed by the conditional sections. Moving a call moves its block in
                // the output.
                this.옭();
                this.왘();
                this.엳();
                this.엩();
                this.옩();
                this.옟();
                this.역();
                // 왘 tests settings.abl, which is this same input object, so WriteOptionalSummary
                // and this section are both present or both absent.
                if (input.abl)
                {
                    this.옡();
                }
                // Trimming and upper-casing first makes spacing and letter case in 옟 irrelevant.
                // The value 엩옢 passes both this test and the next, so both sections are written, 엺
                // first.
                if (input.옟.ToUpper().Trim() == a.b.엩옋() || input.옟.ToUpper().Trim() == a.b.엩옢())
                {
                    this.엺();
                }
                if (input.옟.ToUpper().Trim() == a.b.예() || input.옟.ToUpper().Trim() == a.b.엩옢())
                {
                    this.엾();
                }
                writer.WriteLine(a.b.왜옯());
                // Returning from inside try still runs the finally block, so the writer is closed
                // on success as well.
                return;
            }
            catch (DirectoryNotFoundException e2)
            {
                MessageBox.Show(e2.Message, a.b.왜옏(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, a.b.엩옯(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                // writer stays null only when StreamWriter creation threw.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// settings.옩 picks the layout. When it differs from 옉, four lines are written and the
        /// method returns; only when it equals 옉 is the eight-line block written, each line pairing
        /// two settings fields.
        /// </summary>
        public void 옭()
        {
            writer.WriteLine(a.b.왜엻(), settings.엺);
            writer.WriteLine();
            writer.WriteLine(a.b.왜왠());
            writer.WriteLine(a.b.왜옄());
            if (settings.옩 != a.b.옉())
            {
                writer.WriteLine(a.b.왜옎(), settings.엿, settings.옦);
                writer.WriteLine(a.b.왜왎(), settings.왍, settings.왙);
                writer.WriteLine(a.b.왜엦(), settings.엽, settings.왅);
                writer.WriteLine(a.b.왜엯(), settings.엳);
                return;
            }
            writer.WriteLine(a.b.왜염(), settings.옚, settings.옅);
            writer.WriteLine(a.b.왜왑(), settings.옔, settings.abb);
            writer.WriteLine(a.b.왜옐(), settings.왞, settings.옞);
            writer.WriteLine(a.b.왜왗(), settings.왈, settings.영);
            writer.WriteLine(a.b.왜옥(), settings.열, settings.왥);
            writer.WriteLine(a.b.왜왏(), settings.였, settings.옷);
            writer.WriteLine(a.b.왜옓(), settings.옘, settings.옺);
            writer.WriteLine(a.b.왜옛(), settings.왛, settings.옒);
        }

        /// <summary>
        /// Writes a titled three-value block after a blank line.
        /// </summary>
        public void 엩()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.왜옮());
            writer.WriteLine(a.b.왜왉());
            writer.WriteLine(a.b.왜왒(), values.옛);
            writer.WriteLine(a.b.왜옣(), values.옮);
            writer.WriteLine(a.b.왜왝(), values.옓);
        }

        /// <summary>
        /// Writes five single values, then six groups that reuse the same seven format strings (왜옠,
        /// 왜연 and 엿옭 through 엿역), so every group lays out its values in the same rows. The first
        /// five groups also print a line from a helper call; the last group has none.
        /// </summary>
        public void 옩()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.왜옻());
            writer.WriteLine(a.b.왜왉());
            writer.WriteLine(a.b.왜왐());
            writer.WriteLine(a.b.왜옱(), values.옳);
            writer.WriteLine(a.b.왜옂(), values.엶);
            writer.WriteLine(a.b.왜옙(), values.왡);
            writer.WriteLine(a.b.왜옸(), values.예);
            writer.WriteLine(a.b.왜옇(), values.옣);
            writer.WriteLine(a.b.역옕());
            writer.WriteLine(a.b.왜옗());
            // This value comes from calling helper, not from a values field, so it is computed
            // when the line is written.
            writer.WriteLine(a.b.왜옌(), helper.열());
            writer.WriteLine(a.b.왜옠(), values.옆);
            writer.WriteLine(a.b.왜연(), values.왁);
            writer.WriteLine(a.b.엿옭(), values.왠);
            writer.WriteLine(a.b.엿엩(), values.염);
            writer.WriteLine(a.b.엿옩(), values.엩옭);
            writer.WriteLine(a.b.엿옟(), values.엩엩);
            writer.WriteLine(a.b.엿역(), values.엩옩);
            writer.WriteLine(a.b.역왇());
            writer.WriteLine(a.b.왜옗());
            writer.WriteLine(a.b.왜옌(), helper.옺());
            writer.WriteLine(a.b.왜옠(), values.왊);
            writer.WriteLine(a.b.왜연(), values.옊);
            writer.WriteLine(a.b.엿옭(), values.옄);
            writer.WriteLine(a.b.엿엩(), values.왑);
            writer.WriteLine(a.b.엿옩(), values.왐);
            writer.WriteLine(a.b.엿옟(), values.옱);
            writer.WriteLine(a.b.엿역(), values.옂);
            writer.WriteLine(a.b.엿옡());
            writer.WriteLine(a.b.왜옗());
            writer.WriteLine(a.b.왜옌(), helper.옜());
            writer.WriteLine(a.b.왜옠(), values.옃);
            writer.WriteLine(a.b.왜연(), values.왚);
            writer.WriteLine(a.b.엿옭(), values.옎);
            writer.WriteLine(a.b.엿엩(), values.옐);
            writer.WriteLine(a.b.엿옩(), values.엩엺);
            writer.WriteLine(a.b.엿옟(), values.엩엾);
            writer.WriteLine(a.b.엿역(), values.엩왘);
            writer.WriteLine(a.b.역온());
            writer.WriteLine(a.b.왜옗());
            writer.WriteLine(a.b.왜옌(), helper.왇());
            writer.WriteLine(a.b.왜옠(), values.왓);
            writer.WriteLine(a.b.왜연(), values.옯);
            writer.WriteLine(a.b.엿옭(), values.왎);
            writer.WriteLine(a.b.엿엩(), values.왗);
            writer.WriteLine(a.b.엿옩(), values.옙);
            writer.WriteLine(a.b.엿옟(), values.옸);
            writer.WriteLine(a.b.엿역(), values.옇);
            writer.WriteLine(a.b.엿엺());
            writer.WriteLine(a.b.왜옗());
            writer.WriteLine(a.b.왜옌(), helper.엱());
            writer.WriteLine(a.b.왜옠(), values.옗);
            writer.WriteLine(a.b.왜연(), values.옏);
            writer.WriteLine(a.b.엿옭(), values.엦);
            writer.WriteLine(a.b.엿엩(), values.옥);
            writer.WriteLine(a.b.엿옩(), values.옌);
            writer.WriteLine(a.b.엿옟(), values.옠);
            writer.WriteLine(a.b.엿역(), values.연);
            writer.WriteLine(a.b.엿엾());
            writer.WriteLine(a.b.왜옗());
            writer.WriteLine(a.b.왜옠(), values.옍);
            writer.WriteLine(a.b.왜연(), values.엻);
            writer.WriteLine(a.b.엿옭(), values.엯);
            writer.WriteLine(a.b.엿엩(), values.왏);
            writer.WriteLine(a.b.엿옩(), values.엩옟);
            writer.WriteLine(a.b.엿옟(), values.엩역);
            writer.WriteLine(a.b.엿역(), values.엩옡);
        }

        /// <summary>
        /// Like 역, 옡, 엺 and 엾, it starts its values with the 엿엿 format. Its last value, 엸, is added
        /// into the grand total in 왘 and printed again by WriteSecondSummary.
        /// </summary>
        public void 옟()
        {
            writer.WriteLine(a.b.엩와());
            writer.WriteLine(a.b.엿왘());
            writer.WriteLine(a.b.엿왜());
            writer.WriteLine(a.b.엿엿(), values.ml);
            writer.WriteLine(a.b.엿옦(), values.엩옆);
            writer.WriteLine(a.b.엿왍(), values.엩왊);
            writer.WriteLine(a.b.엿왙(), values.엩옃);
            writer.WriteLine(a.b.엿엽(), values.엩왓);
            writer.WriteLine(a.b.엿엳(), values.mn);
            writer.WriteLine(a.b.엿왅(), values.mm);
            writer.WriteLine(a.b.엿옲(), values.엩옗);
            writer.WriteLine(a.b.엿옖(), values.엩옍);
            writer.WriteLine(a.b.엿엪(), values.엸);
        }

        /// <summary>
        /// values.왖 is written twice, with the 엿옢 and 엿옚 formats. The last value, 왤, feeds the
        /// total in 왘 and WriteFourthSummary.
        /// </summary>
        public void 역()
        {
            writer.WriteLine(a.b.엩와());
            writer.WriteLine(a.b.엿옴());
            writer.WriteLine(a.b.엿왜());
            writer.WriteLine(a.b.엿와(), values.옉);
            writer.WriteLine(a.b.엿옋(), values.옿);
            writer.WriteLine(a.b.엿옢(), values.왖);
            writer.WriteLine(a.b.엿엿(), values.mj);
            writer.WriteLine(a.b.엿옦(), values.옶);
            writer.WriteLine(a.b.엿왍(), values.옜);
            writer.WriteLine(a.b.엿옚(), values.왖);
            writer.WriteLine(a.b.엿왙(), values.옝);
            writer.WriteLine(a.b.엿엽(), values.옫);
            // Compares the trimmed, upper-cased mj. On a match 여 is printed alone; otherwise it is
            // printed with 여 minus one, for example 여 = 12 gives 12 and 11.
            if (values.mj.ToUpper().Trim() == a.b.옒())
            {
                writer.WriteLine(a.b.엿엳(), values.여);
            }
            else
            {
                writer.WriteLine(a.b.엿옅(), values.여, values.여 - 1d);
            }
            writer.WriteLine(a.b.엿왅(), values.lr);
            writer.WriteLine(a.b.엿옔(), values.mk);
            writer.WriteLine(a.b.엿옽(), values.mf);
            writer.WriteLine(a.b.엿왞(), values.엩옾);
            writer.WriteLine(a.b.엿옞(), values.엩옹);
            writer.WriteLine(a.b.엿왈(), values.옾);
            writer.WriteLine(a.b.엿영(), values.왂);
            writer.WriteLine(a.b.엿열(), values.옠);
            writer.WriteLine(a.b.엿왥(), values.왤);
        }

        /// <summary>
        /// Written only when abl is set. Its last value, 엩왋, is still part of the total in 왘
        /// whether or not this section appears, and WriteOptionalSummary prints it again.
        /// </summary>
        public void 옡()
        {
            writer.WriteLine(a.b.엿였());
            writer.WriteLine(a.b.엿옷());
            writer.WriteLine(a.b.엿엿(), values.mg);
            writer.WriteLine(a.b.엿옦(), values.엩엵);
            writer.WriteLine(a.b.엿왍(), values.엩엷);
            writer.WriteLine(a.b.엿옘(), values.엩옉);
            writer.WriteLine(a.b.엿왙(), values.엩왃);
            writer.WriteLine(a.b.엿엽(), values.엩엶);
            writer.WriteLine(a.b.엿옺(), values.mc);
            writer.WriteLine(a.b.엿왛(), values.md);
            writer.WriteLine(a.b.엿옒(), values.me);
            writer.WriteLine(a.b.엿엫(), values.엩왋);
        }

        /// <summary>
        /// Mixes two settings fields in with values fields. The 엿옰 line takes no argument and acts
        /// as a divider before the second run of values.
        /// </summary>
        public void 엺()
        {
            writer.WriteLine(a.b.엿옕());
            writer.WriteLine(a.b.엿옷());
            writer.WriteLine(a.b.엿왇(), settings.abg);
            writer.WriteLine(a.b.엿엿(), values.mh);
            writer.WriteLine(a.b.엿옦(), values.옪);
            writer.WriteLine(a.b.엿왍(), values.엲);
            writer.WriteLine(a.b.엿옚(), values.왢);
            writer.WriteLine(a.b.엿왙(), values.옵);
            writer.WriteLine(a.b.엿엽(), values.옑);
            writer.WriteLine(a.b.엿온(), values.오);
            writer.WriteLine(a.b.엿옧(), values.ls);
            writer.WriteLine(a.b.엿엮(), values.ly);
            writer.WriteLine(a.b.엿왕(), values.lw);
            writer.WriteLine(a.b.엿엱(), values.lx);
            writer.WriteLine(a.b.엿왟(), values.완);
            writer.WriteLine(a.b.엿엹(), values.왌);
            writer.WriteLine(a.b.엿옰());
            writer.WriteLine(a.b.엿엨(), values.엩왕);
            writer.WriteLine(a.b.엿왔(), values.엩엱);
            writer.WriteLine(a.b.엿왆(), values.엩왟);
            writer.WriteLine(a.b.엿옼(), values.엩엹);
            writer.WriteLine(a.b.엿옶(), values.엩엨);
            writer.WriteLine(a.b.엿옪(), settings.abj);
            // The extra line appears only when the trimmed, upper-cased abi equals 옩염. The line
            // after it is always written.
            if (settings.abi.Trim().ToUpper() == a.b.옩염())
            {
                writer.WriteLine(a.b.엿옜(), values.엩왔);
            }
            writer.WriteLine(a.b.엿엫(), values.엩왖);
        }

        /// <summary>
        /// Its closing value, 엩옚, also enters the total in 왘 and is repeated in
        /// WriteSecondTypeSummary.
        /// </summary>
        public void 엾()
        {
            writer.WriteLine(a.b.엿엲());
            writer.WriteLine(a.b.엿옷());
            writer.WriteLine(a.b.엿엿(), values.mi);
            writer.WriteLine(a.b.엿옦(), values.엩엽);
            writer.WriteLine(a.b.엿왍(), values.엩엳);
            writer.WriteLine(a.b.엿옚(), values.엩왅);
            writer.WriteLine(a.b.엿왙(), values.엩옲);
            writer.WriteLine(a.b.엿엽(), values.엩옖);
            writer.WriteLine(a.b.엿엳(), values.엩엪);
            writer.WriteLine(a.b.엿왅(), values.엩옴);
            writer.WriteLine(a.b.엿왖(), values.엩옅);
            writer.WriteLine(a.b.엿왟(), values.엩와);
            writer.WriteLine(a.b.엿엹(), values.엩옋);
            writer.WriteLine(a.b.엿엫(), values.엩옚);
        }

        /// <summary>
        /// Runs right after 옭, so these summaries come before the detailed sections whose closing
        /// values they repeat.
        /// </summary>
        public void 왘()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿왢());
            writer.WriteLine(a.b.왜왉());
            writer.WriteLine(a.b.엿옝(), values.역);
            writer.WriteLine(a.b.엿옵(), values.옡);
            writer.WriteLine(a.b.엿옫(), values.엾);
            writer.WriteLine(a.b.엿옑(), values.왘);
            writer.WriteLine(a.b.엿여(), values.왜);
            writer.WriteLine(a.b.엿오(), values.엺);
            writer.WriteLine(a.b.엿엧(), values.lq);
            writer.WriteLine(a.b.엿왋(), values.왙);
            writer.WriteLine(a.b.엿엸(), values.옦);
            // Divides 옢 by one plus the percentage 엲. With 옢 = 120 and 엲 = 20 this gives 120 / 1.2
            // = 100.
            writer.WriteLine(a.b.엿엵(), values.옢 / (1d + settings.엲 / 100.0));
            // The literal 100.0 makes this floating-point division. With 옢 = 120 and 엲 = 20 it
            // gives 120 / (5 + 1) = 20, so this line and the one above add up to 옢 (100 + 20 =
            // 120). When 엲 is 0, 100.0 / 0 is infinity and the result is 0 instead of an
            // exception.
            writer.WriteLine(a.b.엿엷(), values.옢 / (100.0 / settings.엲 + 1d));
            writer.WriteLine(a.b.엿왃(), values.엩옝);
            // Adds 예 to the closing value of 옟, 역, 옡, 엺 and 엾. All six values are summed even when
            // the conditional sections are not written.
            writer.WriteLine(a.b.엿엶(), values.예 + values.엸 + values.왤 + values.엩왋 + values.엩왖 + values.엩옚);
            this.WriteFirstSummary();
            this.WriteSecondSummary();
            // Repeats the constructor's test on the same object, so the optional summary matches
            // whether 옡 appears.
            if (settings.abl)
            {
                this.WriteOptionalSummary();
            }
            this.WriteFourthSummary();
            // Same trimmed, upper-cased tests as the constructor: 엩옢 selects both type summaries,
            // in the same order as their sections.
            if (settings.옟.ToUpper().Trim() == a.b.엩옋() || settings.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.WriteFirstTypeSummary();
            }
            if (settings.옟.ToUpper().Trim() == a.b.예() || settings.옟.ToUpper().Trim() == a.b.엩옢())
            {
                this.WriteSecondTypeSummary();
            }
        }

        /// <summary>
        /// Prints values.왕 and 옣. 옣 is also written in 옩, and 왕 is repeated in WriteSecondSummary
        /// with another format.
        /// </summary>
        private void WriteFirstSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿왣());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿완(), values.왕);
            writer.WriteLine(a.b.엿옳(), values.옣);
            writer.WriteLine(a.b.엿옿(), values.옻);
        }

        /// <summary>
        /// Reuses 엿엫 for 엸, the format every detailed section uses for its closing value, and ends
        /// with the 엿왤 format, as WriteFourthSummary and WriteSecondTypeSummary also do.
        /// </summary>
        private void WriteSecondSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿왌());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿왡(), values.왕);
            writer.WriteLine(a.b.엿올(), values.엱);
            writer.WriteLine(a.b.엿예(), values.왋);
            writer.WriteLine(a.b.엿엫(), values.엸);
            writer.WriteLine(a.b.엿왤(), values.엩왡);
        }

        /// <summary>
        /// Prints 엱 with the 엿왡 format that WriteSecondSummary uses for 왕. It shares 왃 with
        /// WriteFourthSummary.
        /// </summary>
        private void WriteOptionalSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿왂());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿왡(), values.엱);
            writer.WriteLine(a.b.엿올(), values.엩옵);
            writer.WriteLine(a.b.엿옾(), values.왃);
            writer.WriteLine(a.b.엿옹(), values.엩옫);
            writer.WriteLine(a.b.엿엫(), values.엩왋);
            writer.WriteLine(a.b.엿예(), values.엩오);
            writer.WriteLine(a.b.엿옆(), values.엩여);
            writer.WriteLine(a.b.엿왊(), values.엩올);
            writer.WriteLine(a.b.엿옃(), values.엩왂);
        }

        /// <summary>
        /// Prints 왤, the closing value of 역, with the 엿엫 format, and shares 왃 with
        /// WriteOptionalSummary.
        /// </summary>
        private void WriteFourthSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿왓());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿옗(), values.엵);
            writer.WriteLine(a.b.엿올(), values.왟);
            writer.WriteLine(a.b.엿옍(), values.왃);
            writer.WriteLine(a.b.엿엫(), values.왤);
            writer.WriteLine(a.b.엿왁(), values.엧);
            writer.WriteLine(a.b.엿왤(), values.엩왌);
        }

        /// <summary>
        /// Repeats 엩왖 from 엺 and 왔, which the constructor also prints near the top of the file.
        /// </summary>
        private void WriteFirstTypeSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿옊());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿왡(), values.엩왆);
            writer.WriteLine(a.b.엿올(), values.엩옼);
            writer.WriteLine(a.b.엿왚(), values.왔);
            writer.WriteLine(a.b.엿옯(), values.엩옶);
            writer.WriteLine(a.b.엿엫(), values.엩왖);
            writer.WriteLine(a.b.엿예(), values.엩옜);
            writer.WriteLine(a.b.엿옏(), values.엩옪);
            writer.WriteLine(a.b.엿왤(), values.엩예);
        }

        /// <summary>
        /// Repeats 엩옚 from 엾 together with that section's other totals, ending with the common 엿왤
        /// format.
        /// </summary>
        private void WriteSecondTypeSummary()
        {
            writer.WriteLine();
            writer.WriteLine(a.b.엿엻());
            writer.WriteLine(a.b.엿옉());
            writer.WriteLine(a.b.엿왠(), values.엩열);
            writer.WriteLine(a.b.엿옄(), values.엩왥);
            writer.WriteLine(a.b.엿왡(), values.엩왜);
            writer.WriteLine(a.b.엿올(), values.엩엿);
            writer.WriteLine(a.b.엿옎(), values.엩왍);
            writer.WriteLine(a.b.엿왎(), values.엩왙);
            writer.WriteLine(a.b.엿엫(), values.엩옚);
            writer.WriteLine(a.b.엿엦(), values.엩옽);
            writer.WriteLine(a.b.엿엯(), values.엩왞);
            writer.WriteLine(a.b.엿왤(), values.엩왤);
        }

        /// <summary>
        /// Four blank lines set this block apart. It is a single-value list followed by a five-row
        /// table, each row pairing two values, then two blank lines and a closing line. 역 and 옢
        /// were already shown by 왘.
        /// </summary>
        public void 엳()
        {
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine(a.b.엿염());
            writer.WriteLine(a.b.엿왑());
            writer.WriteLine(a.b.엿옐());
            writer.WriteLine(a.b.엿왗(), values.엽);
            writer.WriteLine(a.b.엿옥(), values.왅);
            writer.WriteLine(a.b.엿왏(), values.옲);
            writer.WriteLine(a.b.엿옓(), values.옖);
            writer.WriteLine(a.b.엿옛(), values.와);
            writer.WriteLine(a.b.엿옮(), values.엪);
            writer.WriteLine(a.b.엿왉(), values.옴);
            writer.WriteLine(a.b.엿왒(), values.옋);
            writer.WriteLine(a.b.엿옣(), values.역);
            writer.WriteLine(a.b.엿왝(), values.옢);
            writer.WriteLine(a.b.엿옻(), values.옽);
            writer.WriteLine(a.b.엿왐(), values.왞);
            writer.WriteLine(a.b.엿옱(), values.옔);
            writer.WriteLine();
            writer.WriteLine(a.b.엿옂());
            writer.WriteLine(a.b.엿옙());
            writer.WriteLine(a.b.엿옸());
            writer.WriteLine(a.b.엿옇(), values.옞, values.였);
            writer.WriteLine(a.b.엿옌(), values.왈, values.옷);
            writer.WriteLine(a.b.엿옠(), values.영, values.옘);
            writer.WriteLine(a.b.엿연(), values.열, values.옺);
            writer.WriteLine(a.b.옦옭(), values.왥, values.왛);
            writer.WriteLine();
            writer.WriteLine();
            writer.WriteLine(a.b.옦엩());
        }

        /// <summary>
        /// Compares settings.엩 with two values in turn. The first match assigns its three lines and
        /// returns, and any other value gets the third set. Unlike the other tests in this class,
        /// it does no trimming or case folding first.
        /// </summary>
        public void 왅()
        {
            if (settings.엩.Equals(a.b.옩역()))
            {
                headerLine1 = a.b.옦옩();
                headerLine2 = a.b.옦옟();
                headerLine3 = a.b.옦역();
                return;
            }
            if (settings.엩.Equals(a.b.옩옩()))
            {
                headerLine1 = a.b.옦옡();
                headerLine2 = a.b.옦엺();
                headerLine3 = a.b.옦엾();
                return;
            }
            headerLine1 = a.b.옦왘();
            headerLine2 = a.b.옦왜();
            headerLine3 = a.b.옦엿();
        }
    }
}
