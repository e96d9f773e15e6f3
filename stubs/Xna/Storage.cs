// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Storage). There is one storage
// device, a folder on disk: $XNA_STORAGE_ROOT if set, else LocalApplicationData/XnaStorage. A
// container is a folder under it. No quota, no device removal, nothing kept open.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        internal StorageDevice() { }

        /// <summary>The container's folder, root/titleName, is created if needed.</summary>
        public StorageContainer OpenContainer(string titleName)
        {
            string root = Environment.GetEnvironmentVariable("XNA_STORAGE_ROOT");
            if (string.IsNullOrEmpty(root))
                root = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "XnaStorage");
            string path = System.IO.Path.Combine(root, titleName);
            Directory.CreateDirectory(path);
            return new StorageContainer(path);
        }
    }

    public class StorageContainer : IDisposable
    {
        internal StorageContainer(string path) => Path = path;

        public string Path { get; }

        /// <summary>Nothing is held open, so disposing (even twice) does nothing.</summary>
        public void Dispose() { }
    }
}
