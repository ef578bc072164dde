// Stand-in for Xam.Plugin.Media's CrossMedia and its media files (the library's camera needs the device).
// No camera: a picture taken is the file the host handed in through CameraStandIn.NextPhoto.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new CameraStandIn();
    }

    /// <summary>
    /// The phone's camera: the host names the picture file the next photo gives.
    /// </summary>
    public class CameraStandIn : IMedia
    {
        /// <summary>
        /// The file the next photo reads; taken by that photo. Null means the person closed the camera
        /// without taking a picture.
        /// </summary>
        public static string NextPhoto { get; set; }

        public bool IsCameraAvailable => true;

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var path = NextPhoto;
            NextPhoto = null;
            // The camera screen shows the caller's overlay while the picture is taken.
            options?.OverlayViewProvider?.Invoke();
            return Task.FromResult(path == null ? null : new MediaFile(path));
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }

        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public class StoreCameraMediaOptions
    {
        /// <summary>
        /// Makes the view shown over the camera preview (an Android view on the phone).
        /// </summary>
        public Func<object> OverlayViewProvider { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);
    }
}
