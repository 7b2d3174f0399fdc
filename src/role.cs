/*
 * Defines a role row whose RoleID the database assigns on insert, placed under a province and city
 * through foreign keys, with grade and org type kept as plain integers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class role
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RoleID { get; set; }
        public int RoleGradeID { get; set; }
        public string RoleName { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        public int OrgTypeID { get; set; }
    
        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
