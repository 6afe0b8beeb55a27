/*
 * Pairs a numeric Id with a Name; user profiles embed one as their Lob.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Api.User.ApiResources;

public class Lob
{
    public long Id { get; set; }
    public string Name { get; set; }
}
