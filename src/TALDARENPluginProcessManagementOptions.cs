/*
 * Holds lists of extra property definitions for work sections, work stations and each kind of
 * variable attached to them. Every list starts empty, so callers can append entries without null
 * checks.
 */
using System;
using System.Collections.Generic;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public class TALDARENPluginProcessManagementOptions
{
    /// <summary>
    /// These empty defaults remain when TryAddProcessManagement gets no setup action. A supplied
    /// action can append to any list or replace it.
    /// </summary>
    public List<ExtraProperty> WorkSectionExtraProperties { get; set; } = new();
    public List<ExtraProperty> WorkSectionProcessParameterExtraProperties { get; set; } = new();
    public List<ExtraProperty> WorkSectionFormulaParameterExtraProperties { get; set; } = new();

    public List<ExtraProperty> WorkSectionMaterialParameterExtraProperties { get; set; } = new();

    public List<ExtraProperty> WorkSectionParameterTransferExtraProperties { get; set; } = new();

    /// <summary>
    ///     默认工站扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationExtraProperties { get; set; } = new();

    /// <summary>
    ///     工序参数变量扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationProcessParameterExtraProperties { get; set; } = new();

    /// <summary>
    ///     配方参数扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationFormulaParameterExtraProperties { get; set; } = new();

    /// <summary>
    ///     物料参数扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationMaterialParameterExtraProperties { get; set; } = new();

    /// <summary>
    ///     不良原因扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationUnqualifiedReasonExtraProperties { get; set; } = new();

    /// <summary>
    ///     参数传输扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationParameterTransferExtraProperties { get; set; } = new();

    /// <summary>
    ///     工站物料检测扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationMaterialDetectionExtraProperties { get; set; } = new();

    /// <summary>
    /// 工站物料扣料扩展属性
    /// </summary>
    public List<ExtraProperty> WorkStationMaterialDeductionExtraProperties { get; set; } = new();

    /// <summary>
    /// This obsolete property has no storage of its own, because both accessors go straight to
    /// WorkSectionMaterialParameterExtraProperties. As a result, both names share one list, and
    /// assigning through either one replaces it for both. Code that uses the obsolete name still
    /// compiles but gets an obsolete warning.
    /// </summary>
    [Obsolete("已废弃，请使用WorkSectionMaterialParameterExtraProperties")]
    public List<ExtraProperty> WorkSectionMaterialDetectionExtraProperties
    {
        get => WorkSectionMaterialParameterExtraProperties;
        set => WorkSectionMaterialParameterExtraProperties = value;
    }
}
