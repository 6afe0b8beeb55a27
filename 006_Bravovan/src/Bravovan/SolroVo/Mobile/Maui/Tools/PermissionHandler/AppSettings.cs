using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;

namespace Bravovan.SolroVo.Mobile.Maui.Tools.PermissionHandler
{
    /// <summary>
    /// read this for more information : https://learn.microsoft.com/en-us/xamarin/essentials/app-information?context=xamarin%2Fxforms&tabs=android
    /// </summary>
    public class AppSettings
    {
        #region Properties
        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>The version.</value>
        public string Version => AppInfo.VersionString;

        /// <summary>
        /// Gets the build.
        /// </summary>
        /// <value>The build.</value>
        public string Build => AppInfo.BuildString;

        /// <summary>
        /// Gets the name Of the package  (the app name).
        /// </summary>
        /// <value>The name.</value>
        public string Name => AppInfo.Name;

        /// <summary>
        /// Gets the package.
        /// </summary>
        /// <value>The package.</value>
        public string Package => AppInfo.PackageName;

        /// <summary>
        /// Gets the layout direction.
        /// </summary>
        /// <value>The layout direction.</value>
        public LayoutDirection LayoutDirection => AppInfo.RequestedLayoutDirection;

        /// <summary>
        /// Gets the theme.
        /// </summary>
        /// <value>The theme.</value>
        public AppTheme Theme => AppInfo.RequestedTheme;
        #endregion
    }
}
