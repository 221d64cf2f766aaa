// Stand-in for Plugin.DeviceOrientation (not served by NuGet): there is no screen to rotate, so it only remembers the lock.
namespace Plugin.DeviceOrientation.Abstractions
{
    public enum DeviceOrientations
    {
        Undefined,
        Landscape,
        Portrait
    }
}

namespace Plugin.DeviceOrientation
{
    using Plugin.DeviceOrientation.Abstractions;

    public class DeviceOrientationImplementation
    {
        // Undefined while unlocked.
        public DeviceOrientations CurrentOrientation { get; private set; }

        public void LockOrientation(DeviceOrientations orientation)
        {
            CurrentOrientation = orientation;
        }

        public void UnlockOrientation()
        {
            CurrentOrientation = DeviceOrientations.Undefined;
        }
    }

    public static class CrossDeviceOrientation
    {
        public static DeviceOrientationImplementation Current { get; } = new DeviceOrientationImplementation();
    }
}
