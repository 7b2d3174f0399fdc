/*
 * Entity Framework entity that stores one optional status number for each exam task, site and
 * room, linked to its examtask and examroom.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examroomstatus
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
        public Nullable<int> ERoomStatus { get; set; }


        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }

        /// <summary>
        /// Both names together form a composite foreign key, and their order has to follow the key
        /// order of examroom.
        /// </summary>
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
