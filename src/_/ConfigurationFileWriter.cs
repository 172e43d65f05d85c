/*
 * Writes one indented XML file at filePath from the values of configuration, ranges, measurement,
 * firstModule and secondModule, all inside the ConfigurationFileWriter constructor. Every element
 * and attribute name comes from a call on a.b, and every value from a field or getter of the
 * parameters. A single root element holds fixed sections plus optional ones. configuration.옩 picks
 * between two attribute sets, configuration.abl adds a measurement.gz section, and configuration.옟
 * selects which module sections appear. Failures are shown in a message box instead of being
 * thrown, and the writer is closed in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace 옭{
    /// <summary>
    /// Declares no fields and only a constructor, so constructing an instance is the whole
    /// operation. The file is written, or the failure shown, before new returns.
    /// </summary>
    public class ConfigurationFileWriter
    {
        /// <summary>
        /// Parameters are only read and never stored. firstModule is read only when 옟 selects the
        /// first module section, and secondModule only when it selects the second, so either may go
        /// unused.
        /// </summary>
        public ConfigurationFileWriter(string filePath, 옽 configuration, 옲 ranges, 옡 measurement, 엽 firstModule, 옟 secondModule)
        {
            // A console message goes out before any file work, and a second one follows only after
            // a successful close. A missing second message in the console output therefore marks a
            // failed write.
            Console.WriteLine(a.b.엩옗());
            // Declared outside the try so the finally block can close it. It stays null if the
            // XmlTextWriter constructor throws, for example when the folder in filePath does not
            // exist, which is why finally checks for null.
            XmlTextWriter writer = null;
            try
            {
                // A null encoding makes XmlTextWriter write UTF-8 and leave the encoding attribute
                // out of the XML declaration. The file is created or overwritten here, so an
                // exception later leaves what was written up to that point in the file.
                writer = new XmlTextWriter(filePath, null);
                writer.Formatting = Formatting.Indented;
                // Writes the XML declaration, which has to come before the root element opened
                // next.
                writer.WriteStartDocument();
                // The root element; every later section is its child, and it stays open until just
                // before WriteEndDocument.
                writer.WriteStartElement(a.b.왘옂());
                writer.WriteElementString(a.b.왘왡(), configuration.옭);
                writer.WriteElementString(a.b.왘올(), configuration.엩);
                // The writer accepts attributes only before the element just opened gets any child
                // content, so each section writes all its attributes straight after its start.
                writer.WriteStartElement(a.b.왘예());
                writer.WriteAttributeString(a.b.왘옙(), configuration.aat.ToString());
                writer.WriteAttributeString(a.b.왘옸(), configuration.옡.ToString());
                writer.WriteAttributeString(a.b.왘옇(), configuration.aau.ToString());
                writer.WriteAttributeString(a.b.왘옌(), configuration.aaw.ToString());
                writer.WriteAttributeString(a.b.왘옠(), configuration.aav.ToString());
                writer.WriteAttributeString(a.b.왘연(), configuration.aba.ToString());
                writer.WriteAttributeString(a.b.왜옭(), configuration.옟.ToString());
                // configuration.abl is a bool, written as True or False. The same flag decides
                // further down whether the measurement.gz section exists, so the file records
                // whether to expect it.
                writer.WriteAttributeString(a.b.왜엩(), configuration.abl.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘옆());
                writer.WriteAttributeString(a.b.왜옩(), configuration.옖.ToString());
                writer.WriteAttributeString(a.b.왜옟(), configuration.엪.ToString());
                writer.WriteAttributeString(a.b.왜역(), configuration.옴.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘왊());
                writer.WriteAttributeString(a.b.왜옡(), configuration.aax.ToString());
                writer.WriteEndElement();
                // Holds two text children followed by one attribute-bearing child element and then
                // the element filled by the branch below. It is closed by the second of the two
                // WriteEndElement calls after that branch.
                writer.WriteStartElement(a.b.왜엺());
                writer.WriteElementString(a.b.왘옗(), configuration.엺);
                // configuration.옩 is stored as element text here and also drives the branch below
                // that picks the attribute set.
                writer.WriteElementString(a.b.왘옍(), configuration.옩);
                writer.WriteStartElement(a.b.왘왤());
                writer.WriteAttributeString(a.b.왜엾(), configuration.와.ToString());
                writer.WriteAttributeString(a.b.왜왘(), configuration.왢.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘옃());
                // Compares the trimmed 옩 with a.b.옉() exactly, case included; only surrounding
                // spaces are ignored. A null 옩 throws on Trim and lands in the general catch. Both
                // attribute sets end with the attributes named by a.b.왜엳() and a.b.왜왅(), holding 옲
                // and 엾.
                if (configuration.옩.Trim() != a.b.옉())
                {
                    writer.WriteAttributeString(a.b.왜왜(), configuration.엿.ToString());
                    writer.WriteAttributeString(a.b.왜엿(), configuration.옦.ToString());
                    writer.WriteAttributeString(a.b.왜옦(), configuration.왍.ToString());
                    writer.WriteAttributeString(a.b.왜왍(), configuration.왙.ToString());
                    writer.WriteAttributeString(a.b.왜왙(), configuration.엽.ToString());
                    writer.WriteAttributeString(a.b.왜엽(), configuration.엳.ToString());
                    writer.WriteAttributeString(a.b.옡왉(), configuration.왅.ToString());
                    writer.WriteAttributeString(a.b.왜엳(), configuration.옲.ToString());
                    writer.WriteAttributeString(a.b.왜왅(), configuration.엾);
                }
                else
                {
                    writer.WriteAttributeString(a.b.왜옲(), configuration.옚.ToString());
                    writer.WriteAttributeString(a.b.왜옖(), configuration.옅.ToString());
                    writer.WriteAttributeString(a.b.왜엪(), configuration.옔.ToString());
                    writer.WriteAttributeString(a.b.왜옴(), configuration.abb.ToString());
                    writer.WriteAttributeString(a.b.왜와(), configuration.왞.ToString());
                    writer.WriteAttributeString(a.b.왜옋(), configuration.옞.ToString());
                    writer.WriteAttributeString(a.b.왜옢(), configuration.왈.ToString());
                    writer.WriteAttributeString(a.b.왜옚(), configuration.영.ToString());
                    writer.WriteAttributeString(a.b.왜옅(), configuration.열.ToString());
                    writer.WriteAttributeString(a.b.왜옔(), configuration.왥.ToString());
                    writer.WriteAttributeString(a.b.왜옽(), configuration.였.ToString());
                    writer.WriteAttributeString(a.b.왜왞(), configuration.옷.ToString());
                    writer.WriteAttributeString(a.b.왜옞(), configuration.옘.ToString());
                    writer.WriteAttributeString(a.b.왜왈(), configuration.옺.ToString());
                    writer.WriteAttributeString(a.b.왜영(), configuration.왛.ToString());
                    writer.WriteAttributeString(a.b.왜열(), configuration.옒.ToString());
                    writer.WriteAttributeString(a.b.왜엳(), configuration.옲.ToString());
                    writer.WriteAttributeString(a.b.왜왅(), configuration.엾);
                    writer.WriteAttributeString(a.b.왜왥(), configuration.역);
                    // The value of a.b.왜왥() serves both as the attribute name above and as the
                    // composite format string here. As a result, 역 appears in the console output
                    // only where that string holds a {0} placeholder.
                    Console.WriteLine(a.b.왜왥(), (object)configuration.역);
                }
                // The first close ends the element filled by the branch, and the second ends the
                // element that holds the two text children.
                writer.WriteEndElement();
                writer.WriteEndElement();
                // All five attributes of this element must be written before its first child
                // element opens below.
                writer.WriteStartElement(a.b.왘왚());
                writer.WriteAttributeString(a.b.왜였(), ranges.옢().ToString());
                writer.WriteAttributeString(a.b.왜옷(), ranges.옚().ToString());
                writer.WriteAttributeString(a.b.왜옘(), ranges.옅().ToString());
                writer.WriteAttributeString(a.b.왜옺(), ranges.옑().ToString());
                writer.WriteAttributeString(a.b.왜왛(), ranges.여().ToString());
                // This and the next four child elements share the same five attribute names
                // (a.b.왘옸, 왜옒, 왜엫, 왜옕, 왜왇). The elements differ only in their name and in which
                // ranges getters supply the values.
                writer.WriteStartElement(a.b.왘옯());
                writer.WriteAttributeString(a.b.왘옸(), ranges.열().ToString());
                writer.WriteAttributeString(a.b.왜옒(), ranges.왞().ToString());
                writer.WriteAttributeString(a.b.왜엫(), ranges.옞().ToString());
                writer.WriteAttributeString(a.b.왜옕(), ranges.왈().ToString());
                writer.WriteAttributeString(a.b.왜왇(), ranges.영().ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘왁());
                writer.WriteAttributeString(a.b.왘옸(), ranges.옺().ToString());
                writer.WriteAttributeString(a.b.왜옒(), ranges.왥().ToString());
                writer.WriteAttributeString(a.b.왜엫(), ranges.였().ToString());
                writer.WriteAttributeString(a.b.왜옕(), ranges.옷().ToString());
                writer.WriteAttributeString(a.b.왜왇(), ranges.옘().ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘옊());
                writer.WriteAttributeString(a.b.왘옸(), ranges.왇().ToString());
                writer.WriteAttributeString(a.b.왜옒(), ranges.왛().ToString());
                writer.WriteAttributeString(a.b.왜엫(), ranges.옒().ToString());
                writer.WriteAttributeString(a.b.왜옕(), ranges.엫().ToString());
                writer.WriteAttributeString(a.b.왜왇(), ranges.옕().ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘왂());
                writer.WriteAttributeString(a.b.왘옸(), ranges.엱().ToString());
                writer.WriteAttributeString(a.b.왜옒(), ranges.온().ToString());
                writer.WriteAttributeString(a.b.왜엫(), ranges.옧().ToString());
                writer.WriteAttributeString(a.b.왜옕(), ranges.엮().ToString());
                writer.WriteAttributeString(a.b.왜왇(), ranges.왕().ToString());
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘옾());
                // Unlike its four siblings, this element's first attribute takes the value of
                // a.b.엩와() rather than a ranges getter, so it does not vary with ranges.
                writer.WriteAttributeString(a.b.왘옸(), a.b.엩와());
                writer.WriteAttributeString(a.b.왜옒(), ranges.왟().ToString());
                writer.WriteAttributeString(a.b.왜엫(), ranges.엹().ToString());
                writer.WriteAttributeString(a.b.왜옕(), ranges.옰().ToString());
                writer.WriteAttributeString(a.b.왜왇(), ranges.엨().ToString());
                writer.WriteEndElement();
                // Closes the element that holds the five range child elements.
                writer.WriteEndElement();
                writer.WriteStartElement(a.b.왘옏());
                // Upper-cased after ToString, so a bool value would be written as TRUE or FALSE
                // rather than True or False. The first attribute of each later section gets the
                // same treatment, while other attributes keep ToString's casing.
                writer.WriteAttributeString(a.b.왜온(), measurement.왥().ToString().ToUpper());
                writer.WriteAttributeString(a.b.왜옒(), measurement.였().ToString());
                writer.WriteAttributeString(a.b.왜엫(), measurement.옷().ToString());
                writer.WriteAttributeString(a.b.왜옧(), measurement.옒().ToString());
                writer.WriteAttributeString(a.b.왜엮(), measurement.옘().ToString());
                writer.WriteAttributeString(a.b.왜왕(), measurement.옺().ToString());
                writer.WriteAttributeString(a.b.왜엱(), measurement.옕().ToString());
                writer.WriteAttributeString(a.b.왜왟(), measurement.엫().ToString());
                writer.WriteAttributeString(a.b.왜였(), measurement.왛().ToString());
                writer.WriteEndElement();
                // Reuses most of the previous element's attribute names, with one name differing
                // in the fourth position. Its values come from other measurement getters, and it
                // adds one more attribute at the end, ten against nine.
                writer.WriteStartElement(a.b.엩옩());
                writer.WriteAttributeString(a.b.왜온(), measurement.왞().ToString().ToUpper());
                writer.WriteAttributeString(a.b.왜옒(), measurement.옴().ToString());
                writer.WriteAttributeString(a.b.왜엫(), measurement.와().ToString());
                writer.WriteAttributeString(a.b.왜엹(), measurement.열().ToString());
                writer.WriteAttributeString(a.b.왜엮(), measurement.옚().ToString());
                writer.WriteAttributeString(a.b.왜왕(), measurement.옅().ToString());
                writer.WriteAttributeString(a.b.왜엱(), measurement.옋().ToString());
                writer.WriteAttributeString(a.b.왜왟(), measurement.영().ToString());
                writer.WriteAttributeString(a.b.왜였(), measurement.옔().ToString());
                writer.WriteAttributeString(a.b.왜옷(), measurement.옽().ToString());
                writer.WriteEndElement();
                // Written only when abl is true, the flag already stored as an attribute on the
                // first configuration child element; otherwise measurement.gz is not read at all.
                if (configuration.abl)
                {
                    writer.WriteStartElement(a.b.왘왓());
                    writer.WriteAttributeString(a.b.왜온(), measurement.gz.옢().ToString().ToUpper());
                    writer.WriteAttributeString(a.b.왜옒(), measurement.gz.옖().ToString());
                    writer.WriteAttributeString(a.b.왜엫(), measurement.gz.엪().ToString());
                    writer.WriteAttributeString(a.b.왜옰(), measurement.gz.였().ToString());
                    writer.WriteAttributeString(a.b.왜엮(), measurement.gz.옋().ToString());
                    writer.WriteAttributeString(a.b.왜왕(), measurement.gz.와().ToString());
                    writer.WriteAttributeString(a.b.왜엨(), measurement.gz.왞().ToString());
                    writer.WriteAttributeString(a.b.왜왔(), measurement.gz.옽().ToString());
                    writer.WriteAttributeString(a.b.왜왆(), measurement.gz.옘().ToString());
                    writer.WriteEndElement();
                }
                // 옟 is upper-cased and trimmed before comparing, so its case and surrounding
                // spaces do not matter as long as the compared values are upper-case. a.b.엩옢() is
                // accepted both here and in the second module check, so that value writes both
                // module sections, this one first. A null 옟 throws on ToUpper and is caught by the
                // general catch.
                if (configuration.옟.ToUpper().Trim() == a.b.엩옋() || configuration.옟.ToUpper().Trim() == a.b.엩옢())
                {
                    // The element is named with the same value 옟 was matched against.
                    writer.WriteStartElement(a.b.엩옋());
                    writer.WriteAttributeString(a.b.왜온(), firstModule.왥().ToString().ToUpper());
                    writer.WriteAttributeString(a.b.왜옒(), firstModule.와().ToString());
                    writer.WriteAttributeString(a.b.왜엫(), firstModule.옋().ToString());
                    writer.WriteAttributeString(a.b.왜옼(), firstModule.옢().ToString());
                    writer.WriteAttributeString(a.b.왜엮(), firstModule.옅().ToString());
                    writer.WriteAttributeString(a.b.왜왕(), firstModule.옚().ToString());
                    writer.WriteAttributeString(a.b.왜옶(), firstModule.왞().ToString());
                    writer.WriteAttributeString(a.b.왜옪(), firstModule.옞().ToString());
                    writer.WriteAttributeString(a.b.왜옜(), firstModule.re.ToString());
                    writer.WriteAttributeString(a.b.왜엲(), firstModule.qe.ToString());
                    writer.WriteAttributeString(a.b.왜왖(), firstModule.왈().ToString());
                    writer.WriteAttributeString(a.b.왜왢(), firstModule.영().ToString());
                    writer.WriteAttributeString(a.b.왜옝(), firstModule.옔().ToString());
                    writer.WriteAttributeString(a.b.왜옵(), firstModule.옽().ToString());
                    writer.WriteEndElement();
                    // Written only together with the firstModule section. When 옟 selects only the
                    // second module, this configuration element is absent from the file.
                    writer.WriteStartElement(a.b.왘옹());
                    writer.WriteAttributeString(a.b.왜옫(), configuration.abg.ToString().ToUpper());
                    writer.WriteAttributeString(a.b.왜옑(), configuration.옝.ToString());
                    writer.WriteAttributeString(a.b.왜여(), configuration.옵.ToString());
                    writer.WriteAttributeString(a.b.왜오(), configuration.옫.ToString());
                    writer.WriteAttributeString(a.b.왜엧(), configuration.옑.ToString());
                    writer.WriteAttributeString(a.b.왜왋(), configuration.여.ToString());
                    writer.WriteAttributeString(a.b.왜엸(), configuration.오.ToString());
                    writer.WriteAttributeString(a.b.왜엵(), configuration.엧.ToString());
                    writer.WriteAttributeString(a.b.왜엷(), configuration.abj);
                    writer.WriteAttributeString(a.b.왜왃(), configuration.abi);
                    writer.WriteEndElement();
                    // These two console lines repeat the ten attribute values just written, in the
                    // same order and separated by a.b.왡(). Here abg is printed without the
                    // upper-casing applied to its attribute.
                    Console.WriteLine(configuration.abg + a.b.왡() + configuration.옝.ToString() + a.b.왡() + configuration.옵.ToString() + a.b.왡() + configuration.옫.ToString());
                    Console.WriteLine(configuration.옑.ToString() + a.b.왡() + configuration.여.ToString() + a.b.왡() + configuration.오.ToString() + a.b.왡() + configuration.엧.ToString() + a.b.왡() + configuration.abj + a.b.왡() + configuration.abi);
                }
                // Uses the same normalisation as the first module check. When 옟 matches neither
                // check, no module section is written and neither module parameter is read.
                if (configuration.옟.ToUpper().Trim() == a.b.예() || configuration.옟.ToUpper().Trim() == a.b.엩옢())
                {
                    writer.WriteStartElement(a.b.예());
                    writer.WriteAttributeString(a.b.왜온(), secondModule.옞().ToString().ToUpper());
                    writer.WriteAttributeString(a.b.왜옒(), secondModule.와().ToString());
                    writer.WriteAttributeString(a.b.왜엫(), secondModule.옋().ToString());
                    writer.WriteAttributeString(a.b.왜옼(), secondModule.옢().ToString());
                    writer.WriteAttributeString(a.b.왜엮(), secondModule.옅().ToString());
                    writer.WriteAttributeString(a.b.왜왕(), secondModule.옚().ToString());
                    writer.WriteAttributeString(a.b.왜옶(), secondModule.왞().ToString());
                    writer.WriteAttributeString(a.b.왜옪(), secondModule.영().ToString());
                    writer.WriteAttributeString(a.b.왜엶(), secondModule.열().ToString());
                    writer.WriteAttributeString(a.b.왜옝(), secondModule.옔().ToString());
                    writer.WriteAttributeString(a.b.왜옵(), secondModule.옽().ToString());
                    writer.WriteAttributeString(a.b.왜왣(), secondModule.옷().ToString());
                    writer.WriteAttributeString(a.b.왜옉(), secondModule.옘().ToString());
                    writer.WriteAttributeString(a.b.왜완(), secondModule.였().ToString());
                    writer.WriteAttributeString(a.b.왜옳(), secondModule.옺().ToString());
                    writer.WriteAttributeString(a.b.왜옿(), secondModule.fi.ToString());
                    writer.WriteAttributeString(a.b.왜왌(), secondModule.fj.ToString());
                    writer.WriteEndElement();
                }
                // The last child of the root, written in every case and after any module sections.
                writer.WriteStartElement(a.b.왘엻());
                writer.WriteAttributeString(a.b.왜왡(), configuration.엲.ToString());
                writer.WriteEndElement();
                // Closes the root element; WriteEndDocument then completes the document.
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Flush pushes buffered output to the file before Close. The success message below
                // prints only if both finish without an exception.
                writer.Flush();
                writer.Close();
                Console.WriteLine(a.b.왜올());
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                // Reached when the folder in filePath does not exist, in which case no output has
                // been written yet; it gets its own caption from a.b.왜예().
                MessageBox.Show(ex.Message, a.b.왜예(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex2)
            {
                // Any other failure, such as a null string reaching Trim or ToUpper, or a denied
                // or invalid path, is shown with the caption from a.b.엩옯(). Neither catch
                // rethrows, so the caller receives an instance whether or not the file was
                // written.
                MessageBox.Show(ex2.Message, a.b.엩옯(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Null only when creating the writer failed. Otherwise this closes the writer on
                // every path, including after an exception partway through the document, so the
                // file handle is released.
                if (writer != null)
                    writer.Close();
            }
        }
    }
}
