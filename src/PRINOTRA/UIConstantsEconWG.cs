/*
 * Captions and values of the waste-gas economiser form (EconomiserDataFormWG). LF is the LL fin,
 * the fin type whose serration width is entered: the fin-type combo's second item, b.f.윲(), which
 * HeatTransferEcon compares with. BT is the bare-tube economiser type
 * (InputData.EconomiserType "Bare Tube").
 */
namespace PRINOTRA
{
    public static class UIConstantsEconWG
    {
        public static readonly string LF = b.f.윲();
        public const string BT = "Bare Tube";
        public const string EconomiserAttributes = "Economiser";
        public const string UnitsSelectedText = "Units: ";
        public const string MWSuffix = " x 10^6";
        public const string SteamingText = "Check for steaming at the water outlet";
        public const string ResourceFile = "PRINOTRA.Properties.Resources";
        public const string InsideRedisplayForm = "EconomiserDataFormWG: RedisplayForm";
        public const string CbReDesignExit = "EconomiserDataFormWG: redesign and close";
    }
}
