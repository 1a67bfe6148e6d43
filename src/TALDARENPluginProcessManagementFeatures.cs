/*
 * Holds feature-name strings built by joining a shared prefix with dotted segments.
 */
namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public class TALDARENPluginProcessManagementFeatures
{
    private const string Prefix = "LMES";

    public const string GroupName = "LMES.ProcessManagement";

    public const string Enable = $"{Prefix}.ProcessManagement.Enable";

    public const string ProcessParameterEnable = $"{Prefix}.ProcessManagement.ProcessParameter.Enable";

    public const string FormulaParameterEnable = $"{Prefix}.ProcessManagement.FormulaParameter.Enable";

    public const string MaterialParameterEnable = $"{Prefix}.ProcessManagement.MaterialParameter.Enable";

    /// <summary>
    /// This is a static field rather than a const, so it is evaluated at run time and cannot appear
    /// where a constant expression is required.
    /// </summary>
    public static string MaterialAssociationConfigEnable =
        $"{Prefix}.ProcessManagement.MaterialAssociationConfig.Enable";

    public const string KanbanIpAddressEnable = $"{Prefix}.ProcessManagement.KanbanIpAddressEnable.Enable";
}
