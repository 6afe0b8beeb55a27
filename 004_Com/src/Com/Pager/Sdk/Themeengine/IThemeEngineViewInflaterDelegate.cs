using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Themeengine {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pager.sdk.themeengine']/interface[@name='ThemeEngineViewInflaterDelegate']"
	[Register ("com/pager/sdk/themeengine/ThemeEngineViewInflaterDelegate", "", "Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegateInvoker")]
	public partial interface IThemeEngineViewInflaterDelegate : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk.themeengine']/interface[@name='ThemeEngineViewInflaterDelegate']/method[@name='createView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.util.AttributeSet']]"
		[Register ("createView", "(Landroid/content/Context;Ljava/lang/String;Landroid/util/AttributeSet;)Landroid/view/View;", "GetCreateView_Landroid_content_Context_Ljava_lang_String_Landroid_util_AttributeSet_Handler:Com.Pager.Sdk.Themeengine.IThemeEngineViewInflaterDelegateInvoker, Com.Pager.Sdk.Themeengine")]
		global::Android.Views.View CreateView (global::Android.Content.Context? context, string? name, global::Android.Util.IAttributeSet? attrs);
	}
}
