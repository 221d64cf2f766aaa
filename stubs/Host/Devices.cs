// Stand-ins for the phone's devices and other apps that the app reaches through DependencyService:
// the file viewer (ISaveOpenFiles: saves under <data>/saved/ and "opens" by printing "[open] <path>")
// and the Bluetooth printer (IBluetoothDeviceManager: the printers named one per line in
// <data>/printers.txt; each printed text is appended to <data>/printed/<printer name>.txt).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DraraRel.Interfaces;
using DraraRel.Models;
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

    public class HostBluetoothPrinters : IBluetoothDeviceManager
    {
        List<BlueToothDevice> discovered = new List<BlueToothDevice>();

        static List<string> PrintersInReach()
        {
            var file = Path.Combine(AppDataFolder.Path, "printers.txt");
            if (!File.Exists(file)) return new List<string>();
            return File.ReadAllLines(file).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
        }

        public void StartScanDevices() => discovered = PrintersInReach().Select(x => new BlueToothDevice { Name = x }).ToList();

        public void StopScanDevices() { }

        public List<BlueToothDevice> GetDiscoveredDevices() => discovered;

        /// <summary>
        /// Fails as a switched-off printer does when the printer is no longer named in printers.txt.
        /// </summary>
        public Task PrintText(BlueToothDevice device, string text)
        {
            if (!PrintersInReach().Contains(device.Name))
                throw new IOException("The printer " + device.Name + " does not answer.");
            var dir = Path.Combine(AppDataFolder.Path, "printed");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, device.Name + ".txt"), text);
            return Task.CompletedTask;
        }
    }
}
