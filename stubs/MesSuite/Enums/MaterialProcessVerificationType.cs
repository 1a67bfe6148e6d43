// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here); it holds only the members the library names.
using Ardalis.SmartEnum;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 上料检测时机
/// </summary>
public sealed class MaterialProcessVerificationType : SmartEnum<MaterialProcessVerificationType>
{
    public static readonly MaterialProcessVerificationType OnProductInbound = new(nameof(OnProductInbound), 1);

    private MaterialProcessVerificationType(string name, int value) : base(name, value)
    {
    }
}
