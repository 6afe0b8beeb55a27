using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.User.UserInformation;

public partial class UserInformationPage : ContentPage
{
}
