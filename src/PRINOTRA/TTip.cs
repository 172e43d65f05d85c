/*
 * Tool-tip texts for the fired-boiler output form (GetToolTips). Each text names the unit of the
 * box or label it is attached to. Units_Metric() and Units_USCUSTOM() are the InputData.Units values
 * GetToolTips compares with, so they return the Units tokens (decisions: MKS = b.f.읉(),
 * F.P.S. = b.f.읖()); any other value gets the SI set.
 */
namespace TipTexts
{
    public static class TTip
    {
        /// <summary>Units value of the metric (M.K.S.: kg/h, kg/cm², kcal, °C, mm) set.</summary>
        public static string Units_Metric() { return b.f.읉(); }
        /// <summary>Units value of the US customary (F.P.S.: lb/h, psi, Btu, °F, in, ft) set.</summary>
        public static string Units_USCUSTOM() { return b.f.읖(); }

        public static string Btns_Exit() { return "Close this window"; }
        public static string Btns_Redesign() { return "Recalculate the boiler with the values entered above"; }
        public static string Btns_Save() { return "Save this design to a project file"; }

        public static string InputData_Capacity_SI() { return "kg/h"; }
        public static string InputData_Capacity_US_CUSTOM() { return "lb/h"; }
        public static string InputData_Convection_Row_No() { return "Number (no unit)"; }
        public static string InputData_Intermediate_Temp_SI() { return "°C"; }
        public static string InputData_Intermediate_Temp_US_CUSTOM() { return "°F"; }
        public static string InputData_OpPressure_Metric() { return "kg/cm² (gauge)"; }
        public static string InputData_OpPressure_SI() { return "bar (gauge)"; }
        public static string InputData_OpPressure_USCUSTOM() { return "psi (gauge)"; }
        public static string InputData_Radiant_ID_SI() { return "mm"; }
        public static string InputData_Radiant_ID_US_CUSTOM() { return "in"; }
        public static string InputData_Radiant_Length_US_CUSTOM() { return "ft"; }

        public static string OutputData_Bridgewall_Temp_SI() { return "°C"; }
        public static string OutputData_Bridgewall_Temp_US_CUSTOM() { return "°F"; }
        public static string OutputData_Covection_Gas_Mass_Rate_Metric() { return "kg/m²·s"; }
        public static string OutputData_Covection_Gas_Mass_Rate_SI() { return "kg/m²·s"; }
        public static string OutputData_Covection_Gas_Mass_Rate_US_CUSTOM() { return "lb/ft²·s"; }
        public static string OutputData_Flue_Gas_Normal_Vol_Flow_SI() { return "Nm³/h"; }
        public static string OutputData_Flue_Gas_Normal_Vol_Flow_USCUSTOM() { return "SCFM"; }
        public static string OutputData_GCV_or_NCV_Heat_Op_Heat_Input_SI() { return "kJ/kg (heating value), W (heat)"; }
        public static string OutputData_GCV_or_NCV_Metric() { return "kcal/kg"; }
        public static string OutputData_GCV_or_NCV_US_CUSTOM() { return "Btu/lb"; }
        public static string OutputData_Heat_Op_Heat_Input_Metric() { return "kcal/h"; }
        public static string OutputData_Heat_Op_Heat_Input_US_CUSTOM() { return "Btu/h"; }
        public static string OutputData_O2_Wet_SI() { return "% by volume, wet"; }
        public static string OutputData_O2_Wet_US_CUSTOM() { return "% by volume, wet"; }
        public static string OutputData_Pressure_Drop_Across_Air_Preheater_SI() { return "mm WC"; }
        public static string OutputData_Pressure_Drop_Across_Air_Preheater_US_CUSTOM() { return "in WC"; }
        public static string OutputData_Thermal_Eff_Based_On_GCV() { return "% (based on gross calorific value)"; }
        public static string OutputData_Total_Heat_Surface_Area_SI() { return "m²"; }
        public static string OutputData_Total_Heat_Surface_Area_US_CUSTOM() { return "ft²"; }
    }
}
