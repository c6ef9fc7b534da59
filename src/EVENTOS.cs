/*
 * Entity for one EVENTOS entry holding a date, hours, expense and Assunto, linked to one ADVOGADOS
 * and one PROCESSOS record.
 */
namespace MvcApplicationAdvogados
{
    using System;
    
    public class EVENTOS
    {
        public int ID { get; set; }
        public Nullable<int> NumProcesso { get; set; }
        public System.DateTime Data { get; set; }
        public Nullable<int> Advogado { get; set; }
        public int HorasGastas { get; set; }
        public string Assunto { get; set; }
        public decimal Despesa { get; set; }
        public Nullable<System.DateTime> DataRetorno { get; set; }
    
        /// <summary>
        /// Virtual, so Entity Framework can use lazy-loading proxies that fetch the related record
        /// on first access.
        /// </summary>
        public virtual ADVOGADOS ADVOGADOS { get; set; }
        public virtual PROCESSOS PROCESSOS { get; set; }
    }
}
