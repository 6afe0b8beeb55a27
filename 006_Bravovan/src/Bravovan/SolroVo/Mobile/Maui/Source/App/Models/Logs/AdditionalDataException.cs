namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Logs;

/// <summary>
/// Log data: an exception's text.
/// </summary>
public class AdditionalDataException<T>(T exception)
{
    public T Exception { get; } = exception;
}
