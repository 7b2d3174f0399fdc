/*
 * Maps a function entry with name, type, sort value and link; rolefunction refers to it by
 * FunctionID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace kwSystemModel.Models
{
    public class function
    {
        /// <summary>
        /// Identity means the database assigns FunctionID on insert, so new objects leave it unset.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FunctionID { get; set; }
        public string FunctionName { get; set; }
        public string FunctionType { get; set; }
        public int FunctionSort { get; set; }
        public string FunctionLink { get; set; }
    }
}
