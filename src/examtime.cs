/*
 * Maps one exam time slot row for Entity Framework: eight key columns together identify it, and
 * two navigation properties load the linked examtask and examroom through its ExamFlag and
 * ESiteID/ERoomID values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examtime
    {
        /// <summary>
        /// Every property but Remark is part of the key, so two rows that differ only in Remark
        /// collide as duplicates.
        /// </summary>
        [Column(Order = 0)]
        [Key]
        public string ExamFlag { get; set; }
        [Column(Order = 1)]
        [Key]
        public string ESiteID { get; set; }
        [Column(Order = 2)]
        [Key]
        public int ERoomID { get; set; }
        [Column(Order = 3)]
        [Key]
        public string DateStart { get; set; }
        [Key]
        [Column(Order = 4)]
        public string DateEnd { get; set; }
        [Key]
        [Column(Order = 5)]
        public int Weekday { get; set; }
        [Column(Order = 6)]
        [Key]
        public string TimeStart { get; set; }
        [Key]
        [Column(Order = 7)]
        public string TimeEnd { get; set; }
        public string Remark { get; set; }
    
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
