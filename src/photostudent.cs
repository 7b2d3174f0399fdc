/*
 * Stores one student photo as raw bytes keyed by StuPhotoName, with ExamFlag linking it to an
 * examtask, while StuNo and ExamID are plain columns without links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace kwSystemModel.Models
{
    public class photostudent
    {
        [Key]
        public string StuPhotoName { get; set; }
        public string ExamFlag { get; set; }
        public string StuNo { get; set; }
        public string ExamID { get; set; }
        public byte[] StuPhoto { get; set; }
    
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
