// Stand-in for SYC.Flow.Kernel (the flow engine, not available here): the designer label of a member.
namespace SYC.Flow.Kernel;

/// <summary>
/// 设计器显示信息
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class DesignAttribute : Attribute
{
    public DesignAttribute(string name, string description)
    {
        Name = name;
        Description = description;
    }

    public string Name { get; }

    public string Description { get; }
}
