/*
 * Adds nothing to GenericRepository and only fixes its entity type to TblSehrim.
 */
using MvcCv.Models.Entity;

namespace MvcCv.Repositories
{
    public class SehrimRepository : GenericRepository<TblSehrim>
    {
    }
}
