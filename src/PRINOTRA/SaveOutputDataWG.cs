/*
 * Writes a boiler design that starts from a given gas stream rather than a fuel, as an indented
 * XML document rooted at GTTTBoiler. It follows the same fixed pass as the PRINOTRABoiler writer: open
 * an XmlTextWriter, write each section from InputData, the HRFTB tube object, the EconomiserWG and
 * the form's controls, then close. In place of fuel data it records the gas source, a composition
 * whose values are chosen by GasCompositionType, and the gas flow both as entered and as
 * converted. Economiser and fin sections appear only when HeatRecovery asks for them, and errors
 * end in a message box without being rethrown.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace PRINOTRA
{
    /// <summary>
    /// Has nothing but its constructor: creating an instance performs the whole save and keeps no
    /// state.
    /// </summary>
    public class SaveOutputDataWG
    {
        /// <summary>
        /// Econ is read only when HeatRecovery selects an economiser; prinotra and MD are always
        /// dereferenced.
        /// </summary>
        public SaveOutputDataWG(string InputFile, InputData Input, HRFTB prinotra, EconomiserWG Econ, MechanicalDesignFormWG MD)
        {
            Console.WriteLine("Writing to Output File...");
            // As in the PRINOTRABoiler writer, a null encoding gives UTF-8 with no encoding attribute
            // in the declaration. The file is created or overwritten at the start of the try block.
            XmlTextWriter xTextW = null;

            try
            {
                xTextW = new XmlTextWriter(InputFile, null);
                xTextW.Formatting = Formatting.Indented;

                xTextW.WriteStartDocument();
                xTextW.WriteStartElement("GTTTBoiler");

                xTextW.WriteElementString("Title", Input.Title);
                xTextW.WriteElementString("DesignedBy", Input.DesignedBy);
                xTextW.WriteElementString("CustomerName", Input.CustomerName);
                xTextW.WriteElementString("Units", Input.Units);
                // A null BoilerType makes ToUpper throw into the generic catch, leaving only the
                // elements written so far.
                xTextW.WriteElementString("BoilerType", Input.BoilerType.ToUpper());
                //****************

                xTextW.WriteStartElement("Steam");
                xTextW.WriteAttributeString("Pressure",Input.StmPressure.ToString());
                xTextW.WriteAttributeString("FeedWaterTemp", Input.WaterInletTemp.ToString());
                xTextW.WriteAttributeString("BET", Input.BET.ToString());
                // HeatRecovery, GasPasses and Ferrules are stored upper-cased in this format,
                // while the PRINOTRABoiler writer stores HeatRecovery and GasPasses as held. The
                // trailing ToString on a string returns the same text.
                xTextW.WriteAttributeString("HeatRecovery", Input.HeatRecovery.ToUpper().ToString());
                xTextW.WriteAttributeString("GasPasses", Input.GasPasses.ToUpper());
                xTextW.WriteAttributeString("FerrulleAtBEnd", Input.Ferrules.ToUpper().ToString());
                xTextW.WriteAttributeString("FerruleThk", Input.FerruleThk.ToString());
                // BlowDownLoss sits on Steam in this format instead of on an Ambient element.
                xTextW.WriteAttributeString("BlowDownLoss", Input.BlowDownLoss.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("Water");
                // Only pressure and outlet temperature are kept for water; the feed temperature is
                // already on Steam.
                xTextW.WriteAttributeString("Pressure", Input.WaterPressure.ToString());
                xTextW.WriteAttributeString("OutletTemp", Input.WaterOutletTemp.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("RadiationLoss");
                xTextW.WriteAttributeString("Radiation", Input.RadiationLoss.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("Gas");
                xTextW.WriteElementString("GasSource", Input.GasSource);

                xTextW.WriteStartElement("Composition");
                // Type is written first because the eight values that follow use the same
                // attribute names in both branches, so only Type tells a reader whether they are
                // by volume or by weight.
                xTextW.WriteAttributeString("Type", Input.GasCompositionType);
                
                // Trimmed and upper-cased before the test, so a padded weight value selects the by-weight
                // values, and every other value selects the by-volume values.
                if (Input.GasCompositionType.Trim().ToUpper() != HeaderStrings.s_44())
                {
                    xTextW.WriteAttributeString("SO2", Input.WGSO2ByVol.ToString());

                    xTextW.WriteAttributeString("SO3", Input.WGSO3ByVol.ToString());
                    xTextW.WriteAttributeString("O2", Input.WGO2ByVol.ToString());
                    xTextW.WriteAttributeString("N2", Input.WGN2ByVol.ToString());
                    xTextW.WriteAttributeString("H2O", Input.WGH2OByVol.ToString());
                    xTextW.WriteAttributeString("CO", Input.WGCOByVol.ToString());
                    xTextW.WriteAttributeString("CO2", Input.WGCO2ByVol.ToString());
                    xTextW.WriteAttributeString("H2", Input.WGH2ByVol.ToString());
                }
                else
                {
                    xTextW.WriteAttributeString("SO2", Input.WGSO2ByWt.ToString());
                    xTextW.WriteAttributeString("SO3", Input.WGSO3ByWt.ToString());
                    xTextW.WriteAttributeString("O2", Input.WGO2ByWt.ToString());
                    xTextW.WriteAttributeString("N2", Input.WGN2ByWt.ToString());
                    xTextW.WriteAttributeString("H2O", Input.WGH2OByWt.ToString());
                    xTextW.WriteAttributeString("CO", Input.WGCOByWt.ToString());
                    xTextW.WriteAttributeString("CO2", Input.WGCO2ByWt.ToString());
                    xTextW.WriteAttributeString("H2", Input.WGH2ByWt.ToString());
                }
                // The fouling factors are written after either branch, so they are always present.
                xTextW.WriteAttributeString("InsideFouling", Input.InsideFoulingWG.ToString());
                xTextW.WriteAttributeString("OutsideFouling", Input.OutsideFoulingWG.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("GasFlow");
                xTextW.WriteAttributeString("Value", Input.GasFlowValue.ToString()); //Stores actual value given by the user in UI
                xTextW.WriteAttributeString("FlowKgPerHr", Input.GasFlow.ToString()); //Stores Converted value in Kg/Hr
                xTextW.WriteAttributeString("UnitsIndex", Input.GasFlowUnitsIndex.ToString()); //Stores gas flow input dropdown's selected index
                xTextW.WriteAttributeString("InletTemp", Input.GasInletTemp.ToString());
                xTextW.WriteAttributeString("OutletTemp", Input.GasOutletTemp.ToString());                
                xTextW.WriteEndElement();

                // Closes the Gas element holding GasSource, Composition and GasFlow.
                xTextW.WriteEndElement();

                // A single tube bank from prinotra takes the place of the four pass elements in the
                // PRINOTRABoiler format.
                xTextW.WriteStartElement("Tube");
                xTextW.WriteAttributeString("Qty", prinotra.NoOfTubes.ToString());
                xTextW.WriteAttributeString("OD", prinotra.TubeOD.ToString());
                xTextW.WriteAttributeString("Length", prinotra.TubeLength.ToString());
                xTextW.WriteAttributeString("THK", prinotra.TubeThk.ToString());
                xTextW.WriteEndElement();

                // Same test as the PRINOTRABoiler writer: the trimmed, upper-cased HeatRecovery must be
                // the heat-recovery value. Otherwise the two economiser elements are left out and Econ
                // is never read.
                if (Input.HeatRecovery.ToUpper().Trim() == b.f.읯())
                {
                    xTextW.WriteStartElement("Economiser-1");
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

                    xTextW.WriteStartElement("Economiser-2");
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
                    xTextW.WriteAttributeString("FinEffeciency", Input.FinName ); //Receive FinEffeciency taken as string to impl default values                    
                    xTextW.WriteAttributeString("FinType", Input.FinType);
                    xTextW.WriteEndElement();

                    // Echoes the fin values to the console; this has no effect on the file.
                    Console.WriteLine(Input.EconomiserType + "," + Input.FinHeight.ToString() + "," + Input.FinThk.ToString() + "," + Input.FinDensity.ToString());
                    Console.WriteLine(Input.FinRootOD.ToString() + "," + Input.FinTubeOD.ToString() + "," + Input.FinUnitArea.ToString() + "," + Input.FinSerrationWidth.ToString() + "," + Input.FinName + "," + Input.FinType);
                }

                // The element keeps the name MechanicalDesignPRINOTRA in this format too. Its values
                // are the form's control Text, copied without parsing, so empty boxes become empty
                // attributes, which ReadOutputDataWG skips. The two head pressures are the form's
                // numbers instead: their labels hold a placeholder until Calculate is clicked.
                xTextW.WriteStartElement("MechanicalDesignPRINOTRA");
                xTextW.WriteElementString("CodeName", MD.CbSelectCode.Text);

                xTextW.WriteStartElement("Shell");
                xTextW.WriteAttributeString("WorkingPressure", MD.LblShellMaxWPVal.Text);
                xTextW.WriteAttributeString("PermissibleStress", MD.TbShellPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbShellThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbShellCorrosionAllowance.Text);
                xTextW.WriteAttributeString("IR", MD.TbShellIR.Text);
                xTextW.WriteAttributeString("Ligament", MD.TbShellLigament.Text);
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("TEP");
                xTextW.WriteAttributeString("WorkingPressure", MD.TepMaxWP.ToString());
                xTextW.WriteAttributeString("PermissibleStress", MD.TbTepPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbTepThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbTepCorrosionAllowance.Text);
                xTextW.WriteAttributeString("TepODDome", MD.TbTepOD.Text);
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("TIP");
                xTextW.WriteAttributeString("WorkingPressure", MD.TipMaxWP.ToString());
                xTextW.WriteAttributeString("PermissibleStress", MD.TbTipPermissibleStress.Text);
                xTextW.WriteAttributeString("Thickness", MD.TbTipThickness.Text);
                xTextW.WriteAttributeString("CorrossionAllowance", MD.TbTipCorrosionAllowance.Text);
                xTextW.WriteAttributeString("TipORDome", MD.TbTipOR.Text);
                xTextW.WriteEndElement();

                // MechGasTube adds the form's tube layout, including pitch, pitch type, breathing space
                // and steam space, inside the mechanical design section.
                xTextW.WriteStartElement("MechGasTube");
                xTextW.WriteAttributeString("Qty", MD.TbNoOfTubes.Text);
                xTextW.WriteAttributeString("OD", MD.TbTubeOD.Text);
                xTextW.WriteAttributeString("Pitch", MD.TbTubePitch.Text);
                xTextW.WriteAttributeString("BreathSpace", MD.TbBreathingSpace.Text);
                xTextW.WriteAttributeString("PitchType", MD.CbPitchType.Text);
                xTextW.WriteAttributeString("BoilerType", MD.CbBoilerType.Text);
                xTextW.WriteAttributeString("SteamSpace", MD.TbSteamSpacePercent.Text);
                xTextW.WriteEndElement();

                // Closes MechanicalDesignPRINOTRA after CodeName, Shell, TEP, TIP and MechGasTube.
                xTextW.WriteEndElement();
                //****************
                
                xTextW.WriteStartElement("TwistedTapeExisting");
                
                // Each twisted-tape element holds a single HRFTB factor, not four per-pass
                // factors.
                xTextW.WriteStartElement("Twistedtapehtfactor");
                xTextW.WriteAttributeString("HTFactorHRFTB", Input.TwistedTapeHTFactorHRFTB.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteStartElement("TwistedTapeDLFactor");
                xTextW.WriteAttributeString("DLFactorHRFTB", Input.TwistedTapeDLFactorHRFTB.ToString());
                xTextW.WriteEndElement();

                xTextW.WriteEndElement();

                // Closes the GTTTBoiler root, then flushes the buffered text and releases the
                // file.
                xTextW.WriteEndDocument();
                xTextW.Flush();
                xTextW.Close();
            }

            catch (DirectoryNotFoundException nEx)
            {
                // A missing directory gets its own caption. Neither handler rethrows, so the
                // caller sees no sign that the save failed.
                MessageBox.Show(nEx.Message, "Directory Information", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null GasCompositionType or BoilerType, is shown
                // here under the Output caption.
                MessageBox.Show(ex.Message, "Output", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Releases the file on every path, including after an error.
                if (xTextW != null)
                    xTextW.Close();
            }
        }
    }
}
