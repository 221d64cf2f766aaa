// Stand-in for Plugin.FilePicker (not served by NuGet): picks the first file (by name) in the data folder's "files" folder.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Stubs;

namespace Plugin.FilePicker
{
    public class FileData
    {
        public FileData(string filePath)
        {
            FilePath = filePath;
            FileName = Path.GetFileName(filePath);
        }

        public string FileName { get; }
        public string FilePath { get; }

        public Stream GetStream()
        {
            return File.OpenRead(FilePath);
        }
    }

    public class FilePickerImplementation
    {
        // Null when there is nothing to pick, as when the user cancels.
        public Task<FileData> PickFile()
        {
            var dir = Path.Combine(AppDataFolder.Path, "files");
            var file = Directory.Exists(dir)
                ? Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault()
                : null;
            return Task.FromResult(file == null ? null : new FileData(file));
        }
    }

    public static class CrossFilePicker
    {
        public static FilePickerImplementation Current { get; } = new FilePickerImplementation();
    }
}
