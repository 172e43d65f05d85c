/*
 * Captions, messages and values of the add-fuel dialog (SaveAddFuel). The fuel types are
 * InputData.FuelType values (decisions.md), since the dialog writes the chosen type into the fuel
 * catalogue that the new-project form reads back: FuelTypeGas is the gaseous fuel
 * (HeaderStrings.s_45()), DefaultFuelType the oil (b.f.웽()). Empty is the blank text a name box is
 * checked against.
 */
namespace PRINOTRA
{
    public static class PrinotraTools
    {
        public static readonly string FuelTypeGas = HeaderStrings.s_45();
        public static readonly string DefaultFuelType = b.f.웽();
        public const string Empty = "";
        public const string ApplicationIconPath = @"\PRINOTRA.ico";
        public const string FormTitleAddReference = "Add Fuel";
        public const string MSG_PERCENT_NOT_100 = "The composition must add up to 100 %.";
        public const string MSG_NO_NAME = "Please enter a name for the fuel.";
        public const string TitleMsgInvalidPercentage = "Invalid input";
        public const string TitleMsgXmlException = "Fuel catalogue error";
    }
}
