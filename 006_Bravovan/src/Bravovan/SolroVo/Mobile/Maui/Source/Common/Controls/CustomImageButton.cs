/*
 * Adds a bindable tint colour to the image button, applied on Android as an SrcIn colour filter on
 * the native ImageView so the image's opaque pixels take that colour. The tint is applied when the
 * property changes while a native view exists, and again whenever a handler is attached.
 */
using Android.Graphics;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;
using Color = Microsoft.Maui.Graphics.Color;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls
{
	public class CustomImageButton: Microsoft.Maui.Controls.ImageButton
	{
		public static readonly BindableProperty TintColorProperty =
			BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(CustomImageButton), null, BindingMode.OneWay, propertyChanged: OnTintColorChanged);

		public Color TintColor
		{
			get => (Color)GetValue(TintColorProperty);
			set => SetValue(TintColorProperty, value);
		}

		private static void OnTintColorChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var customImageButton = (CustomImageButton)bindable;
			if (customImageButton.Handler?.PlatformView != null)
			{
				customImageButton.UpdateTintColor();
			}
		}

		/// <summary>
		/// A null tint leaves any filter already set in place.
		/// </summary>
		private void UpdateTintColor()
		{
			if (Handler?.PlatformView is Android.Widget.ImageView imageButton && imageButton != null && TintColor != null)
			{
				imageButton.SetColorFilter(TintColor.ToPlatform(), PorterDuff.Mode.SrcIn);
			}
		}

		public CustomImageButton()
		{
		}

		protected override void OnHandlerChanged()
		{
			base.OnHandlerChanged();
			UpdateTintColor();
		}
	}
}
