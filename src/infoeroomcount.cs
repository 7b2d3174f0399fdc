/*
 * Holds per-room count figures keyed by ExamFlag, ESiteID and ERoomID, so each exam room has at
 * most one row per ExamFlag, linked to its examtask and examroom.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class infoeroomcount
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public string ESiteID { get; set; }
        [Key]
        [Column(Order = 2)]
        public int ERoomID { get; set; }
        public string TimeStamp { get; set; }
        /// <summary>
        /// These nullable counts map to columns that allow NULL, so an unset count reads as null
        /// rather than zero.
        /// </summary>
        public Nullable<int> ExamingCount { get; set; }
        public Nullable<int> ExamedCount { get; set; }
        public Nullable<int> TotalCount { get; set; }
        public Nullable<int> ContinueCount { get; set; }
        public Nullable<int> RetestCount { get; set; }

        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
