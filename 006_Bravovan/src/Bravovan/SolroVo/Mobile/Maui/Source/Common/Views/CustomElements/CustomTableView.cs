/*
 * Subclasses TableView with plain auto-properties for iOS layout, header styling and separator
 * hiding. The class only stores these values; none of its own code reads or applies them.
 */
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Views.CustomElements
{
    public class CustomTableView : TableView
    {
        #region iOS Table View

        #region Layout

        public bool iOSNoHeader { get; set; }
        public bool iOSNoFooter { get; set; }
        public bool iOSScrollEnabled { get; set; }
        public bool iOSBouncesEnabled { get; set; }
        public bool iOSFullSeparator { get; set; }

        #endregion

        #region Header

        public bool iOSCustomHeader { get; set; }
        /// <summary>
        /// Until set, these Color properties are null and the float properties below are 0.
        /// </summary>
        public Color iOSHeaderBackgroundColor { get; set; }
        public Color iOSBackgroundColor { get; set; }
        public Color iOSHeaderTintColor { get; set; }
        public float iOSHeaderHeight { get; set; }
        public float iOSHeaderLabelHeight { get; set; }
        public float iOSHeaderFontSize { get; set; }
        public float iOSHeaderMarginLeft { get; set; }
        public float iOSHeaderMarginTop { get; set; }

        #endregion

        #endregion

        #region Empty Data Views

        /// <summary>
        /// The explicit false matches the default a bool would have anyway.
        /// </summary>
        public bool HideSeparators { get; set; } = false;

        #endregion
    }
}
