/*
 * Wraps a reimbursement category or subcategory response as a selectable item. Either constructor
 * copies the response's Id and Description, and IsSelected raises change notifications for the
 * bound UI.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.App.Views.Reimbursement.CreateReimbursement.Models;

/// <summary>
/// A selectable kind (or subkind) of reimbursable service.
/// </summary>
public partial class ReimbursementTypeOption : ObservableObject
{
    public ReimbursementTypeOption(ReimbursementCategoriesResponse category)
    {
        Id = category.Id;
        NameCategory = category.Description;
    }

    public ReimbursementTypeOption(ReimbursementSubcategoriesResponse subcategory)
    {
        Id = subcategory.Id;
        NameCategory = subcategory.Description;
    }

    public int Id { get; }

    public string NameCategory { get; }

    /// <summary>
    /// The toolkit turns this field into an IsSelected property that raises PropertyChanged when
    /// its value changes.
    /// </summary>
    [ObservableProperty]
    private bool _isSelected;
}
