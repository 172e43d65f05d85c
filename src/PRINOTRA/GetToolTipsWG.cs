/*
 * Attaches unit hints to the waste-gas water-tube output form. The constructor stores the form and
 * input data, creates a ToolTip, and picks the default, SI or imperial set from the input's Units
 * value. For the gas-flow box, each set also checks GasFlowUnitsIndex to choose between a
 * volumetric and a mass-flow hint. The Save, Redesign and Exit buttons then get the same hints
 * under every unit system.
 */
using System.Windows.Forms;
namespace PRINOTRA
{
    public class GetToolTipsWG
    {
        #region Fields

        private ToolTip _toolTip;
        /// <summary>
        /// The output form whose controls are labelled; it is never null after construction because
        /// both setters dereference it at once.
        /// </summary>
        private OutputFormWG _OutfrmWG;
        private InputData _Input;

        #endregion

        #region Constructors

        /// <summary>
        /// All hints are applied here in a single pass. A later change to Units or
        /// GasFlowUnitsIndex needs a new instance before the hints reflect it.
        /// </summary>
        public GetToolTipsWG(OutputFormWG Out1, InputData Input)
        {
            _OutfrmWG = Out1;
            _Input = Input;

            _toolTip = new ToolTip();
            if (Input.Units == General_functions.f.SI())
            {
                SetToolTipSI();
            }
            else if (Input.Units == General_functions.f.IMPERIAL())
            {
                SetToolTipFPS();
            }
            else
            {
                SetToolTip();
            }
            // Called after whichever unit branch ran, so the button hints are set exactly once for
            // every unit system.
            SetToolTip2();
        }

        private void SetToolTip()
        {
            // Index 0 selects the volumetric hint (SCFM here, CFS in the imperial set). Every
            // other index, including an unexpected one, gets the mass-flow hint.
            if (_Input.GasFlowUnitsIndex == 0)
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.SCFM);
            }
            else
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.LB_H);
            }
            _toolTip.SetToolTip(_OutfrmWG.TbPressure, HS.IN_D20_);
            _toolTip.SetToolTip(_OutfrmWG.TbGasInletTemp, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.TbGasOutletTemp, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeNo, HS.EA_TUBES);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_OutfrmWG.LblOPCapacityVal, HS.LB_H);
            _toolTip.SetToolTip(_OutfrmWG.LblStmSatTempVal, HS.F);
            // Tube length uses INCHES_, which differs from the INCHES constant used for tube OD
            // and wall thickness.
            _toolTip.SetToolTip(_OutfrmWG.LblftbTubeLenVal, HS.INCHES_);
            _toolTip.SetToolTip(_OutfrmWG.LblPressureDropVal, HS.IN_H20);
            _toolTip.SetToolTip(_OutfrmWG.LblHeatOPVal, HS.BTU_HR);
            _toolTip.SetToolTip(_OutfrmWG.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_OutfrmWG.LblRadLossVal, HS.BTU_H_FT2);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_OutfrmWG.LblWaterInletTempVal, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassVelocityVal, HS.LB_H_FT2_);
        }

        /// <summary>
        /// Differs from the default set only in the pressure box (IN_H20_ vs IN_D20_) and the
        /// heat-output label (BTU_HR_ vs BTU_HR).
        /// </summary>
        private void SetToolTipSI()
        {
            if (_Input.GasFlowUnitsIndex == 0)
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.SCFM);
            }
            else
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.LB_H);
            }
            _toolTip.SetToolTip(_OutfrmWG.TbPressure, HS.IN_H20_);
            _toolTip.SetToolTip(_OutfrmWG.TbGasInletTemp, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.TbGasOutletTemp, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeNo, HS.EA_TUBES);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeOD, HS.INCHES);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeThk, HS.INCHES);
            _toolTip.SetToolTip(_OutfrmWG.LblOPCapacityVal, HS.LB_H);
            _toolTip.SetToolTip(_OutfrmWG.LblStmSatTempVal, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.LblftbTubeLenVal, HS.INCHES_);
            _toolTip.SetToolTip(_OutfrmWG.LblPressureDropVal, HS.IN_H20);
            _toolTip.SetToolTip(_OutfrmWG.LblHeatOPVal, HS.BTU_HR_);
            _toolTip.SetToolTip(_OutfrmWG.LblTotalHSAVal, HS.FT2);
            _toolTip.SetToolTip(_OutfrmWG.LblRadLossVal, HS.BTU_H_FT2);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassFlowVal, HS.LB_H);
            _toolTip.SetToolTip(_OutfrmWG.LblWaterInletTempVal, HS.F);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassVelocityVal, HS.LB_H_FT2_);
        }

        /// <summary>
        /// Imperial set: per-second flows, feet-based tube constants (FT_TUBE, FT_LENGTH) and PSI_
        /// for pressure drop.
        /// </summary>
        private void SetToolTipFPS()
        {
            if (_Input.GasFlowUnitsIndex == 0)
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.CFS);
            }
            else
            {
                _toolTip.SetToolTip(_OutfrmWG.TbGasFlow, HS.LB_S);
            }
            _toolTip.SetToolTip(_OutfrmWG.TbPressure, HS.IN_H20_FPS);
            _toolTip.SetToolTip(_OutfrmWG.TbGasInletTemp, HS.F_);
            _toolTip.SetToolTip(_OutfrmWG.TbGasOutletTemp, HS.F_);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeNo, HS.EA_TUBES);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeOD, HS.FT_TUBE);
            _toolTip.SetToolTip(_OutfrmWG.TbftbTubeThk, HS.FT_TUBE);
            _toolTip.SetToolTip(_OutfrmWG.LblOPCapacityVal, HS.LB_S);
            _toolTip.SetToolTip(_OutfrmWG.LblStmSatTempVal, HS.F_);
            _toolTip.SetToolTip(_OutfrmWG.LblftbTubeLenVal, HS.FT_LENGTH);
            _toolTip.SetToolTip(_OutfrmWG.LblPressureDropVal, HS.PSI_);
            _toolTip.SetToolTip(_OutfrmWG.LblHeatOPVal, HS.BTU_H_BY_BTU_);
            _toolTip.SetToolTip(_OutfrmWG.LblTotalHSAVal, HS.FT2_);
            // Radiation loss keeps BTU_H_FT2 in all three sets. It is the only result label whose
            // hint ignores the unit system.
            _toolTip.SetToolTip(_OutfrmWG.LblRadLossVal, HS.BTU_H_FT2);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassFlowVal, HS.LB_S);
            _toolTip.SetToolTip(_OutfrmWG.LblWaterInletTempVal, HS.F_);
            _toolTip.SetToolTip(_OutfrmWG.LblGasMassVelocityVal, HS.LB_FT2_S_);
        }

        /// <summary>
        /// Button hints are independent of the units and are always applied after the unit-specific
        /// set.
        /// </summary>
        private void SetToolTip2()
        {
            _toolTip.SetToolTip(_OutfrmWG.BtSave, HS.SAVE);
            _toolTip.SetToolTip(_OutfrmWG.BtRedesign, HS.REDESIGN);
            _toolTip.SetToolTip(_OutfrmWG.BtExit, HS.EXIT);
        }
        #endregion
    }
}
