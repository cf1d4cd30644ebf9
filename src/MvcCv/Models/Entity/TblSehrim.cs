/*
 * Holds one row's ID, Aciklama and İlce, as read and written by SehrimController.
 */
namespace MvcCv.Models.Entity
{
    public class TblSehrim
    {
        public int ID { get; set; }
        public string Aciklama { get; set; }
        public string İlce { get; set; }
    }
}
