/*
 * Plain record for a company: name, PeriocidadId and two exclusion flags.
 */
namespace LeeXMLEntidades
{
    public class EntEmpresa
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int PeriocidadId { get; set; }
        public bool ExcluyeNc01 { get; set; }
        public bool ExcluyeNc03 { get; set; }
    }
}
