/*
 * Entity holding one CLIENTES record as plain properties, with no navigation links to the other
 * entities.
 */
namespace MvcApplicationAdvogados
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class CLIENTES
    {
        /// <summary>
        /// ScaffoldColumn(false) leaves NumInterno out of scaffolded views and forms.
        /// </summary>
        [ScaffoldColumn(false)]
        public int NumInterno { get; set; }
        /// <summary>
        /// NIF and Telefone are non-nullable decimals, so MVC model binding treats them as
        /// implicitly required, unlike the Nullable fields below.
        /// </summary>
        public decimal NIF { get; set; }
        public string Nome { get; set; }
        public Nullable<int> TipoCliente { get; set; }
        public decimal Telefone { get; set; }
        public string Email { get; set; }
        public string Morada { get; set; }
        /// <summary>
        /// Held as optional decimals, so any leading zeros in CDP4 or CDP3 are not kept.
        /// </summary>
        public Nullable<decimal> CDP4 { get; set; }
        public Nullable<decimal> CDP3 { get; set; }
        public string Concelho { get; set; }
        public string EstadoCivil { get; set; }
        public string NomeConjuge { get; set; }
        public Nullable<decimal> NIFConjuge { get; set; }
        public Nullable<int> NumSocios { get; set; }
        public string NomeSocio { get; set; }
        public Nullable<decimal> NIFSocio { get; set; }
        public string EstadoCivilSocio { get; set; }
        public string NomeConjugeSocio { get; set; }
        public Nullable<decimal> NIFConjugeSocio { get; set; }
    }
}
