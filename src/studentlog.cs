/*
 * Entity storing one log row of student details for an exam: identity, school, grade and class,
 * exam site, room, scene and seat, plus several status fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class studentlog
    {
        /// <summary>
        /// LogID is database-generated yet sits in a composite key with ExamFlag and ExamID, so one
        /// student can appear in many rows.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LogID { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 2)]
        public string ExamID { get; set; }
        public string StuNo { get; set; }
        public string StuName { get; set; }
        public string StuID { get; set; }
        public string StuSex { get; set; }
        public string SchoolID { get; set; }
        public string GradeID { get; set; }
        public string ClassID { get; set; }
        public string ESiteID { get; set; }
        /// <summary>
        /// Room, scene and seat are nullable, so a row may lack a seat assignment.
        /// </summary>
        public int? ERoomID { get; set; }
        public int? ESceneID { get; set; }
        public int? ESeatNo { get; set; }
        public string StuVerifyCode { get; set; }
        public string StuPhotoName { get; set; }
        public string StuIFPrevious { get; set; }
        public string StuErrorFeedBack { get; set; }
        public string IFCompare { get; set; }
        /// <summary>
        /// IFAudit is a non-nullable int, unlike the string-typed IF fields beside it.
        /// </summary>
        public int IFAudit { get; set; }
        public string IFAdd { get; set; }
        public string IFStuAdd { get; set; }
        /// <summary>
        /// TimeStamp is held as a string rather than a date type.
        /// </summary>
        public string TimeStamp { get; set; }
        public int? OrderNo { get; set; }
        public int? ExamLevelID { get; set; }
    }
}
