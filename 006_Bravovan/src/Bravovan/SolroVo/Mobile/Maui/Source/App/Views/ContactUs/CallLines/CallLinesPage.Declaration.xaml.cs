using Microsoft.Maui.Controls;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.ContactUs;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.ContactUs.CallLines;

public partial class CallLinesPage : ContentPageBase, IQueryAttributable
{
}
