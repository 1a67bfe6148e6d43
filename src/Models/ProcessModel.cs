/*
 * Builds, for one work section paired with one work station, the parameter variables and ability
 * settings that a process flow reads. The section supplies the parameter definitions and the
 * station supplies the bound variable names, matched where the station entry's ParameterKey equals
 * the definition Key. Each Init method builds its list once, on a read that finds definitions, and
 * keeps it in a private field. When nothing was built, the public properties hand out a fresh
 * empty list or collection. Ability values are looked up by name in the station's FlowAbilitys and
 * fall back to a fixed default when the station, the list or the entry is missing; the three
 * inspection variants read the same names as their plain counterparts but default to Disable.
 * ProcessName joins the two names with an underscore, and Sort is section sort times 1000 plus
 * station sort: 3 and 7 give 3007, and a null section or station gives 0.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkSections;
using TALDAREN.Plugin.ProcessManagement.Abstractions.Models.WorkStations;
using SYC.Flow.Kernel;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Data;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions.Models
{
    /// <summary>
    /// 变量模型
    /// </summary>
    public class ProcessModel
    {
        //变量域
        private SignalParameterCollection _signalParameter;
        /// <summary>
        /// These fields and _signalParameter are lazy caches, each filled by its Init method. While
        /// the source list is null or empty the field stays null, so every later read of the
        /// property tries to build it again.
        /// </summary>
        private List<ProcessParameterVariable> _processParameterVariables;
        /// <summary>
        /// Cache for FormulaParameters, built from the section's formula definitions and the
        /// station's formula bindings.
        /// </summary>
        private List<FormulaParameterVariable> _formulaParameterVariables;
        /// <summary>
        /// Cache for MaterialParameters, built from the section's material definitions.
        /// </summary>
        private List<MaterialParameterVariable> _materialParameterVariables;
        /// <summary>
        /// Cache for ParameterTransfers, built from the section's transfer definitions.
        /// </summary>
        private List<ParameterTransferVariable> _parameterTransferVariables;
        /// <summary>
        /// Cache for MaterialDetections, which is also built from the section's material
        /// definitions rather than from a list of its own.
        /// </summary>
        private List<MaterialDetectionVariable> _materialDetectionVariables;
        /// <summary>
        /// Cache for MaterialDeductions, built from the same material definitions as the two caches
        /// above.
        /// </summary>
        private List<MaterialDeductionVariable> _materialDeductionVariables;

        /// <summary>
        /// 空实例化
        /// </summary>
        public ProcessModel()
        {
        }

        /// <summary>
        /// 实例化
        /// </summary>
        public ProcessModel(WorkSectionModel workSection, WorkStationModel workStation)
        {
            // Both properties are get-only and are set only here, so a model always describes the
            // same section and station. The cached lists are not rebuilt if the contents of that
            // section or station change after their first build. The parameterless constructor
            // leaves both null, so every list is empty and every ability returns its default.
            WorkSection = workSection;
            // A null workStation is accepted here and the ability lookups then use their defaults.
            // However, the Init methods below dereference WorkStation once the section has entries
            // of the matching kind.
            WorkStation = workStation;
        }

        /// <summary>
        /// 流程名称
        /// </summary>
        public string ProcessName => WorkSection?.Name + "_" + WorkStation?.Name;

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort => WorkSection?.Sort * 1000 + WorkStation?.Sort ?? 0;

        /// <summary>
        /// 工序
        /// </summary>
        [Design("工序", "当前工序")]
        public WorkSectionModel WorkSection {get; }

        /// <summary>
        /// 工位
        /// </summary>
        [Design("工位", "当前工位")]
        public WorkStationModel WorkStation { get;  }

        /// <summary>
        /// 工序类型
        /// </summary>
        public int WorkSectionType => WorkSection?.Type ?? 0;

        /// <summary>
        /// 工序参数
        /// </summary>
        public List<ProcessParameterVariable> ProcessParameters => InitProcessParameters() ?? new List<ProcessParameterVariable>();

        /// <summary>
        /// 配方参数
        /// </summary>
        public List<FormulaParameterVariable> FormulaParameters => InitFormulaParameters() ?? new List<FormulaParameterVariable>();

        /// <summary>
        /// 物料参数
        /// </summary>
        public List<MaterialParameterVariable> MaterialParameters => InitMaterialParameters() ?? new List<MaterialParameterVariable>();

        /// <summary>
        /// 不良原因
        /// </summary>
        public List<UnqualifiedReasonModel> UnqualifiedReasons => WorkStation?.UnqualifiedReasons ?? new List<UnqualifiedReasonModel>(); 

        /// <summary>
        /// 物料检测
        /// </summary>
        public List<MaterialDetectionVariable> MaterialDetections => InitMaterialDetections() ?? new List<MaterialDetectionVariable>();

        /// <summary>
        /// 物料扣料
        /// </summary>
        public List<MaterialDeductionVariable> MaterialDeductions => InitMaterialDeductions() ?? new List<MaterialDeductionVariable>();

        /// <summary>
        /// 参数传递
        /// </summary>
        public List<ParameterTransferVariable> ParameterTransfers => InitParameterTransfers() ?? new List<ParameterTransferVariable>();

        /// <summary>
        /// 信号组
        /// </summary>
        public SignalParameterCollection SignalParameter => InitSignalParameters() ?? new SignalParameterCollection();

        /// <summary>
        /// 获取条码
        /// </summary>
        public int ObtainBarcodeType => WorkStation?.FlowAbilitys?.FirstOrDefault(x=>x.Name == AbilityType.ObtainBarcodeType.Name)?.Value ?? TALDAREN.Plugin.MesSuite.Abstractions.Enums.ObtainBarcodeType.SerialNumberVariable.Value;

        /// <summary>
        /// 获取条码类型(入站)
        /// </summary>
        public int Inbound_ObtainBarcodeType => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.Inbound_ObtainBarcodeType.Name)?.Value ?? ObtainBarcodeType;

        /// <summary>
        /// 获取条码类型(出站)
        /// </summary>
        public int Outbound_ObtainBarcodeType  => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.Outbound_ObtainBarcodeType.Name)?.Value ?? ObtainBarcodeType;

        /// <summary>
        /// 合格判定
        /// </summary>
        public int QualifiedJudgmentType => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.QualifiedJudgmentType.Name)?.Value ?? TALDAREN.Plugin.MesSuite.Abstractions.Enums.QualifiedJudgmentType.PLC.Value;

        /// <summary>
        /// 产品状态检测
        /// </summary>
        public int ProductStateDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.ProductStateDetection.Name)?.Value ?? AbilityStatus.Enable.Value; 

        /// <summary>
        /// 缺工序检测
        /// </summary>
        public int MissingProcessDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MissingProcessDetection.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 条码重码检测
        /// </summary>
        public int DuplicateCodeDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.DuplicateCodeDetection.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 产品状态检测(目检)
        /// </summary>
        public int ProductStateDetectionOfInspection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.ProductStateDetection.Name)?.Value ?? AbilityStatus.Disable.Value;

        /// <summary>
        /// 缺工序检测(目检)
        /// </summary>
        public int MissingProcessDetectionOfInspection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MissingProcessDetection.Name)?.Value ?? AbilityStatus.Disable.Value;

        /// <summary>
        /// 条码重码检测(目检)
        /// </summary>
        public int DuplicateCodeDetectionOfInspection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.DuplicateCodeDetection.Name)?.Value ?? AbilityStatus.Disable.Value;

        /// <summary>
        /// 物料检测
        /// </summary>
        public int MaterialDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MaterialDetection.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 物料扣料
        /// </summary>
        public int MaterialDeduction => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MaterialDeduction.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 条码生成
        /// </summary>
        public int GenerateCode => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.GenerateCode.Name)?.Value ?? AbilityStatus.Disable.Value;

        /// <summary>
        /// 绑定更新条码
        /// </summary>
        public int BindUpdateCode => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.BindUpdateCode.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 配方派发
        /// </summary>
        public int FormulaDistribution => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.FormulaDistribution.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// SOP控制
        /// </summary>
        public int SopControl => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.SopControl.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 标签打印
        /// </summary>
        public int LabelPrint => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.LabelPrint.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 上料检测类型
        /// </summary>
        public int MaterielStateDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MaterielStateDetection.Name)?.Value ?? MaterialProcessVerificationType.OnProductInbound.Value;

        /// <summary>
        /// 上料缺工序检测类型
        /// </summary>
        public int MaterielMissingProcessDetection => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.MaterielMissingProcessDetection.Name)?.Value ?? MaterialProcessVerificationType.OnProductInbound.Value;

        /// <summary>
        /// 产品派送(导轨模型)
        /// </summary>
        public int ProductDelivery => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.ProductDelivery.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// PLC仿真
        /// </summary>
        public int PLCSimulation => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.PLCSimulation.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 托盘绑定
        /// </summary>
        public int PalletBinding => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.PalletBinding.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 托盘解绑
        /// </summary>
        public int PalletUnbind => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.PalletUnbind.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 产品信息分发
        /// </summary>
        public int ProductInfoDistribute => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.ProductInfoDistribute.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 参数传递
        /// </summary>
        public int ParameterTransfer => WorkStation?.FlowAbilitys?.FirstOrDefault(x => x.Name == AbilityType.ParameterTransfer.Name)?.Value ?? AbilityStatus.Enable.Value;

        /// <summary>
        /// 初始化信号
        /// </summary>
        /// <returns></returns>
        private SignalParameterCollection InitSignalParameters()
        {
            // Returns the cached collection if there is one. Otherwise it tries to build it, and
            // it returns null when the station has no flow fields; SignalParameter turns that null
            // into a new empty collection on each read.
            if (_signalParameter is null)
            {
                // The ?. chain yields null for a missing station or list, and null > 0 is false. A
                // missing station, a missing list and an empty list therefore all skip the build.
                if (WorkStation?.FlowFields?.Count > 0)
                {
                    // The collection is created only inside the count check, so a station without
                    // fields leaves the field null instead of caching an empty collection.
                    _signalParameter = new SignalParameterCollection();
                    // Each flow field becomes one entry keyed by its Name and holding its Value as
                    // given.
                    foreach (FlowFieldOptionModel param in WorkStation.FlowFields)
                    {
                        // The value is written through the indexer rather than added, so what a
                        // repeated Name does is up to the collection's indexer.
                        _signalParameter[param.Name] = param.Value;
                    }
                }
            }
            // Within this class, only the SignalParameter property calls this method, and it
            // covers the null case.
            return _signalParameter;
        }

        /// <summary>
        /// 初始化工序参数
        /// </summary>
        /// <returns></returns>
        private List<ProcessParameterVariable> InitProcessParameters()
        {
            // Once this list is built, later reads return the same instance, so any change a
            // caller makes to it persists. A fresh empty list handed out while the cache is null
            // is not kept, so changes to it are lost.
            if (_processParameterVariables is null)
            {
                // Definitions come only from the section. A null section, a null list or a count
                // of zero leaves the cache null.
                if (WorkSection?.ProcessParameters?.Count > 0)
                {
                    // The list is allocated only after the count check, for the same reason as the
                    // signal collection.
                    _processParameterVariables = new List<ProcessParameterVariable>();
                    // One variable is made for each section definition, in the section's order.
                    // The result therefore has as many entries as the section defines, even when
                    // the station binds fewer of them.
                    foreach (ProcessParameterDefinitionModel parameter in WorkSection.ProcessParameters)
                    {
                        // Only WorkSection was null-checked, so WorkStation and its
                        // ProcessParameters must be non-null here. If several bindings share a key
                        // the first one wins; if none match, the binding is null.
                        var workStationParameter = WorkStation.ProcessParameters.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // The descriptive fields are copied from the definition, and only Variable
                        // comes from the station. For example, section keys A and B with a station
                        // binding for B alone give two variables, and A's Variable is null.
                        var processParameterVariable = new ProcessParameterVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Type = parameter.Type,
                            Sort = parameter.Sort,
                            Variable = workStationParameter?.Variable,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,

                        };
                        // Comparing Any() with true treats a null ExtraProperties the same as an
                        // empty one and skips the copy.
                        if (parameter.ExtraProperties?.Any()==true)
                        {
                            // Each extra property of the definition is copied, so custom
                            // attributes of the definition travel with the variable.
                            foreach(var property in parameter.ExtraProperties)
                            {
                                // SetProperty is the ABP extension that stores the key and value
                                // in the variable's own extra-properties dictionary; a key set
                                // twice keeps the later value.
                                processParameterVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // The variable is added whether or not a station binding was found.
                        _processParameterVariables.Add(processParameterVariable);

                    }
                }
            }
            // Returns null when the section defines no process parameters; ProcessParameters then
            // substitutes an empty list.
            return _processParameterVariables;
        }

        /// <summary>
        /// 初始化配方参数
        /// </summary>
        /// <returns></returns>
        private List<FormulaParameterVariable> InitFormulaParameters()
        {
            // Follows the same build-once pattern as the process parameters.
            if (_formulaParameterVariables is null)
            {
                // The guard is on the section's formula definitions only.
                if (WorkSection?.FormulaParameters?.Count > 0)
                {
                    // The list is allocated only when there is at least one definition.
                    _formulaParameterVariables = new List<FormulaParameterVariable>();
                    // One formula variable is made for each section definition, in section order.
                    foreach (FormulaParameterDefinitionModel parameter in WorkSection.FormulaParameters)
                    {
                        // Here too WorkStation and its FormulaParameters must be non-null once the
                        // section has formula definitions. The first binding with a matching
                        // ParameterKey is used.
                        var workStationParameter = WorkStation.FormulaParameters.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // Two names come from the binding, WatchVariable and DeliverVariable, and
                        // both are null for an unbound definition. Unlike process parameters, no
                        // Type is copied.
                        var formulaParameterVariable = new FormulaParameterVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Sort = parameter.Sort,
                            WatchVariable = workStationParameter?.WatchVariable,
                            DeliverVariable = workStationParameter?.DeliverVariable,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,
                        };
                        // A null or empty ExtraProperties skips the copy.
                        if (parameter.ExtraProperties?.Any() == true)
                        {
                            foreach (var property in parameter.ExtraProperties)
                            {
                                // Definition extras are stored on the variable through the ABP
                                // SetProperty extension.
                                formulaParameterVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // An unbound definition is still included, with null watch and deliver
                        // names.
                        _formulaParameterVariables.Add(formulaParameterVariable);
                    }
                }
            }
            // Null when there are no formula definitions; FormulaParameters then returns a new
            // empty list.
            return _formulaParameterVariables;
        }

        /// <summary>
        /// 初始化物料参数
        /// </summary>
        /// <returns></returns>
        private List<MaterialParameterVariable> InitMaterialParameters()
        {
            // Follows the same build-once pattern, keyed on the section's material definitions.
            if (_materialParameterVariables is null)
            {
                // This condition is shared with the detection and deduction builders. All three
                // lists are therefore empty together or can all be built together, though each is
                // cached on its own.
                if (WorkSection?.MaterialParameters?.Count > 0)
                {
                    // The list is allocated only after the count check.
                    _materialParameterVariables = new List<MaterialParameterVariable>();
                    // One material variable is made for each material definition, in section
                    // order.
                    foreach (MaterialParameterDefinitionModel parameter in WorkSection.MaterialParameters)
                    {
                        // WorkStation.MaterialParameters must be non-null here. BarcodeVariable is
                        // the only value taken from the binding it finds.
                        var workStationParameter = WorkStation.MaterialParameters.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // Key, Name, Type, Sort, GroupName and Description come from the
                        // definition.
                        var materialParameterVariable = new MaterialParameterVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Type = parameter.Type,
                            Sort = parameter.Sort,
                            BarcodeVariable = workStationParameter?.BarcodeVariable,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,
                        };
                        // The same null-tolerant check guards the extras copy.
                        if (parameter.ExtraProperties?.Any() == true)
                        {
                            foreach (var property in parameter.ExtraProperties)
                            {
                                // Each definition extra is written to the variable's extra
                                // properties.
                                materialParameterVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // An unbound material is still added, with a null BarcodeVariable.
                        _materialParameterVariables.Add(materialParameterVariable);

                    }
                }
            }
            // Null when the section has no material definitions.
            return _materialParameterVariables;
        }

        /// <summary>
        /// 初始化物料检测
        /// </summary>
        /// <returns></returns>
        private List<MaterialDetectionVariable> InitMaterialDetections()
        {
            // Detections are driven by the section's material definitions, so there is one
            // detection variable per material parameter. The station's MaterialDetections only
            // fills in signal and variable names.
            if (_materialDetectionVariables is null)
            {
                // This is the same guard as for material parameters, not a check on any detection
                // list.
                if (WorkSection?.MaterialParameters?.Count > 0)
                {
                    // The list is allocated only once at least one material definition exists.
                    _materialDetectionVariables = new List<MaterialDetectionVariable>();
                    // Iteration runs over the material definitions in section order.
                    foreach (MaterialParameterDefinitionModel parameter in WorkSection.MaterialParameters)
                    {
                        // WorkStation.MaterialDetections must be non-null once the section has
                        // material definitions. The first binding with a matching ParameterKey is
                        // used.
                        var workStationParameter = WorkStation.MaterialDetections.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // Five names come from the binding: verification signal, barcode variable,
                        // verification result signal, bound-material variable and exception
                        // variable. All five are null when a material has no detection binding.
                        var materialDetectionVariable = new MaterialDetectionVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Type = parameter.Type,
                            Sort = parameter.Sort,
                            VerificationSignal = workStationParameter?.VerificationSignal ,
                            BarcodeVariable = workStationParameter?.BarcodeVariable ,
                            VerificationResultSignal = workStationParameter?.VerificationResultSignal ,
                            BindMaterialVariable = workStationParameter?.BindMaterialVariable,
                            ExceptionVariable = workStationParameter?.ExceptionVariable,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,
                        };
                        // Null or empty extras skip the copy.
                        if (parameter.ExtraProperties?.Any() == true)
                        {
                            foreach (var property in parameter.ExtraProperties)
                            {
                                // Definition extras are stored on the detection variable.
                                materialDetectionVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // Every material definition yields an entry, whether or not it is bound
                        // for detection.
                        _materialDetectionVariables.Add(materialDetectionVariable);

                    }
                }
            }
            // Null when the section has no material definitions; MaterialDetections then returns a
            // new empty list.
            return _materialDetectionVariables;
        }

        /// <summary>
        /// 初始化物料扣料
        /// </summary>
        /// <returns></returns>
        private List<MaterialDeductionVariable> InitMaterialDeductions()
        {
            // Also driven by the section's material definitions, but matched against the station's
            // MaterialDeductions instead.
            if (_materialDeductionVariables is null)
            {
                // This is the same material-definition guard that the two builders above use.
                if (WorkSection?.MaterialParameters?.Count > 0)
                {
                    // The list is allocated only after the guard passes.
                    _materialDeductionVariables = new List<MaterialDeductionVariable>();
                    // One deduction variable is made for each material definition.
                    foreach (MaterialParameterDefinitionModel parameter in WorkSection.MaterialParameters)
                    {
                        // WorkStation.MaterialDeductions must be non-null here, and the first
                        // binding whose ParameterKey matches is used.
                        var workStationParameter = WorkStation.MaterialDeductions.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // DosageMode is taken from the binding together with the five names beside
                        // it. All of them are null when a material has no deduction binding.
                        var materialDeductionVariable = new MaterialDeductionVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Type = parameter.Type,
                            Sort = parameter.Sort,
                            BarcodeVariable =  workStationParameter?.BarcodeVariable,
                            DeductionTriggerSignal = workStationParameter?.DeductionTriggerSignal ,
                            DosageMode = workStationParameter?.DosageMode ,
                            DosageQtyVariable = workStationParameter?.DosageQtyVariable ,
                            DeductionResultSignal = workStationParameter?.DeductionResultSignal,
                            ExceptionVariable = workStationParameter?.ExceptionVariable,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,
                        };
                        // A null or empty ExtraProperties skips the copy.
                        if (parameter.ExtraProperties?.Any() == true)
                        {
                            foreach (var property in parameter.ExtraProperties)
                            {
                                // Definition extras are stored on the deduction variable.
                                materialDeductionVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // Unbound materials are still added.
                        _materialDeductionVariables.Add(materialDeductionVariable);

                    }
                }
            }
            // Null when the section has no material definitions; MaterialDeductions then
            // substitutes an empty list.
            return _materialDeductionVariables;
        }

        /// <summary>
        /// 初始化参数传递
        /// </summary>
        /// <returns></returns>
        private List<ParameterTransferVariable> InitParameterTransfers()
        {
            // Follows the same build-once pattern, keyed on the section's transfer definitions.
            if (_parameterTransferVariables is null)
            {
                // A null section, a null list or an empty transfer list leaves the cache null.
                if (WorkSection?.ParameterTransfers?.Count > 0)
                {
                    // The list is allocated only when at least one transfer is defined.
                    _parameterTransferVariables = new List<ParameterTransferVariable>();
                    // One transfer variable is made for each definition, in section order.
                    foreach (ParameterTransferDefinitionModel parameter in WorkSection.ParameterTransfers)
                    {
                        // WorkStation.ParameterTransfers must be non-null once the section defines
                        // transfers. The first binding with a matching ParameterKey is used.
                        var workStationParameter = WorkStation.ParameterTransfers.FirstOrDefault(x => x.ParameterKey == parameter.Key);
                        // TransferSignal, SourceVariable, TargetVariable and TransferResult come
                        // from the binding and are null when there is none. As with formula
                        // parameters, no Type is copied.
                        var parameterTransferVariable = new ParameterTransferVariable()
                        {
                            Key = parameter.Key,
                            Name = parameter.Name,
                            Sort = parameter.Sort,
                            TransferSignal = workStationParameter?.TransferSignal ,
                            SourceVariable = workStationParameter?.SourceVariable ,
                            TargetVariable = workStationParameter?.TargetVariable ,
                            TransferResult = workStationParameter?.TransferResult,
                            GroupName = parameter.GroupName,
                            Description = parameter.Description,
                        };
                        // Null or empty extras skip the copy.
                        if (parameter.ExtraProperties?.Any() == true)
                        {
                            foreach (var property in parameter.ExtraProperties)
                            {
                                // Definition extras are stored on the transfer variable through
                                // SetProperty.
                                parameterTransferVariable.SetProperty(property.Key, property.Value);
                            }
                        }
                        // Each definition is added even without a station binding.
                        _parameterTransferVariables.Add(parameterTransferVariable);

                    }
                }
            }
            // Null when the section defines no transfers; ParameterTransfers then returns a new
            // empty list that is not cached.
            return _parameterTransferVariables;
        }

    }
}
