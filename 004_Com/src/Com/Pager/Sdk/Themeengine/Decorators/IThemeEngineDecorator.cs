using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Themeengine.Decorators {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk.themeengine.decorators']/interface[@name='ThemeEngineDecorator']"
	[Register ("com/pager/sdk/themeengine/decorators/ThemeEngineDecorator", "", "Com.Pager.Sdk.Themeengine.Decorators.IThemeEngineDecoratorInvoker")]
	public partial interface IThemeEngineDecorator : IJavaObject, IJavaPeerable {
	}
}
