/*
 * Entity row pairing an integer code with a status text, referenced by resultinfotwo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class codecurrent
    {
        /// <summary>
        /// Inserts must supply this value; the database generates none.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CurrCode { get; set; }
        public string CurrStatus { get; set; }
    }
}
