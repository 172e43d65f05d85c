/*
 * Attaches unit-aware hover hints to the controls of an already built OutputForm, using one shared
 * ToolTip. The constructor reads the chosen unit system from InputData and runs exactly one of
 * three setup methods: metric, US customary or SI, with SI as the fallback. Each setup method
 * pairs every input text box and result label with a hint string from TTip. Each then ends by
 * calling the shared button routine, so the Save, Redesign and Exit hints do not depend on the
 * unit system. All the work happens once, inside the constructor.
 */
using System.Windows.Forms;

using TipTexts; //ttip 포함

namespace PRINOTRA
{
    /// <summary>
    /// Holds the tooltip component and the form it decorates; nothing is public except the
    /// constructor, so building an instance is the whole job.
    /// </summary>
    public class GetToolTips
    {
        /// <summary>
        /// A single ToolTip instance serves every control, and each SetToolTip call registers one
        /// more control on it; the field keeps that instance reachable for as long as this object
        /// is.
        /// </summary>
        private ToolTip ttip;
        /// <summary>
        /// The form whose controls receive hints; every setup method dereferences its members, so
        /// those controls must already exist when the constructor runs.
        /// </summary>
        private OutputForm OF;
        /// <summary>
        /// Used only for its Units value, which is read once to choose the hint set.
        /// </summary>
        private InputData ID;

        public GetToolTips(OutputForm o, InputData I)
        {
            OF = o;
            ID = I;

            // The component is created before the branch so that whichever setup method runs finds
            // it ready.
            ttip = new ToolTip();

            // Each comparison is made against the value TTip returns for that system. For example,
            // if Units equals TTip.Units_USCUSTOM(), the first test fails and the second passes,
            // so TbCapacity gets InputData_Capacity_US_CUSTOM().
            if (ID.Units == TTip.Units_Metric())
            {
                StToolTipsMetric();
            }
            else if (ID.Units == TTip.Units_USCUSTOM())
            {
                StToolTipsUSCUSTOM();
            }
            else
            {
                // Any value matching neither metric nor US customary, including an unrecognised or
                // unset one, ends up with the SI hints.
                StToolTipsSI();
            }
        }
        /// <summary>
        /// Sets the SI hint set: the input boxes first, then the result labels grouped by topic,
        /// and finally the buttons.
        /// </summary>
        private void StToolTipsSI()
        {
            // Each call binds one hint text to one control; calling it again for the same control
            // replaces the earlier text rather than adding a second hint.
            ttip.SetToolTip(OF.TbCapacity, TTip.InputData_Capacity_SI());            
            ttip.SetToolTip(OF.TbPressure, TTip.InputData_OpPressure_SI());
            ttip.SetToolTip(OF.TbFurnID, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbFurnLen, TTip.InputData_Radiant_ID_SI());
            // Count fields such as tube numbers and furnace quantity use the unitless row-count
            // text, which is shared unchanged by all three unit systems.
            ttip.SetToolTip(OF.TbSecTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbFurnQty, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbSecTubeOD, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbSecTubeLen, TTip.InputData_Intermediate_Temp_SI());
            ttip.SetToolTip(OF.TbThirdTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbThirdTubeOD, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbThirdTubeLen, TTip.InputData_Intermediate_Temp_SI());
            ttip.SetToolTip(OF.TbSecTubeThk, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbThirdTubeThk, TTip.InputData_Radiant_ID_SI());

            // Result labels that repeat an input (capacity, pressure) reuse that input's hint, so
            // the input and its echo show the same units.
            ttip.SetToolTip(OF.LblOPCapacityVal, TTip.InputData_Capacity_SI());
            ttip.SetToolTip(OF.LblOPPressureVal, TTip.InputData_OpPressure_SI());
            // The efficiency, loss and excess-air labels all use one text that has no unit-system
            // variant, so they read the same under every system.
            ttip.SetToolTip(OF.LblEffGCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblEffNCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblBETVal, TTip.OutputData_Bridgewall_Temp_SI());
            
            // Fuel values and heat figures share one SI text here; the metric and US methods split
            // these into separate fuel and heat texts.
            ttip.SetToolTip(OF.LblFuelConsVal, TTip.InputData_Capacity_SI());
            ttip.SetToolTip(OF.LblFuelGCVVal, TTip.OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI());
            ttip.SetToolTip(OF.LblFuelNCVVal, TTip.OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI());
            ttip.SetToolTip(OF.LblHeatOPVal, TTip.OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI());
            ttip.SetToolTip(OF.LblGrossHeatIPVal, TTip.OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI());
            ttip.SetToolTip(OF.LblNetHeatIPVal, TTip.OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI());

            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblThirdExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblBlrExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());

            ttip.SetToolTip(OF.LblDGLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistPFLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistAirLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnBurntLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMarginLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblRadLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblTotalLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());

            // The gas mass-flow label reuses the capacity text in each unit system.
            ttip.SetToolTip(OF.LblGasMassFlowVal, TTip.InputData_Capacity_SI());
            ttip.SetToolTip(OF.LblGasNVolFlowVal, TTip.OutputData_Flue_Gas_Normal_Vol_Flow_SI());
            ttip.SetToolTip(OF.LblExcessAirVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnitWetGasVal, TTip.OutputData_O2_Wet_SI());
            ttip.SetToolTip(OF.LblUnitWetAirVal, TTip.OutputData_O2_Wet_SI());
            ttip.SetToolTip(OF.LblPressureDropVal, TTip.OutputData_Pressure_Drop_Across_Air_Preheater_SI());
            ttip.SetToolTip(OF.LblTotalHSAVal, TTip.OutputData_Total_Heat_Surface_Area_SI());

            // LblFurnVRRVal is one of the labels whose text changes between SI and metric.
            ttip.SetToolTip(OF.LblFurnVRRVal, TTip.OutputData_Covection_Gas_Mass_Rate_SI());

            // Button hints are added last and are identical in every unit system.
            StToolTipButtons();
        }

        /// <summary>
        /// Mirrors the SI method except in four places: pressure, fuel GCV/NCV, the heat output and
        /// heat input figures, and LblFurnVRRVal. Every other control keeps its SI text.
        /// </summary>
        private void StToolTipsMetric()
        {
            ttip.SetToolTip(OF.TbCapacity, TTip.InputData_Capacity_SI());
            // Pressure is the only input box whose hint differs between metric and SI, and its
            // echo label follows it.
            ttip.SetToolTip(OF.TbPressure, TTip.InputData_OpPressure_Metric());
            ttip.SetToolTip(OF.TbFurnID, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbFurnLen, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbSecTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbFurnQty, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbSecTubeOD, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbSecTubeLen, TTip.InputData_Intermediate_Temp_SI());
            ttip.SetToolTip(OF.TbThirdTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbThirdTubeOD, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbThirdTubeLen, TTip.InputData_Intermediate_Temp_SI());
            ttip.SetToolTip(OF.TbSecTubeThk, TTip.InputData_Radiant_ID_SI());
            ttip.SetToolTip(OF.TbThirdTubeThk, TTip.InputData_Radiant_ID_SI());

            ttip.SetToolTip(OF.LblOPCapacityVal, TTip.InputData_Capacity_SI());
            ttip.SetToolTip(OF.LblOPPressureVal, TTip.InputData_OpPressure_Metric());
            ttip.SetToolTip(OF.LblEffGCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblEffNCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblBETVal, TTip.OutputData_Bridgewall_Temp_SI());

            ttip.SetToolTip(OF.LblFuelConsVal, TTip.InputData_Capacity_SI());
            // Fuel calorific values and heat figures use two separate metric texts, unlike SI,
            // where one text covers both groups.
            ttip.SetToolTip(OF.LblFuelGCVVal, TTip.OutputData_GCV_or_NCV_Metric());
            ttip.SetToolTip(OF.LblFuelNCVVal, TTip.OutputData_GCV_or_NCV_Metric());
            ttip.SetToolTip(OF.LblHeatOPVal, TTip.OutputData_Heat_Op_Heat_Input_Metric());
            ttip.SetToolTip(OF.LblGrossHeatIPVal, TTip.OutputData_Heat_Op_Heat_Input_Metric());
            ttip.SetToolTip(OF.LblNetHeatIPVal, TTip.OutputData_Heat_Op_Heat_Input_Metric());

            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblThirdExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());
            ttip.SetToolTip(OF.LblBlrExitTempVal, TTip.OutputData_Bridgewall_Temp_SI());

            ttip.SetToolTip(OF.LblDGLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistPFLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistAirLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnBurntLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMarginLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblRadLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblTotalLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());

            ttip.SetToolTip(OF.LblGasMassFlowVal, TTip.InputData_Capacity_SI());
            ttip.SetToolTip(OF.LblGasNVolFlowVal, TTip.OutputData_Flue_Gas_Normal_Vol_Flow_SI());
            ttip.SetToolTip(OF.LblExcessAirVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnitWetGasVal, TTip.OutputData_O2_Wet_SI());
            ttip.SetToolTip(OF.LblUnitWetAirVal, TTip.OutputData_O2_Wet_SI());
            ttip.SetToolTip(OF.LblPressureDropVal, TTip.OutputData_Pressure_Drop_Across_Air_Preheater_SI());
            ttip.SetToolTip(OF.LblTotalHSAVal, TTip.OutputData_Total_Heat_Surface_Area_SI());

            // The last metric-specific hint; everything else in this method matches the SI
            // version.
            ttip.SetToolTip(OF.LblFurnVRRVal, TTip.OutputData_Covection_Gas_Mass_Rate_Metric());

            StToolTipButtons();
        }
        /// <summary>
        /// Switches every control that carries a unit to its US customary text. Unitless texts (row
        /// counts, efficiency and losses) stay the same as in the other two systems.
        /// </summary>
        private void StToolTipsUSCUSTOM()
        {
            // Unlike the metric set, the capacity input also changes here, along with its echo
            // labels and the gas mass-flow label.
            ttip.SetToolTip(OF.TbCapacity, TTip.InputData_Capacity_US_CUSTOM());
            ttip.SetToolTip(OF.TbPressure, TTip.InputData_OpPressure_USCUSTOM());
            ttip.SetToolTip(OF.TbFurnID, TTip.InputData_Radiant_ID_US_CUSTOM());
            // Furnace length gets its own US customary text, where the SI and metric sets reuse
            // the furnace-ID text.
            ttip.SetToolTip(OF.TbFurnLen, TTip.InputData_Radiant_Length_US_CUSTOM());
            ttip.SetToolTip(OF.TbSecTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbFurnQty, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbSecTubeOD, TTip.InputData_Radiant_ID_US_CUSTOM());
            ttip.SetToolTip(OF.TbSecTubeLen, TTip.InputData_Intermediate_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.TbThirdTubeNo, TTip.InputData_Convection_Row_No());
            ttip.SetToolTip(OF.TbThirdTubeOD, TTip.InputData_Radiant_ID_US_CUSTOM());
            ttip.SetToolTip(OF.TbThirdTubeLen, TTip.InputData_Intermediate_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.TbSecTubeThk, TTip.InputData_Radiant_ID_US_CUSTOM());
            ttip.SetToolTip(OF.TbThirdTubeThk, TTip.InputData_Radiant_ID_US_CUSTOM());

            ttip.SetToolTip(OF.LblOPCapacityVal, TTip.InputData_Capacity_US_CUSTOM());
            ttip.SetToolTip(OF.LblOPPressureVal, TTip.InputData_OpPressure_USCUSTOM());
            ttip.SetToolTip(OF.LblEffGCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblEffNCVVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            // Every temperature label, starting with this one and including the exit temperatures,
            // takes the US customary temperature text.
            ttip.SetToolTip(OF.LblBETVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());

            ttip.SetToolTip(OF.LblFuelConsVal, TTip.InputData_Capacity_US_CUSTOM());
            ttip.SetToolTip(OF.LblFuelGCVVal, TTip.OutputData_GCV_or_NCV_US_CUSTOM());
            ttip.SetToolTip(OF.LblFuelNCVVal, TTip.OutputData_GCV_or_NCV_US_CUSTOM());
            ttip.SetToolTip(OF.LblHeatOPVal, TTip.OutputData_Heat_Op_Heat_Input_US_CUSTOM());
            ttip.SetToolTip(OF.LblGrossHeatIPVal, TTip.OutputData_Heat_Op_Heat_Input_US_CUSTOM());
            ttip.SetToolTip(OF.LblNetHeatIPVal, TTip.OutputData_Heat_Op_Heat_Input_US_CUSTOM());

            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.LblFurnExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.LblSecExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.LblThirdExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());
            ttip.SetToolTip(OF.LblBlrExitTempVal, TTip.OutputData_Bridgewall_Temp_US_CUSTOM());

            ttip.SetToolTip(OF.LblDGLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistPFLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMoistAirLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnBurntLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblMarginLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblRadLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblTotalLossVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());

            ttip.SetToolTip(OF.LblGasMassFlowVal, TTip.InputData_Capacity_US_CUSTOM());
            // Flue gas volume flow, the O2 labels, pressure drop and heat surface area each have a
            // US customary variant, although SI and metric share a single text for each.
            ttip.SetToolTip(OF.LblGasNVolFlowVal, TTip.OutputData_Flue_Gas_Normal_Vol_Flow_USCUSTOM());
            ttip.SetToolTip(OF.LblExcessAirVal, TTip.OutputData_Thermal_Eff_Based_On_GCV());
            ttip.SetToolTip(OF.LblUnitWetGasVal, TTip.OutputData_O2_Wet_US_CUSTOM());
            ttip.SetToolTip(OF.LblUnitWetAirVal, TTip.OutputData_O2_Wet_US_CUSTOM());
            ttip.SetToolTip(OF.LblPressureDropVal, TTip.OutputData_Pressure_Drop_Across_Air_Preheater_US_CUSTOM());
            ttip.SetToolTip(OF.LblTotalHSAVal, TTip.OutputData_Total_Heat_Surface_Area_US_CUSTOM());

            ttip.SetToolTip(OF.LblFurnVRRVal, TTip.OutputData_Covection_Gas_Mass_Rate_US_CUSTOM());

            // Called from all three setup methods, so the buttons get hints whichever unit system
            // is selected.
            StToolTipButtons();
        }

        /// <summary>
        /// Sets the hints for the three action buttons, which carry no units; kept in one place so
        /// the three unit methods cannot drift apart on the buttons.
        /// </summary>
        private void StToolTipButtons()
        {
            ttip.SetToolTip(OF.BtSave, TTip.Btns_Save());
            ttip.SetToolTip(OF.BtRedesign, TTip.Btns_Redesign());
            ttip.SetToolTip(OF.BtExit, TTip.Btns_Exit());
        }
    }
}
