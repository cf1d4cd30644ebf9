/*
 * Plain record of an integer ID and three strings, in namespace MvcCv, not MVCCV.
 */
namespace MvcCv.Models.Entity
{
    public class Tblİletisim
    {
        public int ID { get; set; }
        public string AdSoyad { get; set; }
        public string Mail { get; set; }
        public string Mesaj { get; set; }
    }
}
