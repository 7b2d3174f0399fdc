/*
 * Entity Framework entity whose three-part key records one exam room, identified by its site and
 * room numbers, against one exam task flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;

namespace kwSystemModel.Models
{
    public class eroomblacklist
    {
        [Column(Order=0)]
        [Key]
        public string ExamFlag { get; set; }//'测评标识',
        [Column(Order = 1)]
        [Key]
        public string ESiteID { get; set; }//'考点编号',
        [Key]
        [Column(Order=2)]
        public int ERoomID { get; set; }//'考场编号'
        [ForeignKey("ExamFlag")]
        public virtual examtask examtask { get; set; }
        /// <summary>
        /// The two named properties form a composite foreign key in this order, matched against
        /// examroom's key.
        /// </summary>
        [ForeignKey("ESiteID,ERoomID")]
        public virtual examroom examroom { get; set; }
    }
}
