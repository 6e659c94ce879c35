/*
 * Finds and removes the host's map layers whose file is a given path, compared without regard to
 * case.
 */
using System;
using MapWindow.Interfaces;

namespace CreateHRU
{
    public static class mwSWATUtils
    {
        /// <summary>
        /// The first layer whose file is filename, compared without regard to case, or null.
        /// </summary>
        public static Layer findLayerByFilename(Layers layers, string filename)
        {
            for (int i = 0; i < layers.NumLayers; i++)
            {
                // The indexer takes a handle, not a position, so GetHandle converts the loop
                // position first.
                Layer layer = layers[layers.GetHandle(i)];
                if (string.Equals(layer.FileName, filename, StringComparison.OrdinalIgnoreCase))
                    return layer;
            }
            return null;
        }

        public static void removeLayersByFilename(Layers layers, string filename)
        {
            Layer layer;
            // Repeats the lookup until it returns null, so every layer of that file is removed,
            // not just the first.
            while ((layer = findLayerByFilename(layers, filename)) != null)
                layers.Remove(layer.Handle);
        }
    }
}
