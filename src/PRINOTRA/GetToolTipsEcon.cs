/*
 * Attaches unit hints to the input boxes, result labels and redesign button of one of two
 * economiser forms, using a Windows Forms ToolTip. Each constructor stores its form and input
 * data, creates the ToolTip, and then picks one of three hint sets by comparing the input's Units
 * value. The value is checked first against General_functions.f.SI(), then against
 * General_functions.f.IMPERIAL(), and anything else gets the default set. Each set labels the same
 * 27 controls in the same order and then hands off to a one-line helper for the redesign button.
 * Only the form passed to the constructor in use is stored, so each setter must only run from its
 * own constructor.
 */
using System.Windows.Forms;

namespace PRINOTRA
{
    /// <summary>
    /// One instance serves one form for its whole life, and all hints are set during construction.
    /// No method here is public, so hints cannot be refreshed later if the units change; to do that
    /// you must create a new instance.
    /// </summary>
    public class GetToolTipsEcon
    {
        #region Fields

        /// <summary>
        /// Holds every control-to-text association made by this class; ToolTip.SetToolTip on a
        /// control that already has a hint replaces that text.
        /// </summary>
        private ToolTip _toolTip;
        /// <summary>
        /// Set only by the EconomiserDataForm constructor and left null by the other one, so the
        /// non-WG setters would throw NullReferenceException if called from the WG path.
        /// </summary>
        private EconomiserDataForm _EF;
        /// <summary>
        /// The counterpart of _EF: set only by the EconomiserDataFormWG constructor and read only
        /// by the WG setters and SetToolTip3.
        /// </summary>
        private EconomiserDataFormWG _EF2;
        /// <summary>
        /// Read only inside the constructors to choose the unit set; nothing reads it afterwards.
        /// </summary>
        private InputData _Input;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds hints for the standard economiser form. The unit check runs once, so the hints
        /// match Units as it was at construction time.
        /// </summary>
        public GetToolTipsEcon(EconomiserDataForm o, InputData I)
        {
            _EF = o;
            _Input = I;

            // Must be created before the setter call below, since every setter writes through
            // _toolTip.
            _toolTip = new ToolTip();
            // SI is tested before imperial, and any Units value matching neither falls through to
            // the default set rather than raising an error.
            if (_Input.Units == General_functions.f.SI())
            {
                SetToolTipsSI();
            }
            else if (_Input.Units == General_functions.f.IMPERIAL())
            {
                SetToolTipsFPS();
            }
            else
            {
                SetToolTips();
            }
        }

        /// <summary>
        /// Same unit dispatch as the other constructor, but it targets the waste-gas economiser
        /// form and its WG setters. _EF stays null here.
        /// </summary>
        public GetToolTipsEcon(EconomiserDataFormWG o, InputData I)
        {
            _EF2 = o;
            _Input = I;

            _toolTip = new ToolTip();
            if (_Input.Units == General_functions.f.SI())
            {
                SetToolTipsWGSI();
            }
            else if (_Input.Units == General_functions.f.IMPERIAL())
            {
                SetToolTipsWGIP();
            }
            else
            {
                SetToolTipsWG();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Default hint set for the standard form, chosen when Units is neither SI nor imperial;
        /// dimensions are labelled with INCHES and flows with per-hour constants.
        /// </summary>
        private void SetToolTips()
        {
            _toolTip.SetToolTip(_EF.TbFinHeight, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbFinThk, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbFinDensity, HS.LB_FT3);
            _toolTip.SetToolTip(_EF.TbFinUnitArea, HS.FT2_BY_FT2);
            _toolTip.SetToolTip(_EF.TbFinRootOD, HS.INCHES);
            _toolTip.SetToolTip(_EF.LblWaterFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_EF.TbSt, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbSl, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbTubeLength, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbNoWide, HS.EA);
            // The default set uses EA_DEEP for the rows-deep box, while the SI and imperial sets
            // both use EA_DOUBLE_SLASH.
            _toolTip.SetToolTip(_EF.TbNoDeep, HS.EA_DEEP);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF.TbWaterInletTemp, HS.F);
            _toolTip.SetToolTip(_EF.TbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbSerrationWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbDuctWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbDuctLength, HS.INCHES);
            // Uses IN_D20_, whereas the SI set uses IN_H20_ for the same label; keep the two
            // constants distinct when editing.
            _toolTip.SetToolTip(_EF.LblPressureDropVal, HS.IN_D20_);
            _toolTip.SetToolTip(_EF.LblHeatOPVal, HS.BTU_HR);
            _toolTip.SetToolTip(_EF.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_EF.LblGasMassVelocityVal, HS.LB_H_FT2);
            _toolTip.SetToolTip(_EF.LblWaterOutletTempVal, HS.F);
            _toolTip.SetToolTip(_EF.LblGasOutletTempActualVal, HS.F);
            _toolTip.SetToolTip(_EF.LblDraftLossVal, HS.IN_W_G);
            _toolTip.SetToolTip(_EF.LblUVal, HS.BTU_H_FT2_F_);
            // Runs last in all three standard-form sets, so the redesign button hint does not
            // depend on the unit system.
            SetToolTip2();
        }

        /// <summary>
        /// Identical to the default set except for four constants: the rows-deep box, pressure
        /// drop, heat output and U-value labels.
        /// </summary>
        private void SetToolTipsSI()
        {
            _toolTip.SetToolTip(_EF.TbFinHeight, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbFinThk, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbFinDensity, HS.LB_FT3);
            _toolTip.SetToolTip(_EF.TbFinUnitArea, HS.FT2_BY_FT2);
            _toolTip.SetToolTip(_EF.TbFinRootOD, HS.INCHES);
            _toolTip.SetToolTip(_EF.LblWaterFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_EF.TbSt, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbSl, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbTubeLength, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbNoWide, HS.EA);
            _toolTip.SetToolTip(_EF.TbNoDeep, HS.EA_DOUBLE_SLASH);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF.TbWaterInletTemp, HS.F);
            _toolTip.SetToolTip(_EF.TbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbSerrationWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbDuctWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF.TbDuctLength, HS.INCHES);
            _toolTip.SetToolTip(_EF.LblPressureDropVal, HS.IN_H20_);
            _toolTip.SetToolTip(_EF.LblHeatOPVal, HS.BTU_HR_);
            _toolTip.SetToolTip(_EF.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_EF.LblGasMassVelocityVal, HS.LB_H_FT2);
            _toolTip.SetToolTip(_EF.LblWaterOutletTempVal, HS.F);
            _toolTip.SetToolTip(_EF.LblGasOutletTempActualVal, HS.F);
            _toolTip.SetToolTip(_EF.LblDraftLossVal, HS.IN_W_G);
            // Uses BTU_H_FT2_F without the trailing underscore, unlike the default set's
            // BTU_H_FT2_F_.
            _toolTip.SetToolTip(_EF.LblUVal, HS.BTU_H_FT2_F);
            SetToolTip2();
        }

        /// <summary>
        /// Imperial hint set: lengths use FT or FT_, flows use LB_S, and several constants carry a
        /// trailing underscore, which makes them separate from the same-named default ones.
        /// </summary>
        private void SetToolTipsFPS()
        {
            _toolTip.SetToolTip(_EF.TbFinHeight, HS.FT);
            _toolTip.SetToolTip(_EF.TbFinThk, HS.FT);
            _toolTip.SetToolTip(_EF.TbFinDensity, HS.LB_FT3_);
            _toolTip.SetToolTip(_EF.TbFinUnitArea, HS.FT2_BY_FT3);
            _toolTip.SetToolTip(_EF.TbFinRootOD, HS.FT);
            _toolTip.SetToolTip(_EF.LblWaterFlowVal, HS.LB_S);
            _toolTip.SetToolTip(_EF.TbSt, HS.FT);
            _toolTip.SetToolTip(_EF.TbSl, HS.FT);
            // Tube length and duct dimensions use FT_, while fin, pitch and tube-wall sizes use
            // FT.
            _toolTip.SetToolTip(_EF.TbTubeLength, HS.FT_);
            _toolTip.SetToolTip(_EF.TbNoWide, HS.EA);
            _toolTip.SetToolTip(_EF.TbNoDeep, HS.EA_DOUBLE_SLASH);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF.TbWaterInletTemp, HS.F_);
            _toolTip.SetToolTip(_EF.TbTubeOD, HS.FT);
            _toolTip.SetToolTip(_EF.TbTubeThk, HS.FT);
            _toolTip.SetToolTip(_EF.TbSerrationWidth, HS.FT);
            _toolTip.SetToolTip(_EF.TbDuctWidth, HS.FT_);
            _toolTip.SetToolTip(_EF.TbDuctLength, HS.FT_);
            // Pressure drop is labelled PSI here, in place of the water-column constants of the
            // other two sets.
            _toolTip.SetToolTip(_EF.LblPressureDropVal, HS.PSI);
            _toolTip.SetToolTip(_EF.LblHeatOPVal, HS.BTU_H_BY_BTU);
            _toolTip.SetToolTip(_EF.LblTotalHSAVal, HS.FT2_);
            _toolTip.SetToolTip(_EF.LblGasMassVelocityVal, HS.LB_FT2_S);
            _toolTip.SetToolTip(_EF.LblWaterOutletTempVal, HS.F_);
            _toolTip.SetToolTip(_EF.LblGasOutletTempActualVal, HS.F_);
            _toolTip.SetToolTip(_EF.LblDraftLossVal, HS.IN_W_G_);
            _toolTip.SetToolTip(_EF.LblUVal, HS.BTU_H_BY_FT2_F_);
            SetToolTip2();
        }

        /// <summary>
        /// Copies SetToolTips entry for entry but targets _EF2. Any control added to one
        /// standard/WG pair must be added to the matching method as well, or the two forms will
        /// show different hints.
        /// </summary>
        private void SetToolTipsWG()
        {
            _toolTip.SetToolTip(_EF2.TbFinHeight, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbFinThk, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbFinDensity, HS.LB_FT3);
            _toolTip.SetToolTip(_EF2.TbFinUnitArea, HS.FT2_BY_FT2);
            _toolTip.SetToolTip(_EF2.TbFinRootOD, HS.INCHES);
            _toolTip.SetToolTip(_EF2.LblWaterFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_EF2.TbSt, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbSl, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbTubeLength, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbNoWide, HS.EA);
            _toolTip.SetToolTip(_EF2.TbNoDeep, HS.EA_DEEP);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF2.TbWaterInletTemp, HS.F);
            _toolTip.SetToolTip(_EF2.TbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbSerrationWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbDuctWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbDuctLength, HS.INCHES);
            _toolTip.SetToolTip(_EF2.LblPressureDropVal, HS.IN_D20_);
            _toolTip.SetToolTip(_EF2.LblHeatOPVal, HS.BTU_HR);
            _toolTip.SetToolTip(_EF2.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_EF2.LblGasMassVelocityVal, HS.LB_H_FT2);
            _toolTip.SetToolTip(_EF2.LblWaterOutletTempVal, HS.F);
            _toolTip.SetToolTip(_EF2.LblGasOutletTempActualVal, HS.F);
            _toolTip.SetToolTip(_EF2.LblDraftLossVal, HS.IN_W_G);
            _toolTip.SetToolTip(_EF2.LblUVal, HS.BTU_H_FT2_F_);
            // The WG form's redesign button gets REDESIGN, not the NEW_EXCHANGER_SHOWN_BELOW text
            // used on the standard form.
            SetToolTip3();
        }

        /// <summary>
        /// Same constants as SetToolTipsSI, applied to the WG form.
        /// </summary>
        private void SetToolTipsWGSI()
        {
            _toolTip.SetToolTip(_EF2.TbFinHeight, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbFinThk, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbFinDensity, HS.LB_FT3);
            _toolTip.SetToolTip(_EF2.TbFinUnitArea, HS.FT2_BY_FT2);
            _toolTip.SetToolTip(_EF2.TbFinRootOD, HS.INCHES);
            _toolTip.SetToolTip(_EF2.LblWaterFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_EF2.TbSt, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbSl, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbTubeLength, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbNoWide, HS.EA);
            _toolTip.SetToolTip(_EF2.TbNoDeep, HS.EA_DOUBLE_SLASH);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF2.TbWaterInletTemp, HS.F);
            _toolTip.SetToolTip(_EF2.TbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbSerrationWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbDuctWidth, HS.INCHES);
            _toolTip.SetToolTip(_EF2.TbDuctLength, HS.INCHES);
            _toolTip.SetToolTip(_EF2.LblPressureDropVal, HS.IN_H20_);
            _toolTip.SetToolTip(_EF2.LblHeatOPVal, HS.BTU_HR_);
            _toolTip.SetToolTip(_EF2.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_EF2.LblGasMassVelocityVal, HS.LB_H_FT2);
            _toolTip.SetToolTip(_EF2.LblWaterOutletTempVal, HS.F);
            _toolTip.SetToolTip(_EF2.LblGasOutletTempActualVal, HS.F);
            _toolTip.SetToolTip(_EF2.LblDraftLossVal, HS.IN_W_G);
            _toolTip.SetToolTip(_EF2.LblUVal, HS.BTU_H_FT2_F);
            SetToolTip3();
        }

        /// <summary>
        /// Same constants as SetToolTipsFPS, applied to the WG form.
        /// </summary>
        private void SetToolTipsWGIP()
        {
            _toolTip.SetToolTip(_EF2.TbFinHeight, HS.FT);
            _toolTip.SetToolTip(_EF2.TbFinThk, HS.FT);
            _toolTip.SetToolTip(_EF2.TbFinDensity, HS.LB_FT3_);
            _toolTip.SetToolTip(_EF2.TbFinUnitArea, HS.FT2_BY_FT3);
            _toolTip.SetToolTip(_EF2.TbFinRootOD, HS.FT);
            _toolTip.SetToolTip(_EF2.LblWaterFlowVal, HS.LB_S);
            _toolTip.SetToolTip(_EF2.TbSt, HS.FT);
            _toolTip.SetToolTip(_EF2.TbSl, HS.FT);
            _toolTip.SetToolTip(_EF2.TbTubeLength, HS.FT_);
            _toolTip.SetToolTip(_EF2.TbNoWide, HS.EA);
            _toolTip.SetToolTip(_EF2.TbNoDeep, HS.EA_DOUBLE_SLASH);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesCounter, HS.EA_COUNTER);
            _toolTip.SetToolTip(_EF2.TbNoOfWaterPassesParallel, HS.EA_PARALLEL);
            _toolTip.SetToolTip(_EF2.TbWaterInletTemp, HS.F_);
            _toolTip.SetToolTip(_EF2.TbTubeOD, HS.FT);
            _toolTip.SetToolTip(_EF2.TbTubeThk, HS.FT);
            _toolTip.SetToolTip(_EF2.TbSerrationWidth, HS.FT);
            _toolTip.SetToolTip(_EF2.TbDuctWidth, HS.FT_);
            _toolTip.SetToolTip(_EF2.TbDuctLength, HS.FT_);
            _toolTip.SetToolTip(_EF2.LblPressureDropVal, HS.PSI);
            _toolTip.SetToolTip(_EF2.LblHeatOPVal, HS.BTU_H_BY_BTU);
            _toolTip.SetToolTip(_EF2.LblTotalHSAVal, HS.FT2_);
            _toolTip.SetToolTip(_EF2.LblGasMassVelocityVal, HS.LB_FT2_S);
            _toolTip.SetToolTip(_EF2.LblWaterOutletTempVal, HS.F_);
            _toolTip.SetToolTip(_EF2.LblGasOutletTempActualVal, HS.F_);
            _toolTip.SetToolTip(_EF2.LblDraftLossVal, HS.IN_W_G_);
            _toolTip.SetToolTip(_EF2.LblUVal, HS.BTU_H_BY_FT2_F_);
            SetToolTip3();
        }

        /// <summary>
        /// Reads _EF, so it is valid only when the EconomiserDataForm constructor built the
        /// instance.
        /// </summary>
        private void SetToolTip2()
        {
            _toolTip.SetToolTip(_EF.BtRedesign, HS.NEW_EXCHANGER_SHOWN_BELOW);
        }

        /// <summary>
        /// Reads _EF2, so it is valid only when the EconomiserDataFormWG constructor built the
        /// instance.
        /// </summary>
        private void SetToolTip3()
        {
            _toolTip.SetToolTip(_EF2.BtRedesign, HS.REDESIGN);
        }
        #endregion
    }
}
