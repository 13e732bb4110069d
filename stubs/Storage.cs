// Stand-in for the console's storage device (Microsoft.Xna.Framework.Storage), which no registry
// serves. It holds only the members the game calls. The one device is a folder under the user's
// local application data; each container is a sub-folder of it, holding real files.
using System;
using System.IO;
using System.Threading;

namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
        static readonly string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Saucer");

        // The device is connected while its folder exists or can be made.
        public bool IsConnected
        {
            get
            {
                try { return Directory.CreateDirectory(root).Exists; }
                catch (IOException) { return false; }
                catch (UnauthorizedAccessException) { return false; }
            }
        }

        public long FreeSpace { get { Directory.CreateDirectory(root); return new DriveInfo(Path.GetFullPath(root)).AvailableFreeSpace; } }

        // The selector offers only the one local device; it completes at once.
        public static IAsyncResult BeginShowSelector(AsyncCallback callback, object state)
        {
            return Complete(new StorageDevice(), callback, state);
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((Result)result).Value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            return Complete(new StorageContainer(Path.Combine(root, displayName)), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((Result)result).Value;
        }

        static IAsyncResult Complete(object value, AsyncCallback callback, object state)
        {
            Result result = new Result { Value = value, AsyncState = state };
            if (callback != null) callback(result);
            return result;
        }

        sealed class Result : IAsyncResult
        {
            public object Value;
            public object AsyncState { get; set; }
            public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
            public bool CompletedSynchronously { get { return true; } }
            public bool IsCompleted { get { return true; } }
        }
    }

    public sealed class StorageContainer : IDisposable
    {
        readonly string folder;

        internal StorageContainer(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public bool FileExists(string file) { return File.Exists(Path.Combine(folder, file)); }

        public Stream OpenFile(string file, FileMode mode) { return File.Open(Path.Combine(folder, file), mode); }

        public Stream CreateFile(string file) { return File.Create(Path.Combine(folder, file)); }

        public void DeleteFile(string file) { File.Delete(Path.Combine(folder, file)); }

        public void Dispose() { }
    }
}
