/*
 * Download record entity with a database-generated ID that stores who downloaded which exam's
 * package and when, all as strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class infopackage
    {
        [Key,Column(Order=0),DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DownloadID { get; set; }
        public string Downloader { get; set; }
        public string DownloadTime { get; set; }
        public string ExamFlag { get; set; }
    }
}
