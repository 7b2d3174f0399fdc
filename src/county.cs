/*
 * Entity for a county row keyed by CountyID, linked to its city and province records through
 * foreign-key navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class county
    {
        [Key]
        public string CountyID { get; set; }
        public string CountyCode { get; set; }
        public string CountyName { get; set; }
        public string ProvinceID { get; set; }
        public string CityID { get; set; }
        private string ifActive = "是";//直接插入数据觉得是否有效
        public string IFActive {get { return ifActive; } set { ifActive = value; } }

        /// <summary>
        /// Both navigations use the plain ID string columns above as their foreign keys, so setting
        /// the IDs is enough to link a row.
        /// </summary>
        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
