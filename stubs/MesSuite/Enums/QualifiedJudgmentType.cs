// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here); it holds only the members the library names.
using Ardalis.SmartEnum;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 合格判定方式
/// </summary>
public sealed class QualifiedJudgmentType : SmartEnum<QualifiedJudgmentType>
{
    public static readonly QualifiedJudgmentType PLC = new(nameof(PLC), 1);

    private QualifiedJudgmentType(string name, int value) : base(name, value)
    {
    }
}
