using System.Windows.Input;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Controls.File;

/// <summary>
/// A file attached in the <see cref="FileControl"/> as its list shows it: name, type icon, size with its
/// unit, and the command that removes it (given the file name).
/// </summary>
public class File
{
    public File(string fileName, string fileIcon, FileSize fileSize, string extension, ICommand removeCommand)
    {
        FileName = fileName;
        FileIcon = fileIcon;
        FileSize = fileSize.Size;
        FileSizeUnit = fileSize.Unit.ToString();
        Extension = extension;
        RemoveCommand = removeCommand;
    }

    public string FileName { get; }

    public string FileIcon { get; }

    public long FileSize { get; }

    public string FileSizeUnit { get; }

    public string Extension { get; }

    public ICommand RemoveCommand { get; }
}
