/*
 * Captions, console headings, file paths and switch values of the fired-boiler mechanical design
 * tab (MechanicalDesignForm). The unit codes are InputData.Units values (decisions): InpFormMetric
 * is M.K.S. (b.f.읉(): lengths mm, stress and pressure kg/cm²), SICode is S.I. metric (b.f.윓():
 * N/mm²), BGMetricCode is F.P.S. (b.f.읖(): psi; its branch shows hyphens for the mm rows). The
 * section codes equal the literals of the code-table column 1 ("Shell", "TEP", "Tip") that
 * StdFuels and BoilerCode.xml carry and MechanicalDesignFormWG compares with.
 */
namespace PRINOTRA
{
    public static class PRINOTRAConst
    {
        // Unit systems (InputData.Units).
        public static readonly string InpFormMetric = b.f.읉();
        public static readonly string SICode = b.f.윓();
        public static readonly string BGMetricCode = b.f.읖();

        // Sections of a boiler-code row (column 1 of BoilerCodeData).
        public const string ShellThicknessCode = "Shell";
        public const string TepThicknessCode = "TEP";
        public const string TipThicknessCode = "Tip";

        // Files, relative to the program folder.
        public const string PRINOTRAIcon = @"\PRINOTRA.ico";
        public const string BoilerCodesDetails = @"\BoilerCode.xml";

        // Punctuation.
        public const string Comma = ", ";
        public const string Hyphen = "-";
        public const string hyphen = "-";
        public const string BlankName = "";

        // Window, group and button captions.
        public const string PRINOTRAMechDesign = "Boiler - Mechanical Design";
        public const string FormMechDesigns = "Mechanical Design";
        public const string StatusBarText = "Ready";
        public const string Error1 = "Error";
        public const string BtCalculate = "Calculate";
        public const string BtEditBoilerCodeDetails = "Add Code";
        public const string MechDesignFormLblSelectCode = "Boiler code";
        public const string FormMechDesigShellExIntPressure = "Shell under internal pressure";
        public const string FormMechDesignTubesExPressure = "Tubes under external pressure";
        public const string FormMechDesignTubesIntPressure = "Tubes under internal pressure";
        public const string FormMechDesignUnitConverter = "Units: ";

        // Row captions: code coefficients, dimensions, stress and result.
        public const string LblLimaConst = "x1 (code factor)";
        public const string LblLimbConst = "x2 (code factor)";
        public const string LblLimcConst = "x3 (code factor)";
        public const string LblLimdConst = "x4 (code factor)";
        public const string LblLimR = "R, inside radius";
        public const string LblLimOD = "OD, outside diameter";
        public const string LblLimOR = "Ro, outside radius";
        public const string LblLimt = "t, thickness";
        public const string LblLimc = "c, corrosion allowance";
        public const string MechDesignFormLblShellPermissibleStress = "f, permissible stress";
        public const string MechDesignFormLblShellLigament = "E, ligament efficiency";
        public const string MechDesignFormShellMaxWP = "Max. working pressure";

        // Three-line headings inside the group boxes.
        public const string LblPressure = "Shell";
        public const string LblInternal = "under internal";
        public const string LblExternal = "pressure";
        public const string LblTepTubes = "Tubes";
        public const string LblTepUnder = "under external";
        public const string LblTepExternal = "pressure";
        public const string LblTipTubes = "Tubes";
        public const string LblTipInternal = "pressure";

        // Unit legend texts and the suffix of values shown in millions.
        public const string Form3Unit = " x 10^6";
        public const string Form3Unit2 = "mm";
        public const string FormMechDesignDimlessUnit = "kg/cm²";
        public const string FormMechDesignDimlessUnitSI = "N/mm²";
        public const string FormMechDesignDimlessUnitBG = "psi";

        // Console headings.
        public const string MechDefGetBCD = "GetBoilerCodeData: file ";
        public const string MechDesignGetBoilerCodeData = "GetBoilerCodeData: root ";
        public const string MechDesignLvCount = "GetBoilerCodeData: rows in file ";
        public const string MechDesignFormStd = "GetBoilerCodeData: built-in rows ";
        public const string MechDesignFormCompable = "GetBoilerCodeData: merging built-in and file rows";
        public const string MechDesignFormCbSCodes = "GetCbSelectCodes: slots, rows ";
        public const string MechDesignFormPBCV = "PublishBoilerCodeValues: Shell, TEP, Tip rows ";
        public const string MechFormRepB = "RepublishBoilerCodeValues: done";
        public const string MechDesignFormGetMechDesignCalc = "GetMechDesignCalc";
        public const string MechDesignFormSLG = "GetMechDesignCalc: shell stress, t, c, R, E, MaxWP ";
        public const string MechDesignFormCalcMechDesign = "CalcMechDesign";
        public const string MechDesignFormCMD = "CalcMechDesign: Shell, TEP, Tip MaxWP ";
        public const string FormMechDesignGBtCCk = "Calculate clicked";
        public const string FormMechDesignGBtCC = "Calculate done";
        public const string MechDesignFormGBTubesExternalPressure = "GBTubesExternalPressureGUI";
        public const string MechDesignFormGetMD = "GetMechanicalDetails";
        public const string MechDesignFormGetMD0 = "GetMechanicalDetails: shell stress, t ";
        public const string MechDesignFormGetMD1 = "GetMechanicalDetails: code ";
    }
}
