/*
 * Entity Framework entity for a city row, keyed by CityID and linked to its province through
 * ProvinceID, which is also the foreign key behind the province navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class city
    {
        
        [Key]//CityID是主键
        public string CityID { get; set; }

        public string CityCode { get; set; }

        public string CityName { get; set; }

        public string ProvinceID { get; set; }

        /// <summary>
        /// New instances start with IFActive set to "是", so a city saved without setting the flag
        /// is stored with that value.
        /// </summary>
        private string ifActive = "是";
        public string IFActive
        {
            get
            {
                return ifActive;
            }
            set
            {
                ifActive = value;
            }
        }
     
        [ForeignKey("ProvinceID")]
        public virtual province province { get; set; }
    }
}
