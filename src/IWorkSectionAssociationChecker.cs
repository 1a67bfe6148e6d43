namespace TALDAREN.Plugin.ProcessManagement.Abstractions;

/// <summary>
///     工段关联检查接口
/// </summary>
public interface IWorkSectionAssociationChecker
{
    /// <summary>
    ///     判断工段是否已被使用
    /// </summary>
    /// <param name="workSectionId">工段ID</param>
    /// <returns></returns>
    public Task<(bool HasUsed, string Description)> HasBeenUsedAsync(Guid workSectionId)
    {
        // The default reports (false, null), meaning the section is treated as unused unless an
        // implementation overrides this.
        return Task.FromResult<(bool HasUsed, string Description)>(default);
    }
}
