/*
 * Entity for an exam task keyed by ExamFlag. It carries the task's settings, remark, creator and
 * timestamp as strings, and links to province, city and county records through their ID columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class examtask
    {
        [Key]
        public string ExamFlag { get; set; }
        public string ExamName { get; set; }
        public string ESettingType { get; set; }
        public string EPasswordGType { get; set; }
        public string IFPhoto { get; set; }
        /// <summary>
        /// Defaults to 否, so a newly created task is inactive until IFActive is set; county, by
        /// contrast, defaults to 是.
        /// </summary>
        private string ifActive = "否";
        public string IFActive {  get { return ifActive;} set { ifActive = value; } }
        public string ExamRemark { get; set; }
        public string Creater { get; set; }
        /// <summary>
        /// Stored as text rather than a date type, so any ordering or comparison on it is
        /// string-based.
        /// </summary>
        public string TimeStamp { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        public string CountyID { get; set; }
        public string IFExportExamResult { get; set; }

        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("CountyID")]
        public virtual county county { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
