/*
 * Log entry entity keyed by exam flag, site, room and a database-generated log number, and tied to
 * its exam task and exam room.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class infolog
    {
        [Key, Column(Order = 0)]
        public string ExamFlag { get; set; }
        [Key, Column(Order = 1)]
        public string ESiteID { get; set; }
        [Key, Column(Order = 2)]
        public int ERoomID { get; set; }
        /// <summary>
        /// LogID is database-generated yet part of the four-column key, so inserts leave it unset
        /// and the store assigns it.
        /// </summary>
        [Key, Column(Order = 3),DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int LogID { get; set; }
        public string LogContent { get; set; }
        public string TimeStamp { get; set; }

        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        /// <summary>
        /// Composite foreign key: ESiteID and ERoomID together, in this order, must match the key
        /// of examroom.
        /// </summary>
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
