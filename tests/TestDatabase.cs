using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FF.Tests
{
    /// <summary>
    /// Every test starts from a new database file made from the shipped schema.
    /// </summary>
    internal static class TestDatabase
    {
        public static void Reset()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FF.db"));
            using (var context = new FFEntities())
            {
                context.Database.ExecuteSqlCommand(
                    File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            }
        }

        /// <summary>
        /// Stores alice's team Eagles in a league with two quarterbacks, and Hawks with one player,
        /// which Eagles plays once as Team1 and once as Team2.
        /// </summary>
        public static Team SeedTeam()
        {
            Reset();
            using (var context = new FFEntities())
            {
                var league = new League();
                var quarterback = new PlayerType { PlayerTypeName = "QB" };
                var team = new Team { TeamName = "Eagles", League = league };
                team.Owner = new Owner { username = "alice", League = league };
                team.Players.Add(new Player { last_name = "Brady", PlayerType = quarterback });
                team.Players.Add(new Player { last_name = "Montana", PlayerType = quarterback });
                var rival = new Team { TeamName = "Hawks" };
                rival.Players.Add(new Player { last_name = "Rice" });
                context.Matchups.Add(new Matchup { Team1 = team, Team2 = rival });
                context.Matchups.Add(new Matchup { Team1 = rival, Team2 = team });
                context.SaveChanges();
                return team;
            }
        }
    }
}
