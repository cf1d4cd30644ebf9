/*
 * Admin login row; a byte ID allows at most 256 distinct keys.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_ADMIN
    {
        public byte ID { get; set; }
        public string USERNAME { get; set; }
        public string PASSWORD { get; set; }
    }
}
