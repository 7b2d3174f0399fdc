/*
 * Keeps combined score rows keyed by ExamFlag, ExamID and UserLogin, copying location, school and
 * student details and linking each row to its resultinfo and to province, city, county and school.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class scorecombine
    {
        [Column(Order = 0)]
        [Key]
        public string ExamFlag { get; set; }
        /// <summary>
        /// The resultinfo foreign key reuses ExamFlag and ExamID, and Entity Framework pairs those
        /// composite parts with the principal key in this Column order.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string ExamID { get; set; }
        [Key]
        [Column(Order = 2)]
        public string UserLogin { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        public string CountyID { get; set; }
        public string SchoolID { get; set; }
        public string StuID { get; set; }
        public string StuSex { get; set; }
        public string StuName { get; set; }
        public string GradeID { get; set; }
        public string ClassID { get; set; }
        /// <summary>
        /// TempZmark is nullable, so a row can be saved with no score value.
        /// </summary>
        public Nullable<double> TempZmark { get; set; }
        public string TempGrade { get; set; }
    
        [ForeignKey("SchoolID")]
        public virtual school school { get; set; }
        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("CountyID")]
        public virtual county county { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
        [ForeignKey("ExamFlag,ExamID")]
        public virtual resultinfo resultinfo { get; set; }
    }
}
