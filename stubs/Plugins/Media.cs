// Stand-in for Plugin.Media (not served by NuGet): the camera hands over the first file (by name) in the data folder's "camera" folder.
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Stubs;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize
    {
        Small,
        Medium,
        Large,
        Full
    }

    public class StoreCameraMediaOptions
    {
        public int CompressionQuality { get; set; }
        public PhotoSize PhotoSize { get; set; }
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream()
        {
            return File.OpenRead(Path);
        }
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    public class MediaImplementation
    {
        // The camera works only when the "camera" folder holds a file.
        public bool IsCameraAvailable => FirstPhoto() != null;

        public bool IsTakePhotoSupported => true;

        public Task<bool> Initialize()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// The options are ignored. Plugin.Media would resize and compress the photo and save it
        /// under Directory and Name, but here the file is handed over in place.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var file = FirstPhoto();
            return Task.FromResult(file == null ? null : new MediaFile(file));
        }

        static string FirstPhoto()
        {
            var dir = Path.Combine(AppDataFolder.Path, "camera");
            if (!Directory.Exists(dir))
                return null;
            return Directory.GetFiles(dir).OrderBy(f => f, System.StringComparer.Ordinal).FirstOrDefault();
        }
    }

    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }
}
