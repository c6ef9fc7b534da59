/*
 * Entity with an ID and Nome, linked to many EVENTOS; the constructor starts that collection empty
 * rather than null.
 */
namespace MvcApplicationAdvogados
{
    using System.Collections.Generic;
    
    public class ADVOGADOS
    {
        public ADVOGADOS()
        {
            this.EVENTOS = new HashSet<EVENTOS>();
        }
    
        public int ID { get; set; }
        public string Nome { get; set; }
    
        public virtual ICollection<EVENTOS> EVENTOS { get; set; }
    }
}
