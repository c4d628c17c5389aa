/*
 * Looks up an owner by id through the unit of work's owner repository and adds no checks of its
 * own, so the caller must handle a missing owner.
 */
using FF.Repositories;

namespace FF.Services
{
    public interface IOwnerService
    {
        Owner GetOwnerById(int id);
    }

    public class OwnerService : IOwnerService
    {
        private IUnitOfWork _unitOfWork;

        public OwnerService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public Owner GetOwnerById(int id)
        {
            return _unitOfWork.OwnerRepository.GetById(id);
        }
    }
}
