/*
 * Declares no members of its own and fixes GenericRepository to the Tblİletisim entity type.
 */
using MvcCv.Models.Entity;

namespace MvcCv.Repositories
{
    public class İletisimRepository : GenericRepository<Tblİletisim>
    {
    }
}
