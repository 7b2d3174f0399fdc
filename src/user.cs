/*
 * Entity Framework entity for a login account keyed by UserLogin. It carries profile, device and
 * version details, plus links to role, configuration, software version, exam site, school and the
 * province, city and county.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class user
    {
        [Key]
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// RoleID is a non-nullable int, so the role link is required, while the string keys below
        /// may be null and make their links optional.
        /// </summary>
        public int RoleID { get; set; }
        public string StateFlag { get; set; }
        public string Company { get; set; }
        public string PhoneNum { get; set; }
        public string EMail { get; set; }
        public string Mac { get; set; }
        public string TimeStamp { get; set; }
        public string VerifyCode { get; set; }
        public string CurrentVersion { get; set; }
        public string SoftNum { get; set; }
        public string ConfigNum { get; set; }
        public string LastLoginTime { get; set; }
        /// <summary>
        /// LoginCount is a nullable long, so an unset count is stored as null rather than 0.
        /// </summary>
        public Nullable<long> LoginCount { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        public string CountyID { get; set; }
        public string SchoolID { get; set; }
        public string ESiteID { get; set; }

        /// <summary>
        /// Each ForeignKey names a scalar property of this class that holds the key of the related
        /// row.
        /// </summary>
        [ForeignKey("ConfigNum")]
        public virtual configinfo configinfo { get; set; }
        [ForeignKey("RoleID")]
        public virtual role role { get; set; }
        [ForeignKey("SoftNum")]
        public virtual softversion softversion { get; set; }
        [ForeignKey("ESiteID")]
        public virtual examsite examsite { get; set; }
        [ForeignKey("SchoolID")]
        public virtual school school { get; set; }
        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("CountyID")]
        public virtual county county { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
