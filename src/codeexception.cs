/*
 * Entity keyed by its exception code string, holding one status string for each code.
 */
using System.ComponentModel.DataAnnotations;

namespace kwSystemModel.Models
{
    public class codeexception
    {
        [Key]
        public string ExceptionCode { get; set; }
        public string ExceptionStatus { get; set; }
    }
}
