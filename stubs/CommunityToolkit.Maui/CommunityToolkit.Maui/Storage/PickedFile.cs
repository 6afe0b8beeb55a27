// Stands in for the file that the phone's file and photo pickers hand back (Essentials' FileResult on
// Android, which opens the picked content). The portable FileResult can't open a file; its opening is an
// internal member that Essentials lets this assembly (named CommunityToolkit.Maui) override, so the host's
// pickers (stubs/Host/Essentials.cs) return this: a file on this machine, opened from its path.
using Microsoft.Maui.Storage;

namespace CommunityToolkit.Maui.Storage;

public sealed class PickedFile(string fullPath, string contentType) : FileResult(fullPath, contentType)
{
    internal override Task<Stream> PlatformOpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
}
