// A host's part: it serves a line made in code through its own managers, registers the library and
// prints what the library's process provider makes of that line.
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;

var welding = new WorkSectionModel
{
    Id = Guid.NewGuid(), Name = "焊接", Sort = 1,
    ProcessParameters = new()
    {
        new() { Key = "I", Name = "焊接电流", Type = "Float", Sort = 1 },
        new() { Key = "U", Name = "焊接电压", Type = "Float", Sort = 2 },
    },
    MaterialParameters = new() { new() { Key = "WIRE", Name = "焊丝", Type = MaterialType.AuxiliaryMaterial, Sort = 1 } },
};
// The testing section leaves material definitions unset, and the leak tester below sets no
// material bindings either. Its formula key PROG and transfer key SN are matched by key to that
// station's bindings.
var testing = new WorkSectionModel
{
    Id = Guid.NewGuid(), Name = "检测", Sort = 2,
    ProcessParameters = new() { new() { Key = "LEAK", Name = "泄漏量", Type = "Float", Sort = 1 } },
    FormulaParameters = new() { new() { Key = "PROG", Name = "程序号", Sort = 1 } },
    ParameterTransfers = new() { new() { Key = "SN", Name = "产品码", Sort = 1 } },
};

// Builds one welding station whose variable names use its sort as the data block prefix, so sort 2
// gives DB2.Current and DB2.WireCode and the two welders never share a variable. The deduction
// flag sets both the WIRE deduction binding and the MaterialDeduction ability: true gives one
// binding and Enable's value, while false gives an empty binding list and Disable's value.
WorkStationModel WeldingStation(string name, int sort, bool deduction) => new()
{
    Id = Guid.NewGuid(), Name = name, Sort = sort,
    ProcessParameters = new()
    {
        new() { ParameterKey = "I", Variable = $"DB{sort}.Current" },
        new() { ParameterKey = "U", Variable = $"DB{sort}.Voltage" },
    },
    MaterialParameters = new() { new() { ParameterKey = "WIRE", BarcodeVariable = $"DB{sort}.WireCode" } },
    MaterialDetections = new() { new() { ParameterKey = "WIRE", VerificationSignal = $"DB{sort}.WireCheck" } },
    MaterialDeductions = deduction
        ? new() { new() { ParameterKey = "WIRE", DeductionTriggerSignal = $"DB{sort}.WireUsed", DosageMode = 1 } }
        : new(),
    FlowAbilitys = new()
    {
        new() { Name = AbilityType.MaterialDeduction.Name, Value = deduction ? AbilityStatus.Enable.Value : AbilityStatus.Disable.Value },
        new() { Name = AbilityType.Inbound_ObtainBarcodeType.Name, Value = 2 },
    },
    FlowFields = new() { new() { Name = "Line", Value = "L1" }, new() { Name = "Cell", Value = name } },
};
// The leak tester is the only station of the testing section. Besides binding LEAK, it watches and
// delivers the PROG formula, copies the scanned code into the Sn variable for the SN transfer, and
// enables GenerateCode.
var leakTester = new WorkStationModel
{
    Id = Guid.NewGuid(), Name = "气密机", Sort = 1,
    ProcessParameters = new() { new() { ParameterKey = "LEAK", Variable = "DB9.Leak" } },
    FormulaParameters = new() { new() { ParameterKey = "PROG", WatchVariable = "DB9.ProgAck", DeliverVariable = "DB9.Prog" } },
    ParameterTransfers = new() { new() { ParameterKey = "SN", SourceVariable = "DB9.ScanCode", TargetVariable = "DB9.Sn" } },
    FlowAbilitys = new() { new() { Name = AbilityType.GenerateCode.Name, Value = AbilityStatus.Enable.Value } },
    FlowFields = new() { new() { Name = "Line", Value = "L1" } },
};

// Maps each section object to its stations. The section manager gets the keys, and the station
// manager gets the same lists keyed by section Id.
var line = new Dictionary<WorkSectionModel, List<WorkStationModel>>
{
    [welding] = new() { WeldingStation("焊机1", 1, true), WeldingStation("焊机2", 2, false) },
    [testing] = new() { leakTester },
};

var services = new ServiceCollection();
// Both host managers are registered before TryAddProcessManagement, which is the order the default
// managers' summaries require for a host's own manager to take their place.
services.AddSingleton<IWorkSectionManager>(new LineWorkSectionManager(line.Keys.ToList()));
// Keyed by section Id because DefaultProcessProvider asks the station manager for each section's
// stations by that Id.
services.AddSingleton<IWorkStationManager>(new LineWorkStationManager(line.ToDictionary(x => x.Key.Id, x => x.Value)));
services.TryAddProcessManagement();
var provider = services.BuildServiceProvider().GetRequiredService<IProcessProvider>();

// DefaultProcessProvider walks the sections in list order and each section's stations in order, so
// this prints the two welders and then the leak tester. includeDetails reaches both host managers,
// which ignore it.
foreach (var model in await provider.GetProcessModelsAsync(includeDetails: true))
{
    // ProcessName joins the section and station names with an underscore, as ProcessModelTests
    // expects with 焊接_W1. That test also expects a section of sort 2 with a station of sort 5 to
    // give sort 2005.
    Console.WriteLine($"{model.ProcessName} (sort {model.Sort})");
    foreach (var p in model.ProcessParameters)
        Console.WriteLine($"  process   {p.Key} {p.Name} [{p.Type}] -> {p.Variable ?? "(unbound)"}");
    foreach (var p in model.FormulaParameters)
        Console.WriteLine($"  formula   {p.Key} {p.Name} -> deliver {p.DeliverVariable}, watch {p.WatchVariable}");
    foreach (var p in model.MaterialParameters)
        Console.WriteLine($"  material  {p.Key} {p.Name} ({p.Type}) -> barcode {p.BarcodeVariable}");
    foreach (var p in model.MaterialDetections)
        Console.WriteLine($"  detection {p.Key} -> signal {p.VerificationSignal ?? "(unbound)"}");
    foreach (var p in model.MaterialDeductions)
        Console.WriteLine($"  deduction {p.Key} -> trigger {p.DeductionTriggerSignal ?? "(unbound)"}, dosage mode {p.DosageMode?.ToString() ?? "-"}");
    foreach (var p in model.ParameterTransfers)
        Console.WriteLine($"  transfer  {p.Key} {p.Name} -> {p.SourceVariable} => {p.TargetVariable}");
    // SignalParameter holds the station's flow fields by name, so a welder shows Line=L1 and a
    // Cell entry with its own name.
    Console.WriteLine($"  signals   {string.Join(", ", model.SignalParameter.Select(x => $"{x.Key}={x.Value}"))}");
    Console.WriteLine($"  abilities obtain barcode {model.ObtainBarcodeType}, inbound {model.Inbound_ObtainBarcodeType}, " +
        $"material detection {model.MaterialDetection}, material deduction {model.MaterialDeduction}, generate code {model.GenerateCode}");
}

var inTesting = await provider.GetProcessModelsAsync(testing.Id);
Console.WriteLine($"By section {testing.Name}: {string.Join(", ", inTesting.Select(x => x.ProcessName))}");
Console.WriteLine($"By station {leakTester.Name}: {(await provider.GetProcessModelAsync(leakTester.Id)).ProcessName}");
// A new Guid matches no station. The ?. and ?? print none found when the lookup gives null.
var unknown = await provider.GetProcessModelAsync(Guid.NewGuid());
Console.WriteLine($"By unknown station: {unknown?.ProcessName ?? "none found"}");

/// <summary>
/// The host's section manager: the sections of the line above.
/// </summary>
class LineWorkSectionManager(List<WorkSectionModel> sections) : IWorkSectionManager
{
    /// <summary>
    /// Returns the same list instance on each call and ignores includeDetails, unlike the default
    /// manager, whose tests expect a new list each time.
    /// </summary>
    public Task<List<WorkSectionModel>> GetListAsync(bool includeDetails = false, CancellationToken cancellationToken = default)
        => Task.FromResult(sections);
}

/// <summary>
/// The host's station manager: the stations of each section of the line above.
/// </summary>
class LineWorkStationManager(Dictionary<Guid, List<WorkStationModel>> stations) : IWorkStationManager
{
    /// <summary>
    /// A section Id with no entry gives a fresh empty list, so that section adds no process models.
    /// </summary>
    public Task<List<WorkStationModel>> GetListAsync(Guid workSectionId, bool includeDetails = false,
        CancellationToken cancellationToken = default)
        => Task.FromResult(stations.GetValueOrDefault(workSectionId, new List<WorkStationModel>()));
}
