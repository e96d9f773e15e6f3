// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Content). Load<T> finds the asset
// file RootDirectory/name.xnb in the program's folder but does not decode it: the files are
// blank placeholders, so a loaded Texture2D is only its asset name (0x0) and a Video its asset
// name, lasting no time. Only Texture2D and Video can be loaded; nothing is unloaded.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentLoadException : Exception
    {
        public ContentLoadException(string message) : base(message) { }
    }

    public class ContentManager
    {
        readonly Dictionary<string, object> loaded = new Dictionary<string, object>();

        internal ContentManager() { }

        /// <summary>The asset folder, relative to the program's folder.</summary>
        public string RootDirectory { get; set; } = "";

        /// <summary>Loads an asset once; later loads of the same name give the same object.</summary>
        public T Load<T>(string assetName)
        {
            if (loaded.TryGetValue(assetName, out object asset))
            {
                if (asset is T same)
                    return same;
                throw new ContentLoadException("Asset \"" + assetName + "\" was loaded as " + asset.GetType().Name + ", not " + typeof(T).Name + ".");
            }

            string file = Game.ProgramFile(Path.Combine(RootDirectory, assetName + ".xnb"));
            if (!File.Exists(file))
                throw new ContentLoadException("Error loading \"" + assetName + "\". File not found: " + file);

            if (typeof(T) == typeof(Texture2D))
                asset = new Texture2D(assetName, 0, 0);
            else if (typeof(T) == typeof(Video))
                asset = new Video(assetName, TimeSpan.Zero);
            else
                throw new ContentLoadException("Cannot load \"" + assetName + "\" as " + typeof(T).Name + ".");
            loaded[assetName] = asset;
            return (T)asset;
        }
    }
}
