/*
 * Entity pairing an integer process code with its status text; the database does not generate the
 * key, so callers must set it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class codeprocess
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProcessCode { get; set; }
        public string ProcessStatus { get; set; }
    }
}
