// Stand-in for SYC.Flow.Kernel (the flow engine, not available here): a plain dictionary of signal
// values keyed by name.
namespace SYC.Flow.Kernel;

/// <summary>
/// 信号参数集合
/// </summary>
public class SignalParameterCollection : Dictionary<string, object>
{
}
