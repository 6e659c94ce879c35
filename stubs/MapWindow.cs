// Stand-in for the GIS host program: its plug-in interface (MapWindow.Interfaces), its legend's
// groups (LegendControl) and a host (Stubs.Host) that keeps its layers in memory.
using System.Collections.Generic;
using System.IO;

namespace LegendControl
{
    public class Group
    {
        public string Text { get; set; }
        public int Handle { get; set; }
    }
}

namespace MapWindow.Interfaces
{
    public interface IMapWin
    {
        object GetOCX { get; }
        Layers Layers { get; }
    }

    public class Layer
    {
        private readonly MapWinGIS.Shapefile shapefile;

        public Layer(int handle, string fileName, string name, MapWinGIS.Shapefile shapefile)
        {
            Handle = handle;
            FileName = fileName;
            Name = name;
            this.shapefile = shapefile;
        }

        public int Handle { get; private set; }
        public string FileName { get; private set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public int GroupHandle { get; set; }

        public object GetObject()
        {
            return shapefile;
        }
    }

    public class Groups
    {
        private readonly List<LegendControl.Group> groups = new List<LegendControl.Group>();

        /// <summary>
        /// The group at that position, or null past the last.
        /// </summary>
        public LegendControl.Group ItemByPosition(int position)
        {
            return position >= 0 && position < groups.Count ? groups[position] : null;
        }

        public int Add(string name)
        {
            LegendControl.Group group = new LegendControl.Group { Text = name, Handle = groups.Count };
            groups.Add(group);
            return group.Handle;
        }
    }

    public class Layers
    {
        private readonly Stubs.Host host;
        private readonly List<Layer> layers = new List<Layer>();
        private int nextHandle;

        public Layers(Stubs.Host host)
        {
            this.host = host;
            Groups = new Groups();
        }

        public Groups Groups { get; private set; }
        public int NumLayers { get { return layers.Count; } }

        public int GetHandle(int position)
        {
            return position >= 0 && position < layers.Count ? layers[position].Handle : -1;
        }

        public Layer this[int handle]
        {
            get { return layers.Find(l => l.Handle == handle); }
        }

        /// <summary>
        /// Adds a shapefile layer on top, with as many categories as the host's colour scheme has
        /// classes; null where the file is missing.
        /// </summary>
        public Layer Add(string filename, string layerName)
        {
            if (!File.Exists(filename))
                return null;
            MapWinGIS.Shapefile shapefile = new MapWinGIS.Shapefile();
            shapefile.Categories = new MapWinGIS.ShapefileCategories();
            for (int i = 0; i < host.ColorSchemeClasses; i++)
                shapefile.Categories.Add("Class " + (i + 1));
            Layer layer = new Layer(nextHandle++, filename, layerName, shapefile);
            layers.Insert(0, layer);
            return layer;
        }

        public bool Remove(int handle)
        {
            return layers.RemoveAll(l => l.Handle == handle) > 0;
        }

        public bool MoveLayer(int handle, int position, int groupHandle)
        {
            Layer layer = this[handle];
            if (layer == null || Groups.ItemByPosition(groupHandle) == null)
                return false;
            layers.Remove(layer);
            layers.Insert(System.Math.Min(position, layers.Count), layer);
            layer.GroupHandle = groupHandle;
            return true;
        }
    }
}

namespace Stubs
{
    /// <summary>
    /// The host program: its map control and layers. ColorSchemeClasses is the number of classes
    /// of the colour scheme that the user sets in the host (0: none set).
    /// </summary>
    public class Host : MapWindow.Interfaces.IMapWin
    {
        private readonly AxMapWinGIS.AxMap map = new AxMapWinGIS.AxMap();

        public Host()
        {
            Layers = new MapWindow.Interfaces.Layers(this);
        }

        public int ColorSchemeClasses { get; set; }
        public object GetOCX { get { return map; } }
        public MapWindow.Interfaces.Layers Layers { get; private set; }
    }
}
