// Stand-in for XNA's Microsoft.Xna.Framework.Storage, which MonoGame does not serve: the storage
// device is a real folder, LocalApplicationData/Aimeroids2010 (on Linux $XDG_DATA_HOME, else
// ~/.local/share), and a container is a folder inside it, created on open.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        readonly string root = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "Aimeroids2010");

        public StorageDevice()
        {
            Directory.CreateDirectory(root);
        }

        /// <summary>Connected while its folder is there.</summary>
        public bool IsConnected
        {
            get { return Directory.Exists(root); }
        }

        public StorageContainer OpenContainer(string name)
        {
            return new StorageContainer(Directory.CreateDirectory(System.IO.Path.Combine(root, name)).FullName);
        }
    }

    public class StorageContainer : IDisposable
    {
        public StorageContainer(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        /// <summary>Files are written straight to the folder, so there is nothing left to commit.</summary>
        public void Dispose() { }
    }
}
