/*
 * Shared captions of the waste-gas economiser form (EconomiserDataFormWG). LblSIMetric and LblEngish
 * are the InputData.Units values its unit panel compares with: S.I. metric (b.f.윓()) and English
 * F.P.S. (b.f.읖()); every other value, M.K.S. (b.f.읉()), gets the M.K.S. message.
 */
namespace PRINOTRA
{
    public static class UIConstantsGeneric
    {
        public static readonly string LblSIMetric = b.f.윓();
        public static readonly string LblEngish = b.f.읖();
        public const string BoilerIcon = @"\PRINOTRA.ico";
        public const string UnitsSIMetricMessage = "S.I. metric units: pressure bar, heat W, heating value kJ/kg, temperature °C, length mm, flow kg/h";
        public const string UnitsEnglishMessage = "English (F.P.S.) units: pressure psi, heat Btu/h, temperature °F, length in and ft, flow lb/h";
        public const string UnitsMKSMessage = "M.K.S. units: pressure kg/cm², heat kcal/h, heating value kcal/kg, temperature °C, length mm, flow kg/h";
    }
}
