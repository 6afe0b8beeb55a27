#pragma warning disable 1591

namespace Pager.Maui.Twilio.Android {
	
	
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
	}
}
