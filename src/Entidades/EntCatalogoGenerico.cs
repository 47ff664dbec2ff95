/*
 * Holds an Id, Clave and Descripcion with no behaviour of its own.
 */
namespace LeeXMLEntidades
{
    public class EntCatalogoGenerico
    {
        public int Id { get; set; }
        public string Clave { get; set; }
        public string Descripcion { get; set; }
    }
}
