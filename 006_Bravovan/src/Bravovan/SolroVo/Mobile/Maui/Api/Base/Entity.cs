using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bravovan.SolroVo.Mobile.Maui.Api.Base;

/// <summary>
/// Base of the API's bindable models: raises PropertyChanged for a property name.
/// </summary>
public abstract class Entity : INotifyPropertyChanged
{
    public virtual event PropertyChangedEventHandler PropertyChanged;

    public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
