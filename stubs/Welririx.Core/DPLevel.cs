// Stand-in for the Welririx.Core framework: DPLevel, the level at which DYNAPortal shows a license type's actions
// (LicenseTypeBase.DynamicPORTALDisplayLevel: "There are 3 levels: Business, Location, and Permit"; NONE = unset).
namespace Welririx.Core
{
    public enum DPLevel
    {
        NONE = 0,
        Business = 1,
        Location = 2
    }
}
