/*
 * Course row; the Update action changes only COURSE, matched by ID.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_COURSES
    {
        public int ID { get; set; }
        public string COURSE { get; set; }
    }
}
