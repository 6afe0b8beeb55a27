/*
 * Defines Load, which runs the detail view model's initialization, and builds the item template
 * for the reimbursement's files. Each templated item is a bordered two-column grid with a file
 * icon and the tail-truncated file name. IconFileConverter picks the icon from the name. Tapping
 * an item sends that file to OpenFileCommand. Each item is built from the page's own Resources, so
 * the converter and style keys must be present there before any item is created.
 */
using Bravovan.SolroVo.Mobile.Maui.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ValueConverters;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement.Detail;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.ReimbursementDetail;

public partial class ReimbursementDetailPage : ContentPageBase
{
	PDFManager pdfManager;

	/// <summary>
	/// The as cast yields null when BindingContext is not a ReimbursementDetailViewModel, and the
	/// await then throws a NullReferenceException.
	/// </summary>
	async Task Load()
	{
		// The files template is set by InitializeComponent; the view model loads its data in InitializeAsync.
		await (BindingContext as ReimbursementDetailViewModel).InitializeAsync();
	}

	DataTemplate LoadDataTemplate() =>
		new
		(
			() =>
			{
				TapGestureRecognizer tapGestureRecognizer = new();
				// The source is the ReimbursementDetail element, so the command comes from its
				// BindingContext and not from the file item that is the template's own context.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.OpenFileCommand", source: ReimbursementDetail));
				// The path "." passes the whole file item as the command parameter.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

				Image image = new()
				{
					Margin = new Thickness(0, 0, 10, 0),
					VerticalOptions = LayoutOptions.Center,
				};
				Grid.SetColumn(image, 0);
				// The converter maps FileName to an image source. The explicit cast throws if the
				// resource under that key is of another type.
				image.SetBinding(Image.SourceProperty, new Binding(nameof(ReimbursementFile.FileName), converter: (IconFileConverter)this.Resources["IconFileConverter"]));

				Label label = new()
				{
					VerticalOptions = LayoutOptions.Center,
					LineBreakMode = LineBreakMode.TailTruncation,
					Style = (Style)this.Resources["FileName"],
				};
				Grid.SetColumn(label, 1);
				// The label and the icon both read FileName, so a single property drives both
				// columns.
				label.SetBinding(Label.TextProperty, new Binding(nameof(ReimbursementFile.FileName)));

				Border border = new()
				{
					Style = (Style)this.Resources["BorderFiles"],
					GestureRecognizers =
					{
						tapGestureRecognizer
					},
					Content = new Grid
					{
						ColumnDefinitions = new ColumnDefinitionCollection
						{
							new ColumnDefinition { Width = GridLength.Auto },
							new ColumnDefinition { Width = GridLength.Star },
                        },
						VerticalOptions = LayoutOptions.Center,
						Padding = new Thickness(10, 0),

						Children =
						{
							image,

							label

                        }
                    }
                };

				return border;
			}
		);
}
