/*
 * Extends ViewCell with two bindable properties: whether the cell may be highlighted, on by
 * default, and the background colour used when it is selected.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ExtensionMethods;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements
{
    public class CustomViewCell : ViewCell
    {
        #region Bindable Properties

        public static readonly BindableProperty AllowHighlightProperty = BindableProperty.Create(
            nameof(AllowHighlight),
            typeof(bool),
            typeof(CustomViewCell),
            true,
            BindingMode.TwoWay);

        /// <summary>
        /// The default is read once, when this static field is first initialised. If no Application
        /// exists at that moment, it is null. A later change to the "OptionColor" resource does not
        /// change the default.
        /// </summary>
        public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(
            nameof(SelectedBackgroundColor),
            typeof(Color),
            typeof(CustomViewCell),
            Application.Current?.Resources.GetResource<Color>("OptionColor"),
            BindingMode.TwoWay);
        #endregion

        #region Properties
        /// <summary>
        /// Both properties bind TwoWay by default, so a bound source receives values set on the
        /// cell.
        /// </summary>
        public bool AllowHighlight
        {
            get { return (bool)GetValue(AllowHighlightProperty); }
            set { SetValue(AllowHighlightProperty, value); }
        }

        public Color SelectedBackgroundColor
        {
            get { return (Color)GetValue(SelectedBackgroundColorProperty); }
            set { SetValue(SelectedBackgroundColorProperty, value); }
        }
        #endregion
    }
}
