/*
 * Data shape that pairs a file name with the file's content as a Base64 string.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.Reimbursements.ApiResources;
public class CreateReimbursementFile
{
    public string FileName { get; set; }
    public string Base64Resource { get; set; }
}
