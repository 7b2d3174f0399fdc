/*
 * Entity Framework entity for the time periods of an exam task, where ExamFlag plus ESceneID
 * identify a period that carries its dates, times and an optional scroll number range.
 */
using System;
using System.ComponentModel.DataAnnotations;  
using System.ComponentModel.DataAnnotations.Schema;  

namespace kwSystemModel.Models
{
    // 考试时间段信息表
    public class examscene
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public int ESceneID { get; set; }
        /// <summary>
        /// Dates and times are kept as plain strings, so the database does not check their format.
        /// </summary>
        public string ESceneStartDate {get;set;}
        public string ESceneEndDate { get; set; }
        public string ESceneStartTime { get; set; }
        public string ESceneEndTime { get; set; }
        public Nullable<int> ScrollStartNo { get; set; }
        public Nullable<int> ScrollEndNo { get; set; }



        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
    }
}
