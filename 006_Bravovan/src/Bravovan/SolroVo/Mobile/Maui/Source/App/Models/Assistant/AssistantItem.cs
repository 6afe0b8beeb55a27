/*
 * Holds one assistant option: its texts, the action run on tap with its parameter, an optional
 * time window, and enabled and visible flags.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Assistant;

/// <summary>
/// One option of the assistant's list.
/// </summary>
public class AssistantItem
{
    public string Title { get; set; }

    public string Description { get; set; }

    public AssistantActionType ActionType { get; set; }

    public string ActionParam { get; set; }

    public string Encounter { get; set; }

    /// <summary>
    /// Both bounds are nullable, so either end of the window may be absent.
    /// </summary>
    public TimeSpan? StartTime { get; set; }

    public TimeSpan? EndTime { get; set; }

    public bool IsEnable { get; set; }

    public bool IsVisible { get; set; }
}
