/*
 * Maps a subject with name and remark, keyed by a database-assigned SubjectID that other entities
 * reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class subject
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SubjectID { get; set; }
        public string SubjectName { get; set; }
        public string Remark { get; set; }
    }
}
