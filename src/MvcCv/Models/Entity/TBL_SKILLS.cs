/*
 * Skill row; SKILLS holds the text shown in the paged list.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_SKILLS
    {
        public int ID { get; set; }
        public string SKILLS { get; set; }
    }
}
