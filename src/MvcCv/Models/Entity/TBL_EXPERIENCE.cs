/*
 * Plain record for one experience entry, with DATE held as text rather than a date type.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_EXPERIENCE
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string SUBTITLE { get; set; }
        public string DATE { get; set; }
        public string DETAILS { get; set; }
    }
}
