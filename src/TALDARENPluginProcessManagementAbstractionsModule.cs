/*
 * Empty marker class that registers nothing and holds no state.
 */
namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

public class TALDARENPluginProcessManagementAbstractionsModule
{
}
