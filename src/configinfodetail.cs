/*
 * Entity Framework entity for one named setting under a configinfo parent, keyed jointly by
 * ConfigNum and ConfigName.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using System.Xml.Serialization;


using System.Data.Entity;

namespace kwSystemModel.Models
{
    public class configinfodetail
    {
        [Key]
        [Column(Order = 0)]
        public string ConfigNum { get; set; }// '测评码',
        [Key]
        [Column(Order=1)]
        public string ConfigName { get; set; }// '配置名称',
        public string ConfigType { get; set; }// '配置类型',
        public string ConfigValue { get; set; }// '配置值',
        public string Remark { get; set; }// '备注',
        /// <summary>
        /// ConfigNum is also the first key part, and it serves as the foreign key to the parent
        /// configinfo.
        /// </summary>
        [ForeignKey("ConfigNum")]
        public virtual configinfo configinfo { get; set; }
    }
}
