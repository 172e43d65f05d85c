/*
 * Stand-in for the program's hidden header-string holder, which the first commit does not hold.
 * Each method returns its own name as a fixed token; no text is decoded (DESIGN.md section 3).
 */
namespace PRINOTRA
{
    /// <summary>
    /// Every method takes no argument and reads no state, so repeated calls return equal strings
    /// and callers can compare the results with ==.
    /// </summary>
    public static class HeaderStrings
    {
        /// <summary>
        /// The numbering jumps from s_25 to s_44, so a method's number does not give its position
        /// in the class.
        /// </summary>
        public static string s_1() { return "s_1"; }
        public static string s_2() { return "s_2"; }
        public static string s_3() { return "s_3"; }
        public static string s_4() { return "s_4"; }
        public static string s_5() { return "s_5"; }
        public static string s_6() { return "s_6"; }
        public static string s_7() { return "s_7"; }
        public static string s_8() { return "s_8"; }
        public static string s_9() { return "s_9"; }
        public static string s_10() { return "s_10"; }
        public static string s_11() { return "s_11"; }
        public static string s_12() { return "s_12"; }
        public static string s_13() { return "s_13"; }
        public static string s_14() { return "s_14"; }
        public static string s_15() { return "s_15"; }
        public static string s_16() { return "s_16"; }
        public static string s_17() { return "s_17"; }
        public static string s_18() { return "s_18"; }
        public static string s_19() { return "s_19"; }
        public static string s_20() { return "s_20"; }
        public static string s_21() { return "s_21"; }
        public static string s_22() { return "s_22"; }
        public static string s_23() { return "s_23"; }
        public static string s_24() { return "s_24"; }
        public static string s_25() { return "s_25"; }
        /// <summary>
        /// NewProjectFormWG stores this value as GasCompositionType for an analysis by weight,
        /// while ConstVars.wtcomposition keeps its upper-case form.
        /// </summary>
        public static string s_44() { return "s_44"; }
        /// <summary>
        /// ConstVars.GaseousFuel takes this value as the FuelType of a gaseous fuel.
        /// </summary>
        public static string s_45() { return "s_45"; }
        public static string s_46() { return "s_46"; }
    }
}
