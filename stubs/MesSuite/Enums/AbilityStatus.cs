// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here); it holds only the members the library names.
using Ardalis.SmartEnum;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 能力状态
/// </summary>
public sealed class AbilityStatus : SmartEnum<AbilityStatus>
{
    public static readonly AbilityStatus Disable = new(nameof(Disable), 0);

    public static readonly AbilityStatus Enable = new(nameof(Enable), 1);

    private AbilityStatus(string name, int value) : base(name, value)
    {
    }
}
