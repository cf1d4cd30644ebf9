/*
 * Interest row holding one text entry keyed by an integer ID.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_INTERESTS
    {
        public int ID { get; set; }
        public string INTEREST { get; set; }
    }
}
