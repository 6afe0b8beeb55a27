using Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;

/// <summary>
/// A file size as the <see cref="FileControl"/> shows it: a whole number of <see cref="Unit"/>s.
/// </summary>
public class FileSize
{
    public long Size { get; set; }

    public AppEnums.StorageUnit Unit { get; set; }
}
