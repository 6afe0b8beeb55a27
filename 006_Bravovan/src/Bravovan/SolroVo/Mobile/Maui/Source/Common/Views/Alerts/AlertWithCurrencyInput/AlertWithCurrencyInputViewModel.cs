/*
 * Holds the texts and the entered amount shown by the currency-input popup, and raises change
 * notifications so bindings update. The constructor assigns every text through its property and
 * starts ReturnValue as a Cancel outcome with no amount. InputValue stays at zero until it is set.
 * Each setter stores the new value and notifies only when it differs from the current one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.Alerts.AlertWithCurrencyInput;

public partial class AlertWithCurrencyInputViewModel : ObservableObject
{
    private string _title;
    private string _message;
    private string _secondMessage;
    private bool _isSecondMessageVisible;
    private string _acceptText;
    private string _cancelText;
    /// <summary>
    /// Backing field for the amount the popup returns on accept or Enter. A decimal keeps base-10
    /// amounts such as 0.1 exact.
    /// </summary>
    private decimal _inputValue;

    public AlertWithCurrencyInputViewModel(string title, string message, string secondMessage, bool isSecondMessageVisible, string acceptText, string cancelText)
    {
        // ReturnValue starts as Cancel with a null amount, so readers see a cancel outcome until
        // something replaces it.
        ReturnValue = Tuple.Create<EnumOutputType, decimal?>(EnumOutputType.Cancel, null);
        Title = title;
        Message = message;
        SecondMessage = secondMessage;
        IsSecondMessageVisible = isSecondMessageVisible;
        AcceptText = acceptText;
        CancelText = cancelText;
    }

    public string Title
    {
        get => _title;
        set
        {
            // Comparing first means assigning the same title raises no PropertyChanged, so
            // bindings are not refreshed needlessly. The other setters follow the same pattern.
            if (_title != value)
            {
                _title = value;
                // With no argument, OnPropertyChanged takes the caller's member name, here
                // "Title", as the changed property.
                OnPropertyChanged();
            }
        }
    }

    public string Message
    {
        get => _message;
        set
        {
            if (_message != value)
            {
                _message = value;
                OnPropertyChanged();
            }
        }
    }

    public string SecondMessage
    {
        get => _secondMessage;
        set
        {
            if (_secondMessage != value)
            {
                _secondMessage = value;
                OnPropertyChanged();
            }
        }
    }

    public bool IsSecondMessageVisible
    {
        get => _isSecondMessageVisible;
        set
        {
            if (_isSecondMessageVisible != value)
            {
                _isSecondMessageVisible = value;
                OnPropertyChanged();
            }
        }
    }

    public string AcceptText
    {
        get => _acceptText;
        set
        {
            if (_acceptText != value)
            {
                _acceptText = value;
                OnPropertyChanged();
            }
        }
    }

    public string CancelText
    {
        get => _cancelText;
        set
        {
            if (_cancelText != value)
            {
                _cancelText = value;
                OnPropertyChanged();
            }
        }
    }

    public decimal InputValue
    {
        get => _inputValue;
        set
        {
            // Decimal equality ignores scale, so changing 5.0 to 5.00 raises no notification.
            if (_inputValue != value)
            {
                _inputValue = value;
                OnPropertyChanged();
            }
        }
    }
}
