/*
 * Adapts a Func<T, Task> to ICommand by handing every member straight to an inner CommunityToolkit
 * AsyncRelayCommand<T>, which runs the task.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

/// <summary>
/// A command that runs an asynchronous action with its parameter.
/// </summary>
public class DelegateCommand<T>(Func<T, Task> execute) : ICommand
{
    private readonly AsyncRelayCommand<T> _command = new(execute);

    public event EventHandler CanExecuteChanged
    {
        // Handlers attach to the inner command, so its change notifications reach this command's
        // subscribers.
        add => _command.CanExecuteChanged += value;
        remove => _command.CanExecuteChanged -= value;
    }

    public bool CanExecute(object parameter) => _command.CanExecute(parameter);

    public void Execute(object parameter) => _command.Execute(parameter);
}
