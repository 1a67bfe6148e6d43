// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here).
namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 物料类型 1:主材 2:辅材
/// </summary>
public enum MaterialType
{
    MainMaterial = 1,
    AuxiliaryMaterial = 2
}
