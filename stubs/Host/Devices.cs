// Stand-ins for the phone's devices and other apps that the app reaches through DependencyService:
// the file viewer (ISaveOpenFiles: saves under <data>/saved/ and "opens" by printing "[open] <path>").
using System;
using System.IO;
using System.Threading.Tasks;
using DraraRel.Interfaces;
using DraraRel.Stubs;

namespace DraraRel.Host
{
    public class HostSaveOpenFiles : ISaveOpenFiles
    {
        public Task<string> SaveFile(string filename, byte[] bytes)
        {
            var dir = Path.Combine(AppDataFolder.Path, "saved");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, filename);
            File.WriteAllBytes(path, bytes);
            return Task.FromResult(path);
        }

        public void OpenFile(string filepath, string filename) => Console.WriteLine("[open] " + filepath);
    }
}
