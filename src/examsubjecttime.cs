/*
 * Holds one exam time per subject within an exam task, keyed by (ExamFlag, SubjectID), each half
 * also a foreign key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examsubjecttime
    {
        
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public int SubjectID { get; set; }
        public int ExamTime { get; set; }

        /// <summary>
        /// Navigations to examtask and subject; virtual lets Entity Framework override them for
        /// lazy loading when that is enabled.
        /// </summary>
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("SubjectID")]
        public virtual subject subject { get; set; }
    }
}
