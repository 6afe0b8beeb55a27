/*
 * Response model that holds an office photo as a raw byte array.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Dtos;

public class GetOfficePhotoResponse
{
    public byte[] Photo
    {
        get; set;
    }
}
