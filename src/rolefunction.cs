/*
 * Join entity linking a role to a function, with its own identity key and an IFUsed text per
 * pairing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class rolefunction
    {
        /// <summary>
        /// The generated surrogate key, not the (RoleID, FunctionID) pair, identifies each row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoleFunctionID { get; set; }
        public int RoleID { get; set; }
        public int FunctionID { get; set; }
        public string IFUsed { get; set; }

        [ForeignKey("FunctionID")]
        public virtual function function { get; set; }
        [ForeignKey("RoleID")]
        public virtual role role { get; set; }
    }
}
