/*
 * Entity Framework entity for a notice attached to a software version, identified by SoftNum and
 * NoticeNo together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class usernotice
    {
        /// <summary>
        /// Column Order puts SoftNum first and NoticeNo second in the composite key, so Find must
        /// be given the values in that order.
        /// </summary>
        [Key]//联合主键
        [Column(Order = 0)]
        public string SoftNum { get; set; }

        [Key]
        [Column(Order = 1)]
        public int NoticeNo { get; set; }

        public string NoticeType { get; set; }
        //发布内容
        public string NoticeContent { get; set; }
        public string TimeStamp { get; set; }
        public string LinkPath { get; set; }
        [ForeignKey("SoftNum")]
        public virtual softversion softversion { get; set; }
    }
}
