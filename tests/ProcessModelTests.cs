/*
 * Pins down how a ProcessModel is built from one section and one station. The section supplies the
 * definitions and the station supplies bindings matched by key. Name, sort and type come from
 * both, flow fields become signals, and abilities are read by name from the station's
 * FlowAbilitys, with a default for each ability that is missing. Section() and Station() give
 * fixed inputs with a bare second entry in each list and repeated keys on the station side, so
 * each test checks both the merged case and the unbound case.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Tests;

public class ProcessModelTests
{
    /// <summary>
    /// Each list holds a full first definition and a second one with only a key. No station entry
    /// binds the second one, so it shows that an unbound definition still yields a row.
    /// ExtraProperties = { ... } adds to the dictionary the object already owns, which works
    /// because the property is get-only and created with the object.
    /// </summary>
    private static WorkSectionModel Section() => new()
    {
        Name = "焊接", Sort = 2, Type = 3,
        ProcessParameters = new()
        {
            new() { Key = "P1", Name = "温度", Type = "Float", Sort = 1, GroupName = "G", Description = "D", ExtraProperties = { ["Unit"] = "℃" } },
            new() { Key = "P2" },
        },
        FormulaParameters = new()
        {
            new() { Key = "F1", Name = "电流", Sort = 1, GroupName = "G", Description = "D", ExtraProperties = { ["Unit"] = "A" } },
            new() { Key = "F2" },
        },
        MaterialParameters = new()
        {
            new() { Key = "M1", Name = "焊丝", Type = MaterialType.AuxiliaryMaterial, Sort = 1, GroupName = "G", Description = "D", ExtraProperties = { ["Unit"] = "kg" } },
            new() { Key = "M2" },
        },
        ParameterTransfers = new()
        {
            new() { Key = "T1", Name = "码", Sort = 1, GroupName = "G", Description = "D", ExtraProperties = { ["Unit"] = "-" } },
            new() { Key = "T2" },
        },
    };

    /// <summary>
    /// Every binding key appears twice. Only the first entry counts, so P1 binds v1 rather than
    /// late. Line is repeated among the flow fields to test which value wins.
    /// </summary>
    private static WorkStationModel Station() => new()
    {
        Name = "W1", Sort = 5,
        ProcessParameters = new() { new() { ParameterKey = "P1", Variable = "v1" }, new() { ParameterKey = "P1", Variable = "late" } },
        FormulaParameters = new() { new() { ParameterKey = "F1", WatchVariable = "w1", DeliverVariable = "d1" }, new() { ParameterKey = "F1" } },
        MaterialParameters = new() { new() { ParameterKey = "M1", BarcodeVariable = "b1" }, new() { ParameterKey = "M1" } },
        MaterialDetections = new()
        {
            new() { ParameterKey = "M1", VerificationSignal = "vs", BarcodeVariable = "db", VerificationResultSignal = "vr", BindMaterialVariable = "bm", ExceptionVariable = "de" },
            new() { ParameterKey = "M1" },
        },
        MaterialDeductions = new()
        {
            new() { ParameterKey = "M1", BarcodeVariable = "kb", DeductionTriggerSignal = "kt", DosageMode = 2, DosageQtyVariable = "kq", DeductionResultSignal = "kr", ExceptionVariable = "ke" },
            new() { ParameterKey = "M1" },
        },
        ParameterTransfers = new()
        {
            new() { ParameterKey = "T1", TransferSignal = "ts", SourceVariable = "src", TargetVariable = "dst", TransferResult = "tr" },
            new() { ParameterKey = "T1" },
        },
        FlowFields = new() { new() { Name = "Line", Value = "L1" }, new() { Name = "Shift", Value = "A" }, new() { Name = "Line", Value = "L2" } },
    };

    /// <summary>
    /// Replaces FlowAbilitys with one option per pair, using the ability's Name. The parameterless
    /// Station() leaves FlowAbilitys null.
    /// </summary>
    private static WorkStationModel Station(params (AbilityType Ability, int Value)[] abilities)
    {
        var station = Station();
        station.FlowAbilitys = abilities.Select(x => new FlowAbilityOptionModel { Name = x.Ability.Name, Value = x.Value }).ToList();
        return station;
    }

    [Fact]
    public void NameAndSort_CombineSectionAndStation()
    {
        var model = new ProcessModel(Section(), Station());

        // Section name, an underscore, then station name.
        Assert.Equal("焊接_W1", model.ProcessName);
        // Section sort 2 and station sort 5 give 2005. With no section and no station, the sort is
        // 0.
        Assert.Equal(2005, model.Sort);
        // The section's Type of 3 comes through as WorkSectionType.
        Assert.Equal(3, model.WorkSectionType);
    }

    [Fact]
    public void Lists_MergeEachDefinitionWithFirstStationEntryOfItsKey()
    {
        var model = new ProcessModel(Section(), Station());

        var process = model.ProcessParameters;
        // The first row keeps every field of its definition, including ExtraProperties, and takes
        // Variable from the first station entry for P1.
        Assert.Equal(("P1", "温度", "Float", 1, "G", "D", "v1", (object)"℃"),
            (process[0].Key, process[0].Name, process[0].Type, process[0].Sort, process[0].GroupName, process[0].Description, process[0].Variable, process[0].ExtraProperties["Unit"]));
        // P2 has no binding, so its row is present with a null Variable.
        Assert.Equal(("P2", null), (process[1].Key, process[1].Variable));

        var formula = model.FormulaParameters;
        Assert.Equal(("F1", "电流", 1, "G", "D", "w1", "d1", (object)"A"),
            (formula[0].Key, formula[0].Name, formula[0].Sort, formula[0].GroupName, formula[0].Description, formula[0].WatchVariable, formula[0].DeliverVariable, formula[0].ExtraProperties["Unit"]));
        Assert.Equal(("F2", null, null), (formula[1].Key, formula[1].WatchVariable, formula[1].DeliverVariable));

        var material = model.MaterialParameters;
        Assert.Equal(("M1", "焊丝", MaterialType.AuxiliaryMaterial, 1, "G", "D", "b1", (object)"kg"),
            (material[0].Key, material[0].Name, material[0].Type, material[0].Sort, material[0].GroupName, material[0].Description, material[0].BarcodeVariable, material[0].ExtraProperties["Unit"]));
        Assert.Equal(("M2", null), (material[1].Key, material[1].BarcodeVariable));

        var detection = model.MaterialDetections;
        // Detection rows are built per material definition: they carry the material's name, type,
        // sort, group, description and extra properties alongside the station's detection fields.
        Assert.Equal(("M1", "焊丝", MaterialType.AuxiliaryMaterial, 1, "G", "D", (object)"kg"),
            (detection[0].Key, detection[0].Name, detection[0].Type, detection[0].Sort, detection[0].GroupName, detection[0].Description, detection[0].ExtraProperties["Unit"]));
        Assert.Equal(("vs", "db", "vr", "bm", "de"),
            (detection[0].VerificationSignal, detection[0].BarcodeVariable, detection[0].VerificationResultSignal, detection[0].BindMaterialVariable, detection[0].ExceptionVariable));
        Assert.Equal(("M2", null, null), (detection[1].Key, detection[1].VerificationSignal, detection[1].ExceptionVariable));

        var deduction = model.MaterialDeductions;
        Assert.Equal(("M1", "焊丝", MaterialType.AuxiliaryMaterial, 1, "G", "D", (object)"kg"),
            (deduction[0].Key, deduction[0].Name, deduction[0].Type, deduction[0].Sort, deduction[0].GroupName, deduction[0].Description, deduction[0].ExtraProperties["Unit"]));
        // DosageMode 2 comes through as an int? of 2.
        Assert.Equal(("kb", "kt", (int?)2, "kq", "kr", "ke"),
            (deduction[0].BarcodeVariable, deduction[0].DeductionTriggerSignal, deduction[0].DosageMode, deduction[0].DosageQtyVariable, deduction[0].DeductionResultSignal, deduction[0].ExceptionVariable));
        // M2 has no deduction binding, so its DosageMode stays null rather than 0.
        Assert.Equal(("M2", null, null), (deduction[1].Key, deduction[1].DosageMode, deduction[1].DeductionTriggerSignal));

        var transfer = model.ParameterTransfers;
        Assert.Equal(("T1", "码", 1, "G", "D", "ts", "src", "dst", "tr", (object)"-"),
            (transfer[0].Key, transfer[0].Name, transfer[0].Sort, transfer[0].GroupName, transfer[0].Description, transfer[0].TransferSignal, transfer[0].SourceVariable, transfer[0].TargetVariable, transfer[0].TransferResult, transfer[0].ExtraProperties["Unit"]));
        Assert.Equal(("T2", null), (transfer[1].Key, transfer[1].TransferSignal));
    }

    [Fact]
    public void NoSectionOrStation_GivesEmptyListsAndDefaults()
    {
        // Neither a section nor a station is given.
        var model = new ProcessModel(null, null);

        // Joining two missing names leaves only the underscore.
        Assert.Equal("_", model.ProcessName);
        Assert.Equal(0, model.Sort);
        Assert.Empty(model.ProcessParameters);
        Assert.Empty(model.MaterialDeductions);
        // UnqualifiedReasons is empty even though no station exists to supply any.
        Assert.Empty(model.UnqualifiedReasons);
        Assert.Empty(model.SignalParameter);
        // With no station there are no abilities, so Inbound_ObtainBarcodeType takes
        // SerialNumberVariable's value.
        Assert.Equal(ObtainBarcodeType.SerialNumberVariable.Value, model.Inbound_ObtainBarcodeType);
    }

    [Fact]
    public void SignalParameter_HoldsFlowFieldsByName_LastOneWins()
    {
        var signals = new ProcessModel(Section(), Station()).SignalParameter;

        // Three flow fields with two distinct names give two entries. Line is written L1 and then
        // L2, and the later value is kept.
        Assert.Equal(2, signals.Count);
        Assert.Equal("L2", signals["Line"]);
        Assert.Equal("A", signals["Shift"]);
    }

    [Fact]
    public void Abilities_ReadFromStationOrFallBackToTheirDefaults()
    {
        // Sets six abilities. Each ability not listed here falls back to its own default.
        var model = new ProcessModel(Section(), Station(
            (AbilityType.ObtainBarcodeType, 7),
            (AbilityType.Outbound_ObtainBarcodeType, 9),
            (AbilityType.ProductStateDetection, AbilityStatus.Disable.Value),
            (AbilityType.GenerateCode, AbilityStatus.Enable.Value),
            (AbilityType.MaterialDetection, AbilityStatus.Disable.Value),
            (AbilityType.MaterialDeduction, AbilityStatus.Enable.Value)));

        Assert.Equal(7, model.ObtainBarcodeType);
        // Inbound is not set, yet it follows ObtainBarcodeType's 7.
        Assert.Equal(7, model.Inbound_ObtainBarcodeType);
        Assert.Equal(9, model.Outbound_ObtainBarcodeType);
        Assert.Equal(AbilityStatus.Disable.Value, model.ProductStateDetection);
        // The inspection variant is not set and matches ProductStateDetection's Disable.
        Assert.Equal(AbilityStatus.Disable.Value, model.ProductStateDetectionOfInspection);
        Assert.Equal(AbilityStatus.Enable.Value, model.GenerateCode);
        // MissingProcessDetection is not set and defaults to Enable.
        Assert.Equal(AbilityStatus.Enable.Value, model.MissingProcessDetection);
        // Its inspection variant is not set either but defaults to Disable, unlike the main
        // ability.
        Assert.Equal(AbilityStatus.Disable.Value, model.MissingProcessDetectionOfInspection);
        // The judgment type defaults to PLC's value.
        Assert.Equal(QualifiedJudgmentType.PLC.Value, model.QualifiedJudgmentType);
        // MaterielStateDetection defaults to a MaterialProcessVerificationType value,
        // OnProductInbound, rather than to an AbilityStatus.
        Assert.Equal(MaterialProcessVerificationType.OnProductInbound.Value, model.MaterielStateDetection);
        Assert.Equal(AbilityStatus.Disable.Value, model.MaterialDetection);
        Assert.Equal(AbilityStatus.Enable.Value, model.MaterialDeduction);
    }
}
