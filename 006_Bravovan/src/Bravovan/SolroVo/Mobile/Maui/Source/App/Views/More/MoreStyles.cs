/*
 * Resource dictionary whose entries are loaded from its paired XAML markup.
 */
using Microsoft.Maui.Controls;
namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.More {
  public partial class MoreStyles : ResourceDictionary {
    
    public  MoreStyles() {
      // Loads the XAML-defined resources into this dictionary when it is constructed.
      this.InitializeComponent();
    }
  }
}
