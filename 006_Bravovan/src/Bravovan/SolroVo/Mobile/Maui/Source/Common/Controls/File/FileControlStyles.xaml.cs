/*
 * Resource dictionary whose constructor loads its XAML-declared entries through
 * InitializeComponent.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File
{
    public partial class FileControlStyles : ResourceDictionary
    {
        public FileControlStyles()
        {
            InitializeComponent();
        }
    }
}
