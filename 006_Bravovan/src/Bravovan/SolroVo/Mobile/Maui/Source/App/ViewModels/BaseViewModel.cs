/*
 * Minimal INotifyPropertyChanged base: OnPropertyChanged raises PropertyChanged with the given
 * name only when a handler is attached.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

public class BaseViewModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
