using System;
using System.IO;
using DraraRel.Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraraRel.Tests
{
    /// <summary>
    /// Each test gets a fresh app data folder and the platform stand-in on its own thread.
    /// </summary>
    public abstract class TestApp : IDisposable
    {
        protected readonly string DataFolder;
        protected readonly MainLoop Loop;

        protected TestApp()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "drararel-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("DRARAREL_DATA", DataFolder);
            Loop = Phone.Init();
            // Opens the local store under the app's name, as the app's first use of it does.
            _ = Services.ClientManager.Instance.CurrentAPI;
            // The popup stack is one for the process: a test starts with none left by another.
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
        }

        public virtual void Dispose()
        {
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}
