// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here); it holds only the members the library names.
using Ardalis.SmartEnum;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 获取条码方式
/// </summary>
public sealed class ObtainBarcodeType : SmartEnum<ObtainBarcodeType>
{
    public static readonly ObtainBarcodeType SerialNumberVariable = new(nameof(SerialNumberVariable), 1);

    private ObtainBarcodeType(string name, int value) : base(name, value)
    {
    }
}
