using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Dialog.Parameters;

/// <summary>
/// A file size in a unit (KB, MB).
/// </summary>
public class FileSize
{
    public long Size { get; set; }

    public AppEnums.StorageUnit Unit { get; set; }
}
