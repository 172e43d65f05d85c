/*
 * Unit texts shown as tool tips on the economiser and waste-gas forms (GetToolTipsEcon,
 * GetToolTipsWG). Each text is the unit its name spells.
 */
namespace PRINOTRA
{
    /// <summary>
    /// All members are const strings, so each value is copied into the calling code at compile
    /// time, and a changed text reaches a caller only when that caller is rebuilt.
    /// </summary>
    public static class HS
    {
        /// <summary>
        /// Pairs whose names differ only by a trailing underscore hold identical text, here and
        /// below, so a tool tip reads the same whichever member of the pair a caller picks.
        /// </summary>
        public const string BTU_HR = "Btu/hr";
        public const string BTU_HR_ = "Btu/hr";
        public const string BTU_H_BY_BTU = "Btu/h";
        public const string BTU_H_BY_BTU_ = "Btu/h";
        public const string BTU_H_BY_FT2_F_ = "Btu/(h·ft²·°F)";
        public const string BTU_H_FT2 = "Btu/h·ft²";
        public const string BTU_H_FT2_F = "Btu/h·ft²·°F";
        public const string BTU_H_FT2_F_ = "Btu/h·ft²·°F";
        public const string CFS = "ft³/s";
        public const string EA = "ea";
        /// <summary>
        /// The EA_ variants tag a count with what is counted: passes, rows or tubes.
        /// </summary>
        public const string EA_COUNTER = "ea (counter-flow passes)";
        public const string EA_DEEP = "ea (rows deep)";
        /// <summary>
        /// Holds the same text as EA_DEEP.
        /// </summary>
        public const string EA_DOUBLE_SLASH = "ea (rows deep)";
        public const string EA_PARALLEL = "ea (parallel passes)";
        public const string EA_TUBES = "ea (tubes)";
        /// <summary>
        /// EXIT, NEW_EXCHANGER_SHOWN_BELOW, REDESIGN and SAVE hold sentences rather than unit
        /// symbols.
        /// </summary>
        public const string EXIT = "Close this window";
        public const string F = "°F";
        public const string F_ = "°F";
        public const string FT = "ft";
        public const string FT_ = "ft";
        public const string FT2 = "ft²";
        public const string FT2_ = "ft²";
        public const string FT2_BY_FT2 = "ft²/ft²";
        public const string FT2_BY_FT3 = "ft²/ft³";
        public const string FT_LENGTH = "ft (length)";
        public const string FT_TUBE = "ft (tube)";
        public const string INCHES = "inches";
        public const string INCHES_ = "inches";
        /// <summary>
        /// IN_D20_ holds the same water-column text as the IN_H20 group.
        /// </summary>
        public const string IN_D20_ = "in H2O";
        public const string IN_H20 = "in H2O";
        public const string IN_H20_ = "in H2O";
        public const string IN_H20_FPS = "in H2O";
        public const string IN_W_G = "in W.G.";
        public const string IN_W_G_ = "in W.G.";
        public const string LB_FT2_S = "lb/ft²·s";
        public const string LB_FT2_S_ = "lb/ft²·s";
        public const string LB_FT3 = "lb/ft³";
        public const string LB_FT3_ = "lb/ft³";
        public const string LB_H = "lb/h";
        public const string LB_H_FT2 = "lb/h·ft²";
        public const string LB_H_FT2_ = "lb/h·ft²";
        public const string LB_S = "lb/s";
        public const string NEW_EXCHANGER_SHOWN_BELOW = "The new exchanger is shown below";
        public const string PSI = "psi";
        public const string PSI_ = "psi";
        public const string REDESIGN = "Recalculate with the values entered";
        public const string SAVE = "Save this design";
        /// <summary>
        /// Matches the SCFM (volume) choice that NewProjectFormWG offers for a volumetric gas flow
        /// in FPS units.
        /// </summary>
        public const string SCFM = "SCFM";
    }
}
