// Stand-in for an enumeration of TALDAREN.Plugin.MesSuite.Abstractions (the suite's own package, not
// available here); it holds only the members the library names.
using Ardalis.SmartEnum;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 工站能力，按名称存于工站的 FlowAbilitys
/// </summary>
public sealed class AbilityType : SmartEnum<AbilityType>
{
    public static readonly AbilityType ObtainBarcodeType = new(nameof(ObtainBarcodeType), 1);

    public static readonly AbilityType Inbound_ObtainBarcodeType = new(nameof(Inbound_ObtainBarcodeType), 2);

    public static readonly AbilityType Outbound_ObtainBarcodeType = new(nameof(Outbound_ObtainBarcodeType), 3);

    public static readonly AbilityType QualifiedJudgmentType = new(nameof(QualifiedJudgmentType), 4);

    public static readonly AbilityType ProductStateDetection = new(nameof(ProductStateDetection), 5);

    public static readonly AbilityType MissingProcessDetection = new(nameof(MissingProcessDetection), 6);

    public static readonly AbilityType DuplicateCodeDetection = new(nameof(DuplicateCodeDetection), 7);

    public static readonly AbilityType MaterialDetection = new(nameof(MaterialDetection), 8);

    public static readonly AbilityType GenerateCode = new(nameof(GenerateCode), 9);

    public static readonly AbilityType BindUpdateCode = new(nameof(BindUpdateCode), 10);

    public static readonly AbilityType FormulaDistribution = new(nameof(FormulaDistribution), 11);

    public static readonly AbilityType SopControl = new(nameof(SopControl), 12);

    public static readonly AbilityType LabelPrint = new(nameof(LabelPrint), 13);

    public static readonly AbilityType MaterielStateDetection = new(nameof(MaterielStateDetection), 14);

    public static readonly AbilityType MaterielMissingProcessDetection = new(nameof(MaterielMissingProcessDetection), 15);

    public static readonly AbilityType ProductDelivery = new(nameof(ProductDelivery), 16);

    public static readonly AbilityType PLCSimulation = new(nameof(PLCSimulation), 17);

    public static readonly AbilityType PalletBinding = new(nameof(PalletBinding), 18);

    public static readonly AbilityType PalletUnbind = new(nameof(PalletUnbind), 19);

    public static readonly AbilityType ProductInfoDistribute = new(nameof(ProductInfoDistribute), 20);

    public static readonly AbilityType ParameterTransfer = new(nameof(ParameterTransfer), 21);

    public static readonly AbilityType MaterialDeduction = new(nameof(MaterialDeduction), 22);

    private AbilityType(string name, int value) : base(name, value)
    {
    }
}
