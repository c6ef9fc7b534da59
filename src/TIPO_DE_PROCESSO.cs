/*
 * Entity pairing a Tipo number with a Descricao and collecting its PROCESSOS, which start as an
 * empty set.
 */
namespace MvcApplicationAdvogados
{
    using System.Collections.Generic;
    
    public class TIPO_DE_PROCESSO
    {
        public TIPO_DE_PROCESSO()
        {
            this.PROCESSOS = new HashSet<PROCESSOS>();
        }
    
        public int Tipo { get; set; }
        public string Descricao { get; set; }
    
        public virtual ICollection<PROCESSOS> PROCESSOS { get; set; }
    }
}
