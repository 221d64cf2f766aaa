// Shared helper for the stand-ins: the one folder where all app data is kept (env DRARAREL_DATA, else ./appdata).
using System;
using System.IO;

namespace DraraRel.Stubs
{
    public static class AppDataFolder
    {
        // Read again on every call, because tests switch folders between runs.
        public static string Path
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("DRARAREL_DATA");
                if (string.IsNullOrEmpty(dir))
                    dir = System.IO.Path.Combine(Directory.GetCurrentDirectory(), "appdata");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
