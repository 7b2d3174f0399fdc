/*
 * Assigns a school to one exam site for each ExamFlag: the two-part key allows a single ESiteID
 * per school and exam, while many schools may share a site.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class schoolesite
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string SchoolID { get; set; }
        public string ESiteID { get; set; }

        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("SchoolID")]
        public virtual school school { get; set; }
        [ForeignKey("ESiteID")]
        public virtual examsite examsite { get; set; }
    }
}
