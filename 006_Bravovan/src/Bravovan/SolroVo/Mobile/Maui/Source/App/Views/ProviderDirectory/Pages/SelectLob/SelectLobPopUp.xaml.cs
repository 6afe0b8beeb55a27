/*
 * Shows a choice of three options (MA, Commercial, Vital) and passes the chosen one to a view
 * model that opens the provider directory. Tapping an option's text checks its control, which
 * raises that option's checked-changed handler; the handler records the choice and enables the
 * accept button. Continue closes the popup and then hands the choice to the view model.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ProviderDirectory.Pages.SelectLob;

using CommunityToolkit.Mvvm.Input;

using Microsoft.Extensions.DependencyInjection;

using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements;

using Mopups.Services;

public partial class SelectLobPopUp : PopUp
{
   /// <summary>
   /// Resolved once, on first use of the type, so a main page with a handler must exist by then;
   /// every popup instance shares it.
   /// </summary>
   private static readonly SelectLobViewModel _viewModel = Application.Current.MainPage.Handler.MauiContext.Services.GetService<SelectLobViewModel>();

   public SelectLobPopUp()
   {
      InitializeComponent();
      // Starts disabled until an option is checked; the property raises no notification itself, so
      // the binding is refreshed explicitly.
      AcceptButtonEnabled = false;
      // Lets the XAML bind to this popup's own properties and generated commands.
      this.BindingContext = this;
      OnPropertyChanged(nameof(AcceptButtonEnabled));
   }

   public AppEnums.Lob SelectedLob { get; set; }

   public bool AcceptButtonEnabled { get; set; }

   [RelayCommand]
   private async Task Cancel()
   {
      await MopupService.Instance.PopAsync(true);
   }

   [RelayCommand]
   private async Task Continue()
   {
      await MopupService.Instance.PopAsync(true);
      _viewModel.OpenProviderDirectory(SelectedLob);
   }

   private void MA_CheckedChanged(object sender, CheckedChangedEventArgs e)
   {
      // Only checking acts; the uncheck event for a previously chosen option is ignored.
      if (MA.IsChecked)
      {
         this.SelectedLob = AppEnums.Lob.MA;
         this.AcceptButtonEnabled = true;
         OnPropertyChanged(nameof(AcceptButtonEnabled));
      }
   }

   private void MAText_TapGesture(object sender, TappedEventArgs e)
   {
      // Checking here raises MA_CheckedChanged, which records the selection.
      MA.Value = true;
      MA.IsChecked = true;
      OnPropertyChanged(nameof(MA));
   }

   private void Comm_CheckedChanged(object sender, CheckedChangedEventArgs e)
   {
      if (Comm.IsChecked)
      {
         this.SelectedLob = AppEnums.Lob.Commercial;
         this.AcceptButtonEnabled = true;
         OnPropertyChanged(nameof(AcceptButtonEnabled));
      }
   }

   private void CommText_TapGesture(object sender, TappedEventArgs e)
   {
      Comm.Value = true;
      Comm.IsChecked = true;
      OnPropertyChanged(nameof(Comm));
   }

   private void Vital_CheckedChanged(object sender, CheckedChangedEventArgs e)
   {
      if (Vital.IsChecked)
      {
         this.SelectedLob = AppEnums.Lob.Vital;
         this.AcceptButtonEnabled = true;
         OnPropertyChanged(nameof(AcceptButtonEnabled));
      }
   }

   private void VitalText_TapGesture(object sender, TappedEventArgs e)
   {
      Vital.Value = true;
      Vital.IsChecked = true;
      OnPropertyChanged(nameof(Vital));
   }
}
