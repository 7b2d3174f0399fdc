/*
 * Records scene entries keyed by ExamFlag, ExamID and ProDateTime, carrying names, codes and
 * timings, and links each row to a resultinfo plus optional codeexception and codeprocess rows.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class infoescene
    {
        [Column(Order = 0)]
        [Key]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }
        /// <summary>
        /// ProDateTime is a string key column, so entries for the same ExamFlag and ExamID stay
        /// distinct only when this text differs.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public string ProDateTime { get; set; }
        public string TeachName { get; set; }
        public string StuName { get; set; }
        public string SchoolName { get; set; }
        public Nullable<int> UESceneID { get; set; }
        public string UESceneDate { get; set; }
        public string ExceptionCode { get; set; }
        public Nullable<int> ProcessCode { get; set; }
        public Nullable<int> AnotherExam { get; set; }
        public Nullable<int> DelayTime { get; set; }
        public string Remark { get; set; }
        public Nullable<int> LastCode { get; set; }
        public string Reserve { get; set; }
        public Nullable<int> SubjectID { get; set; }
        public string SubjectName { get; set; }
    
        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfo resultinfo { get; set; }
        /// <summary>
        /// ExceptionCode and ProcessCode may be null, which makes these two links optional, while
        /// resultinfo is required because its key columns are.
        /// </summary>
        [ForeignKey("ExceptionCode")]
        public virtual codeexception codeexception { get; set; }
        [ForeignKey("ProcessCode")]
        public virtual codeprocess codeprocess { get; set; }
    }
}
