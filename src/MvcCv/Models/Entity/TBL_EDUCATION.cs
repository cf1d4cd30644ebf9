/*
 * Plain record for one education entry, with GPA and Date kept as strings, not numbers or dates.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_EDUCATION
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string SUBTITLE { get; set; }
        public string DEPARTMENT { get; set; }
        public string GPA { get; set; }
        public string Date { get; set; }
    }
}
