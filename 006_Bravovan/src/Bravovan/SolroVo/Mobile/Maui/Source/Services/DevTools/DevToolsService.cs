namespace Bravovan.SolroVo.Mobile.Maui.Source.Services.DevTools;

public interface IDevToolsService
{
    void RegisterIgnoreTag(DevToolTags tag);
}

/// <summary>
/// Keeps the tags of the screens and flows (payments) that the dev tools must leave out.
/// </summary>
public class DevToolsService : IDevToolsService
{
    private readonly HashSet<DevToolTags> _ignoredTags = [];

    public void RegisterIgnoreTag(DevToolTags tag)
    {
        lock (_ignoredTags) _ignoredTags.Add(tag);
    }
}
