/*
 * Entity for a PROCESSOS record with descriptive text and number fields, linked to many EVENTOS
 * and to one TIPO_DE_PROCESSO.
 */
namespace MvcApplicationAdvogados
{
    using System;
    using System.Collections.Generic;
    
    public class PROCESSOS
    {
        /// <summary>
        /// Starting EVENTOS as an empty HashSet lets new instances add entries without a null
        /// check.
        /// </summary>
        public PROCESSOS()
        {
            this.EVENTOS = new HashSet<EVENTOS>();
        }
    
        public int NumProcesso { get; set; }
        public Nullable<int> TipoProcesso { get; set; }
        public string Assunto { get; set; }
        public string NomeParteContraria { get; set; }
        public Nullable<decimal> NIFParteContraria { get; set; }
        public string EstadoCivilParteContraria { get; set; }
        public string NomeConjugeParteContraria { get; set; }
        public Nullable<decimal> NIFConjugeParteContraria { get; set; }
        public string Tribunal { get; set; }
        public string Seccao { get; set; }
        public string Juizo { get; set; }
        /// <summary>
        /// A non-nullable int, so NumProcessoOficial is 0 when never set.
        /// </summary>
        public int NumProcessoOficial { get; set; }
    
        /// <summary>
        /// Virtual navigation properties let Entity Framework lazily load the related EVENTOS and
        /// TIPO_DE_PROCESSO.
        /// </summary>
        public virtual ICollection<EVENTOS> EVENTOS { get; set; }
        public virtual TIPO_DE_PROCESSO TIPO_DE_PROCESSO { get; set; }
    }
}
