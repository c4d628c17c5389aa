using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;

namespace FF.Repositories
{
    /// <summary>
    /// Both repositories share one context, so one Save writes everything either of them staged.
    /// </summary>
    public class UnitOfWork : IUnitOfWork
    {
        private readonly FFEntities _context;
        private readonly IRepository<Team> _teamRepository;
        private readonly IRepository<Owner> _ownerRepository;

        public UnitOfWork(FFEntities context)
        {
            _context = context;
            _teamRepository = new GenericRepository<Team>(context);
            _ownerRepository = new GenericRepository<Owner>(context);
        }

        public IRepository<Team> TeamRepository => _teamRepository;

        public IRepository<Owner> OwnerRepository => _ownerRepository;

        /// <summary>
        /// Returns false when the database refuses the write, a row changed or vanished since it
        /// was loaded, or an entity fails validation.
        /// </summary>
        public bool Save()
        {
            try
            {
                _context.SaveChanges();
                return true;
            }
            catch (DbUpdateException)
            {
                return false;
            }
            catch (DbEntityValidationException)
            {
                return false;
            }
        }
    }
}
