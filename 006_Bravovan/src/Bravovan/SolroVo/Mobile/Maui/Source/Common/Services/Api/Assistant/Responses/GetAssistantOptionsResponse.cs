namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Assistant.Responses;

public class GetAssistantOptionsResponse
{
    public List<AssistantOption> AssistantOptions { get; set; } = [];
}

/// <summary>
/// An option the assistant offers, shown only between its start and end time when it has them.
/// </summary>
public class AssistantOption
{
    public string Title { get; set; }

    public string Description { get; set; }

    public string ActionType { get; set; }

    public string ActionParam { get; set; }

    public string Encounter { get; set; }

    public TimeSpan? StartTime { get; set; }

    public TimeSpan? EndTime { get; set; }
}
