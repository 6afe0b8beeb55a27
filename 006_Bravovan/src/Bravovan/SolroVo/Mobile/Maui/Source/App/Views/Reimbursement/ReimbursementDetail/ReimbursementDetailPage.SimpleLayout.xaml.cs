using Microsoft.Maui.Controls;
using System;
using Bravovan.SolroVo.Mobile.Maui.Source.App.ViewModels.Reimbursements;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Models.Reimbursement;
using Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Base;

#if ANDROID
using Android.Content;
using Android.App;
using Android.OS;
using AndroidX.Core.Content;
#endif


namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.ReimbursementDetail;

public partial class ReimbursementDetailPage : ContentPageBase
{
	public ReimbursementDetailPage()
	{
		InitializeComponent();
	}

	private void OnPageAppearing(object sender, System.EventArgs e)
	{
		if (BindingContext is ReimbursementDetailViewModel viewModel)
		{
		    _ = viewModel.InitializeAsync();
		}
	}

	private View CreateReimbursementDetailLayout()
	{
		Label CreateLabel(string textPath, string visiblePath)
		{
			var label = new Label();
			if (visiblePath != null)
			{
				label.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
			}
			if (textPath != null)
			{
				label.SetBinding(Label.TextProperty, textPath);
			}
			return label;
		}

		var filesView = new CollectionView();
		filesView.SetBinding(ItemsView.ItemsSourceProperty, nameof(ReimbursementDetailViewModel.ReimbursementFiles));
		filesView.SetBinding(VisualElement.IsVisibleProperty, nameof(ReimbursementDetailViewModel.IsVisibleFiles));

		return new VerticalStackLayout
		{
			CreateLabel(nameof(ReimbursementDetailViewModel.ServiceTypeTextResource), null),
			CreateLabel(nameof(ReimbursementDetailViewModel.ProviderName), null),
			CreateLabel(nameof(ReimbursementDetailViewModel.Speciality), null),
			CreateLabel(nameof(ReimbursementDetailViewModel.OfficeNumber), null),
			CreateLabel(nameof(ReimbursementDetailViewModel.PhysicalAddressProvider), null),
			CreateLabel(null, nameof(ReimbursementDetailViewModel.IsVisibleNewPostalAddress)),
			CreateLabel(nameof(ReimbursementDetailViewModel.PostalAddressOne), nameof(ReimbursementDetailViewModel.IsVisibleNewPostalAddress)),
			CreateLabel(nameof(ReimbursementDetailViewModel.PostalAddressTwo), nameof(ReimbursementDetailViewModel.IsVisibleNewPostalAddress)),
			CreateLabel(nameof(ReimbursementDetailViewModel.Email), nameof(ReimbursementDetailViewModel.IsVisibleNewPostalAddress)),
			CreateLabel(nameof(ReimbursementDetailViewModel.PostalAddressFull), nameof(ReimbursementDetailViewModel.IsVisibleNewPostalAddress)),
			CreateLabel(null, nameof(ReimbursementDetailViewModel.IsVisibleFiles)),
			filesView
		};
	}
}
