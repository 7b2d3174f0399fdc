/*
 * Entity linking a school user login to an exam-site user login; both navigation properties point
 * to user, and the school login is the key, so it appears once.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace kwSystemModel.Models
{
    public class userrelation
    {
        [Key]
        public string SchoolUserLogin { get; set; }
        public string ESiteUserLogin { get; set; }
        [ForeignKey("SchoolUserLogin")]
        public virtual user schooluser { get; set; }
        [ForeignKey("ESiteUserLogin")]
        public virtual user esiteuser { get; set; }
    }
}
