/*
 * Team reads and the rename operation, all going through the unit of work's team repository. The
 * reads pass straight through, while UpdateTeamName loads the team, edits it and then calls Save.
 */
using System.Linq;
using FF.Repositories;

namespace FF.Services
{
    public interface ITeamService
    {
        Team GetTeamById(int id);

        Team GetTeamByOwnerId(int id);

        bool UpdateTeamName(string teamName, int teamId);
    }

    public class TeamService : ITeamService
    {
        private IUnitOfWork _unitOfWork;

        public TeamService(IUnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public Team GetTeamById(int id)
        {
            return _unitOfWork.TeamRepository.GetById(id);
        }

        public Team GetTeamByOwnerId(int id)
        {
            // First throws when the owner has no team. With several teams, no ordering decides
            // which one comes back, and a null OwnerID never matches.
            return _unitOfWork.TeamRepository.Where(t => t.OwnerID == id).First();
        }

        public bool UpdateTeamName(string teamName, int teamId)
        {
            // The result stays false for a null or empty name or an unknown id, so only Save's
            // result can make it true.
            bool isSuccess = false;
            if (!string.IsNullOrEmpty(teamName))
            {
                var team = _unitOfWork.TeamRepository.GetById(teamId);
                if (team != null)
                {
                    team.TeamName = teamName;
                    isSuccess = _unitOfWork.Save();
                }
            }
            return isSuccess;
        }
    }
}
