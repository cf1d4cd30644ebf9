/*
 * Plain record of personal details (name, surname, phone, mail, about text and address) under an
 * integer ID.
 */
namespace MVCCV.Models.Entity
{
    public class TBL_ABOUT
    {
        public int ID { get; set; }
        public string NAME { get; set; }
        public string SURNAME { get; set; }
        public string PHONE { get; set; }
        public string MAIL { get; set; }
        public string ABOUT { get; set; }
        public string ADDRESS { get; set; }
    }
}
