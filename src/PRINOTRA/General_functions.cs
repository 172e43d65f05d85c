/*
 * Unit-system values the economiser and waste-gas tool tips compare InputData.Units with
 * (GetToolTipsEcon, GetToolTipsWG). The SI branch is S.I. metric (b.f.윓()); the IMPERIAL branch
 * labels lengths in ft, flows in lb/s and pressures in psi, so it is F.P.S. (b.f.읖()).
 */
namespace General_functions
{
    public static class f
    {
        public static string SI() { return b.f.윓(); }
        public static string IMPERIAL() { return b.f.읖(); }
    }
}
