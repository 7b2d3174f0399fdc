/*
 * Entity Framework entity that records room status entries for each exam task, scene, site and
 * room. TimeStamp is part of the five-part key, so the same room and scene can have many rows that
 * differ only by time stamp.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class infoeroom
    {
        [Key]
        [Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key]
        [Column(Order = 1)]
        public int ESceneID { get; set; }
        [Key]
        [Column(Order = 2)]
        public string ESiteID { get; set; }
        [Key]
        [Column(Order = 3)]
        public int ERoomID { get; set; }
        [Key]
        [Column(Order = 4)]
        public string TimeStamp { get; set; }
        public Nullable<int> ERoomStatus { get; set; }


        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }

    }
}
