/*
 * Declares Bluetooth device handling: starting and stopping a scan, listing discovered devices,
 * and sending text to one device asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DraraRel.Models;

namespace DraraRel.Interfaces
{
    public interface IBluetoothDeviceManager
    {
        void StartScanDevices();
        void StopScanDevices();
        Task PrintText(BlueToothDevice device, string text);
        List<BlueToothDevice> GetDiscoveredDevices();
    }
}
