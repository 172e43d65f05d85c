/*
 * Texts and switch values of the design-limit check (CheckLimitingValues). OutputForm shows the
 * collected message only when it is not empty, so the header TxtCheckLimit is empty and each failed
 * check adds one sentence. The switch values are those of decisions.md: FuelTypeLngMan is the solid
 * fuel ("W"), whose lower heat input per furnace Furnace.cs also applies; FTRearTubeSheetType is the
 * dry back (b.f.읰()); GasPass2/3/4 are two, three and four gas passes counted with the furnace
 * (b.f.읏(), b.f.읐(), "THREE" tube passes).
 */
namespace PRINOTRA
{
    public static class Resource1
    {
        public static string FuelTypeLngMan { get { return ConstVars.SolidFuel; } }
        public static string FTRearTubeSheetType { get { return b.f.읰(); } }
        public static string GasPass2 { get { return b.f.읏(); } }
        public static string GasPass3 { get { return b.f.읐(); } }
        public static string GasPass4 { get { return "THREE"; } }

        public static string TxtCheckLimit { get { return ""; } }
        public static string TextWordRef { get { return "CheckLimitingValues: "; } }
        public static string MsgGrossHeat { get { return "Net heat input per furnace is above the limit for solid fuel (6.89 x 10^6 kcal/h)."; } }
        public static string MsgGrossHeat1 { get { return "Net heat input per furnace is above the limit (10.32 x 10^6 kcal/h)."; } }
        public static string MsgGasMass { get { return " Gas mass velocity is above the recommended 12 kg/m²·s; excess in %: "; } }
        public static string MinGasMass { get { return " Gas mass velocity is below the recommended 10 kg/m²·s; shortfall in %: "; } }
        public static string MsgCodeMin { get { return " Furnace inside diameter is not above the code minimum; shortfall in %: "; } }
        public static string MsgDiameter { get { return " Furnace inside diameter is above 1800 mm; excess in %: "; } }
        public static string MsgFurnQty { get { return " More than 10 furnaces."; } }
        public static string MsgTube { get { return " Second and third pass tubes of a dry-back boiler must be of equal length."; } }
        public static string MsgTubeLen { get { return " Third pass tubes should be at least 400 mm longer than second pass tubes."; } }
        public static string MsgStmCap { get { return " Steam capacity is above 150000 kg/h."; } }
    }
}
