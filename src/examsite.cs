/*
 * Entity Framework entity for one exam site, linked through string ID properties to its province,
 * city and county rows, with an active marker that new instances get by default.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;

namespace kwSystemModel.Models
{
    public class examsite
    {
        [Key]
        public string ESiteID { get; set; }// '考点编号',
        public string ESiteCode { get; set; }// '考点代码',
        public string ESiteName { get; set; }// '考点名称',
        public string ProvinceID { get; set; }// '省编号',
        public string CityID { get; set; }// '市编号',
        public string CountyID { get; set; }// '区县编号',
        /// <summary>
        /// This default applies only when code creates a site, and EF overwrites it with the stored
        /// column when it loads a row.
        /// </summary>
        private string ifActive = "是";
        public string IFActive
        {
            get { return ifActive; }
            set { ifActive = value; }
        }
        /// <summary>
        /// Each ForeignKey attribute names the ID property declared above that holds the reference,
        /// so a site's location is set by assigning those IDs or these navigation properties.
        /// </summary>
        [ForeignKey("CityID")]
        public virtual city city { get; set; }
        [ForeignKey("CountyID")]
        public virtual county county { get; set; }
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
