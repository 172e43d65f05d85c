/*
 * Writes one boiler design to an XML file in a single fixed pass. The constructor opens an
 * XmlTextWriter on the given path and writes an indented PRINOTRABoiler document, section by section.
 * The values come from the InputData, the four pass objects, the Economiser and the mechanical
 * design form's controls, and then the file is closed. Numbers go through ToString and form values
 * go in as their control Text, so nothing is validated or converted here. The fuel composition and
 * the economiser sections change shape with FuelType and HeatRecovery, so a reader must check
 * those same fields before expecting attributes.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace PRINOTRA
{
    /// <summary>
    /// Has nothing but its constructor: creating an instance performs the whole save, and the
    /// instance keeps no state afterwards.
    /// </summary>
    public class SaveOutputData
    {
        /// <summary>
        /// Econ is only read when HeatRecovery selects an economiser, and MD's controls are copied
        /// as they stand, so they should hold the final values. If any step throws, the document
        /// stops at that point and the remaining sections are never written.
        /// </summary>
        public SaveOutputData(string InputFile, InputData Input, Furnace Furn, SecondPass Sec, ThirdPass Third, FourthPass Fourth, Economiser Econ, MechanicalDesignForm MD)
        {
            Console.WriteLine("Writing to Output File...");
            // A null encoding makes XmlTextWriter write UTF-8 and leave the encoding attribute out
            // of the XML declaration. The file is created at the start of the try block,
            // overwriting any existing file at the path.
            XmlTextWriter xTextW = null;

            try
            {
                xTextW = new XmlTextWriter(InputFile, null);
                // Indented output puts each element on its own line without changing the data.
                xTextW.Formatting = Formatting.Indented;

                xTextW.WriteStartDocument();
                // Every section below is a child of this PRINOTRABoiler root; the root is closed by
                // WriteEndDocument rather than by a matching WriteEndElement.
                xTextW.WriteStartElement("PRINOTRABoiler");

                xTextW.WriteElementString(b.f.읜읫(), Input.Title);
                xTextW.WriteElementString(b.f.읜읭(), Input.DesignedBy);
                xTextW.WriteElementString(b.f.읜윈(), Input.CustomerName);
                xTextW.WriteElementString(b.f.읜읰(), Input.Units);
                // ToUpper throws on a null BoilerType, which sends control to the generic catch
                // with the file cut off here. Only a few strings are upper-cased on save; the rest
                // are stored exactly as held.
                xTextW.WriteElementString(b.f.읜읏(), Input.BoilerType.ToUpper());
                //****************                

                xTextW.WriteStartElement(b.f.읜읁());
                // Attributes must follow WriteStartElement before any child content, since
                // XmlTextWriter throws once an element already has content. ToString formats
                // numbers with the current culture, so the decimal separator in the file follows
                // the machine's regional settings.
                xTextW.WriteAttributeString("Capacity", Input.StmCapacity.ToString());
                xTextW.WriteAttributeString("CapacityType", Input.StmCapType.ToString());
                xTextW.WriteAttributeString("Pressure", Input.StmPressure.ToString());
                xTextW.WriteAttributeString("Temperature", Input.StmTemp.ToString());
                // FeedWaterTemp here and InletTemp on the Water element both come from
                // WaterInletTemp, so the same value is written twice.
                xTextW.WriteAttributeString("FeedWaterTemp", Input.WaterInletTemp.ToString());
                xTextW.WriteAttributeString("BET", Input.BET.ToString());
                xTextW.WriteAttributeString("HeatRecovery", Input.HeatRecovery.ToString());
                xTextW.WriteAttributeString("GasPasses", Input.GasPasses);
                xTextW.WriteEndElement();

                xTextW.WriteElementString(b.f.읜읐(), Input.StmCapacityFullLoad.ToString());

                xTextW.WriteStartElement(b.f.읧을());
                xTextW.WriteAttributeString("Flow", Input.WaterFlow.ToString());
                xTextW.WriteAttributeString("Pressure", Input.WaterPressure.ToString());
                xTextW.WriteAttributeString("InletTemp", Input.WaterInletTemp.ToString());
                xTextW.WriteAttributeString("OutletTemp", Input.WaterOutletTemp.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteElementString(b.f.읜윬(), Input.WaterFlowFullLoad.ToString());


                xTextW.WriteStartElement(b.f.읜읟());
                xTextW.WriteAttributeString("Radiation", Input.RadiationLoss.ToString());
                xTextW.WriteAttributeString("UnBurnt", Input.UnBurnt.ToString());
                // The attribute named Manuf_Mtlmargin carries the UnAccounted value.
                xTextW.WriteAttributeString("Manuf_Mtlmargin", Input.UnAccounted.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜읞());
                xTextW.WriteAttributeString("Temp", Input.AmbientTemp.ToString());
                xTextW.WriteAttributeString("BlowDown", Input.BlowDownLoss.ToString());
                xTextW.WriteAttributeString("Humidity", Input.RelativeHumidity.ToString());
                xTextW.WriteEndElement();

                // Fuel holds child elements rather than attributes: the fuel name and type, then
                // the heat input and composition elements nested inside it.
                xTextW.WriteStartElement("Fuel");
                xTextW.WriteElementString(b.f.읜읶(), Input.FuelName);
                xTextW.WriteElementString(b.f.읜읍(), Input.FuelType);

                xTextW.WriteStartElement(b.f.읜웿());
                xTextW.WriteAttributeString("GCV", Input.GCV.ToString());                
                xTextW.WriteAttributeString("FuelSensibleHeat", Input.FuelSensibleHeat.ToString());               
                xTextW.WriteEndElement();


                xTextW.WriteStartElement(b.f.읜윁());
                
                // The test is exact and case-sensitive after trimming, so only the gas value (padded
                // or not) selects the gas list, and any other value falls to the C, H, N, O, S, ash
                // and water list. Both branches write ExcessAir and Composition, but only the gas branch
                // writes MoistureInFuel.
                if (Input.FuelType.Trim() != HeaderStrings.s_45())
                {
                    xTextW.WriteAttributeString("C", Input.FuelC.ToString());
                    xTextW.WriteAttributeString("H", Input.FuelH.ToString());
                    xTextW.WriteAttributeString("N", Input.FuelN.ToString());
                    xTextW.WriteAttributeString("O", Input.FuelO.ToString());
                    xTextW.WriteAttributeString("S", Input.FuelS.ToString());
                    xTextW.WriteAttributeString("Ash", Input.FuelAsh.ToString());
                    xTextW.WriteAttributeString("H2O", Input.FuelH2O.ToString());
                    xTextW.WriteAttributeString("ExcessAir", Input.ExcessAir.ToString());
                    xTextW.WriteAttributeString("Composition", Input.FuelComposition);
                }
                else
                {
                    xTextW.WriteAttributeString("CH4", Input.FuelCH4.ToString());
                    xTextW.WriteAttributeString("C2H4", Input.FuelC2H4.ToString());
                    xTextW.WriteAttributeString("C2H6", Input.FuelC2H6.ToString());
                    xTextW.WriteAttributeString("C3H6", Input.FuelC3H6.ToString());
                    xTextW.WriteAttributeString("C3H8", Input.FuelC3H8.ToString());
                    xTextW.WriteAttributeString("C4H10", Input.FuelC4H10.ToString());
                    xTextW.WriteAttributeString("C5H12", Input.FuelC5H12.ToString());
                    xTextW.WriteAttributeString("C6H6", Input.FuelC6H6.ToString());
                    xTextW.WriteAttributeString("H2", Input.FuelH2.ToString());
                    xTextW.WriteAttributeString("CO", Input.FuelCO.ToString());
                    xTextW.WriteAttributeString("H2S", Input.FuelH2S.ToString());
                    xTextW.WriteAttributeString("H2OGAS", Input.FuelH2OGAS.ToString());
                    xTextW.WriteAttributeString("SO2", Input.FuelSO2.ToString());
                    xTextW.WriteAttributeString("CO2", Input.FuelCO2.ToString());
                    xTextW.WriteAttributeString("N2", Input.FuelN2.ToString());
                    xTextW.WriteAttributeString("O2", Input.FuelO2.ToString());
                    xTextW.WriteAttributeString("ExcessAir", Input.ExcessAir.ToString());
                    xTextW.WriteAttributeString("Composition", Input.FuelComposition);
                    xTextW.WriteAttributeString("MoistureInFuel", Input.MoistureInFuel);
                }
                // The first call closes the composition element and the second closes Fuel; dropping
                // either would nest the following sections inside the fuel section.
                xTextW.WriteEndElement();

                xTextW.WriteEndElement();
                //****************

                xTextW.WriteElementString(b.f.읜읡(), Input.BackEnd);

                // Each pass element records its object's geometry; the furnace adds the
                // Rear_Ctrbox quantity, ID and length taken from RCQty, RCID and RCLength.
                xTextW.WriteStartElement(b.f.읜윯());
                xTextW.WriteAttributeString("Qty", Furn.Qty.ToString());
                xTextW.WriteAttributeString("ID", Furn.Diameter.ToString());
                xTextW.WriteAttributeString("Length", Furn.Length.ToString());
                xTextW.WriteAttributeString("Rear_Ctrbox_Qty", Furn.RCQty.ToString());
                xTextW.WriteAttributeString("Rear_Ctrbox_ID", Furn.RCID.ToString());
                xTextW.WriteAttributeString("Rear_Ctrbox_Length", Furn.RCLength.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윝());
                xTextW.WriteAttributeString("Qty", Sec.NoOfTubes.ToString());
                xTextW.WriteAttributeString("OD", Sec.TubeOD.ToString());
                xTextW.WriteAttributeString("Length", Sec.TubeLength.ToString());
                xTextW.WriteAttributeString("THK", Sec.TubeThk.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윃());
                xTextW.WriteAttributeString("Qty", Third.NoOfTubes.ToString());
                xTextW.WriteAttributeString("OD", Third.TubeOD.ToString());
                xTextW.WriteAttributeString("Length", Third.TubeLength.ToString());
                // The third pass spells its thickness attribute Thk while the second and fourth use
                // THK; ReadOutputData takes attributes by position, so the spelling does not matter.
                xTextW.WriteAttributeString("Thk", Third.TubeThk.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윹());
                xTextW.WriteAttributeString("Qty", Fourth.NoOfTubes.ToString());
                xTextW.WriteAttributeString("OD", Fourth.TubeOD.ToString());
                xTextW.WriteAttributeString("Length", Fourth.TubeLength.ToString());
                xTextW.WriteAttributeString("THK", Fourth.TubeThk.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윸());

                // FGRPercent is saved under the attribute name Recirculated.
                xTextW.WriteAttributeString("Recirculated", Input.FGRPercent.ToString());
                xTextW.WriteEndElement();

                // HeatRecovery is upper-cased and trimmed first, so a padded value matches. For
                // any other value, neither Economiser nor FinTube is written and Econ is never
                // dereferenced.
                if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    xTextW.WriteStartElement(b.f.읯());
                    // PitchType is turned into a string before ToUpper, so it is stored in upper
                    // case whatever its type.
                    xTextW.WriteAttributeString("PitchType", Econ.PitchType.ToString().ToUpper());
                    xTextW.WriteAttributeString("OD", Econ.TubeOD.ToString());
                    xTextW.WriteAttributeString("THK", Econ.TubeThk.ToString());
                    xTextW.WriteAttributeString("Length_L", Econ.TubeLength.ToString());
                    xTextW.WriteAttributeString("ST_X", Econ.St.ToString());
                    xTextW.WriteAttributeString("SL_Y", Econ.Sl.ToString());
                    xTextW.WriteAttributeString("TubesWide", Econ.NoOfTubesWide.ToString());
                    xTextW.WriteAttributeString("TubeRows_X", Econ.NoOfRowsDeep.ToString());
                    xTextW.WriteAttributeString("GasPasses", Econ.NoOfGasPasses.ToString());
                    xTextW.WriteAttributeString("TotlWPass_Z", Econ.NoOfWaterPassesTotal.ToString());
                    xTextW.WriteAttributeString("CountrP_W", Econ.NoOfWaterPassesCounter.ToString());
                    xTextW.WriteAttributeString("ParllP_V", Econ.NoOfWaterPassesParallel.ToString());
                    xTextW.WriteAttributeString("DuctWidthWt", Econ.DuctWidth.ToString());
                    xTextW.WriteAttributeString("DuctLength", Econ.DuctLength.ToString());
                    xTextW.WriteEndElement();

                    xTextW.WriteStartElement(b.f.읜윱());
                    // Fin values come from InputData, not from Econ, even though they are written
                    // only together with the economiser section.
                    xTextW.WriteAttributeString("EconomiserType", Input.EconomiserType.ToString().ToUpper());
                    xTextW.WriteAttributeString("FinHeight", Input.FinHeight.ToString());
                    xTextW.WriteAttributeString("FinThk", Input.FinThk.ToString());
                    xTextW.WriteAttributeString("FinDensity", Input.FinDensity.ToString());
                    xTextW.WriteAttributeString("FinRootOD", Input.FinRootOD.ToString());
                    xTextW.WriteAttributeString("FinTubeOD", Input.FinTubeOD.ToString());
                    xTextW.WriteAttributeString("FinUnitArea", Input.FinUnitArea.ToString());
                    xTextW.WriteAttributeString("FinSerrationWidth", Input.FinSerrationWidth.ToString());
                    xTextW.WriteAttributeString("FinEffeciency", Input.FinName); //Receive FinEffeciency taken as string to impl default values                    
                    xTextW.WriteAttributeString("FinType", Input.FinType);
                    xTextW.WriteEndElement();

                    // Echoes the fin values to the console; this has no effect on the file.
                    Console.WriteLine(Input.EconomiserType + "," + Input.FinHeight.ToString() + "," + Input.FinThk.ToString() + "," + Input.FinDensity.ToString());
                    Console.WriteLine(Input.FinRootOD.ToString() + "," + Input.FinTubeOD.ToString() + "," + Input.FinUnitArea.ToString() + "," + Input.FinSerrationWidth.ToString() + "," + Input.FinName + "," + Input.FinType);
                }

                xTextW.WriteStartElement("MechanicalDesignPRINOTRA");
                // Values in this section are the Text of the form's controls, copied without
                // parsing, so an empty or non-numeric box is saved exactly as it stands. The two
                // head pressures are the form's numbers instead: their labels hold a hyphen until
                // Calculate is clicked, which ReadOutputData's double.Parse would reject.
                xTextW.WriteElementString(b.f.읜읥(), MD.CbSelectCode.Text);

                xTextW.WriteStartElement(b.f.읜윗());
                xTextW.WriteAttributeString("WorkingPressure", MD.LblShellMaxWPVal.Text);
                xTextW.WriteAttributeString("PermissibleStress", MD.TbShellPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbShellThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbShellCorrosionAllowance.Text);
                xTextW.WriteAttributeString("IR", MD.TbShellIR.Text);
                xTextW.WriteAttributeString("Ligament", MD.TbShellLigament.Text);
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윒());
                xTextW.WriteAttributeString("WorkingPressure", MD.TepMaxWP.ToString());
                xTextW.WriteAttributeString("PermissibleStress", MD.TbTepPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbTepThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbTepCorrosionAllowance.Text);
                xTextW.WriteAttributeString("TepODDome", MD.TbTepOD.Text);
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜읦());
                xTextW.WriteAttributeString("WorkingPressure", MD.TipMaxWP.ToString());
                xTextW.WriteAttributeString("PermissibleStress", MD.TbTipPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbTipThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbTipCorrosionAllowance.Text);
                xTextW.WriteAttributeString("TipORDome", MD.TbTipOR.Text);
                xTextW.WriteEndElement();

                // Closes MechanicalDesignPRINOTRA after its code, shell and two head children.
                xTextW.WriteEndElement();
                //****************
                
                xTextW.WriteStartElement("TwistedTapeExisting");
               
                // Each twisted-tape element holds four factors, named with the suffixes 1p to 4p.
                xTextW.WriteStartElement(b.f.읜윏());
                xTextW.WriteAttributeString("HTFactor1p", Input.TwistedTapeHTFactor1p.ToString());
                xTextW.WriteAttributeString("HTFactor2p", Input.TwistedTapeHTFactor2p.ToString());
                xTextW.WriteAttributeString("HTFactor3p", Input.TwistedTapeHTFactor3p.ToString());
                xTextW.WriteAttributeString("HTFactor4p", Input.TwistedTapeHTFactor4p.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement(b.f.읜윞());
                xTextW.WriteAttributeString("DLFactor1p", Input.TwistedTapeDLFactor1p.ToString());
                xTextW.WriteAttributeString("DLFactor2p", Input.TwistedTapeDLFactor2p.ToString());
                xTextW.WriteAttributeString("DLFactor3p", Input.TwistedTapeDLFactor3p.ToString());
                xTextW.WriteAttributeString("DLFactor4p", Input.TwistedTapeDLFactor4p.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteEndElement();
                
                // WriteEndDocument closes the PRINOTRABoiler root left open since the start. Flush and
                // Close then push the buffered text to disk and release the file.
                xTextW.WriteEndDocument();
                xTextW.Flush();
                xTextW.Close();
            }

            catch (DirectoryNotFoundException nEx)
            {
                // A missing directory gets its own caption. Neither handler rethrows, so the
                // caller cannot tell a failed save from a successful one.
                MessageBox.Show(nEx.Message, "Directory Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null string field, lands here under the generic
                // Output caption.
                MessageBox.Show(ex.Message, "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every path so the file handle is released after an error too; on success
                // it follows the Close already made in the try block.
                if (xTextW != null)
                    xTextW.Close();
            }
        }
    }
}
