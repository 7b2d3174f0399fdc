/*
 * Maps an exam room row, keyed by site and room and tied to its examsite through ESiteID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examroom
    {
        /// <summary>
        /// Column Order fixes the composite key as (ESiteID, ERoomID), so a room number is unique
        /// only within a site.
        /// </summary>
        [Key]
        [Column(Order =0)]
        public string ESiteID { get; set; }
        [Key]
        [Column(Order = 1)]
        public int ERoomID { get; set; }
        public string ERoomName { get; set; }
        public int ERoomComNum { get; set; }
        public int? ERoomComSpareNum { get; set; }
        /// <summary>
        /// Objects created in code start with this non-null value; rows loaded from the database
        /// overwrite it through the setter.
        /// </summary>
        private string ifActive="是";
        public string IFActive { get { return ifActive; } set { ifActive = value; } }
        public string ERoomLogIn { get; set; }
        public string ERoomPassword { get; set; }
        public string PrivateKey { get; set; }
        public string MachineCode { get; set; }

        [ForeignKey("ESiteID")]
        public virtual examsite examsite { get; set; }
    }
}
