/*
 * Runs the league services once against the configured database, building its tables first if the
 * file holds none. The owner and team are saved through the unit of work so that a generated
 * OwnerID exists. That ID drives both lookups, and the TeamID returned by the team lookup drives
 * the rename and the final read-back.
 */
using System;
using System.IO;
using System.Linq;
using FF.Repositories;
using FF.Services;

namespace FF.Example
{
    /// <summary>
    /// Does the host's part: opens the league database, stores an owner with a team, then calls
    /// the services and prints what each returns. The first argument is the team's new name.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var context = new FFEntities();
            // SQLite lists every table in sqlite_master, so a count of zero means a new, empty
            // file, and the schema script runs only then.
            if (context.Database.SqlQuery<long>("SELECT count(*) FROM sqlite_master").Single() == 0)
            {
                var schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql");
                context.Database.ExecuteSqlCommand(File.ReadAllText(schema));
            }

            var unitOfWork = new UnitOfWork(context);
            var owner = new Owner { username = "example", createdate = DateTime.Now };
            owner.Teams.Add(new Team { TeamName = "Example Team" });
            unitOfWork.OwnerRepository.Add(owner);
            // The save fills in owner.OwnerID, which every call below depends on.
            unitOfWork.Save();

            var ownerService = new OwnerService(unitOfWork);
            var teamService = new TeamService(unitOfWork);
            var found = ownerService.GetOwnerById(owner.OwnerID);
            Console.WriteLine("GetOwnerById({0}): {1}", owner.OwnerID, found.username);
            var team = teamService.GetTeamByOwnerId(owner.OwnerID);
            Console.WriteLine("GetTeamByOwnerId({0}): team {1} {2}", owner.OwnerID, team.TeamID, team.TeamName);
            var newName = args.Length > 0 ? args[0] : "Renamed Team";
            Console.WriteLine("UpdateTeamName({0}, {1}): {2}", newName, team.TeamID, teamService.UpdateTeamName(newName, team.TeamID));
            Console.WriteLine("GetTeamById({0}): {1}", team.TeamID, teamService.GetTeamById(team.TeamID).TeamName);
        }
    }
}
