// Stand-in for the host's map control (the AxMapWinGIS COM control). A map renderer is not
// rebuilt here: redrawing does nothing.
namespace AxMapWinGIS
{
    public class AxMap
    {
        public void Redraw()
        {
        }
    }
}
