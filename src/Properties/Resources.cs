/*
 * Loads the PNG images embedded in the assembly as bitmaps, by resource name.
 */
using System.Drawing;

namespace LeeXML.Properties
{
    /// <summary>
    /// Imágenes de la aplicación, incrustadas en el ensamblado (Properties/*.png).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap ObtieneImagen(string Nombre)
        {
            // Each property read creates a new Bitmap from the stream named
            // LeeXML.Properties.<Nombre>.png.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("LeeXML.Properties." + Nombre + ".png"));
        }

        internal static Bitmap Cancelar_sinFondo
        {
            get { return ObtieneImagen("Cancelar_sinFondo"); }
        }

        internal static Bitmap palomitaChica_sinFondo
        {
            get { return ObtieneImagen("palomitaChica_sinFondo"); }
        }
    }
}
