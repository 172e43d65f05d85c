/*
 * Switch values the calculation classes compare InputData's strings with. Each stands for the
 * value the new-project forms set (DESIGN.md section 4), so it returns the same hidden call.
 */
namespace PRINOTRA
{
    public static class ConstVars
    {
        /// <summary>FuelType of a solid fuel.</summary>
        public static readonly string SolidFuel = "W";
        /// <summary>FuelType of a gaseous fuel.</summary>
        public static readonly string GaseousFuel = HeaderStrings.s_45();
        /// <summary>BoilerType of a steam boiler.</summary>
        public static readonly string VBoilerType = b.f.윊();
        /// <summary>BoilerType of the water heater sized on its outlet temperature.</summary>
        public static readonly string LVBoilerType = b.f.읧읡();
        /// <summary>GasCompositionType of an analysis given by weight.</summary>
        public static readonly string wtcomposition = HeaderStrings.s_44().ToUpper();
    }
}
