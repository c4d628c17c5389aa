/*
 * Entity for a team, linking an owner, a league, its players and two matchup sets. Owner and
 * League are optional through nullable keys, and every navigation property is virtual so Entity
 * Framework can lazy-load it.
 */
using System.Collections.Generic;

namespace FF
{
    public class Team
    {
        public Team()
        {
            // All three collections start as empty HashSets, so a new team can gather players and
            // matchups before it is saved. Matchups and Matchups1 each get their own instance
            // rather than sharing one.
            this.Matchups = new HashSet<Matchup>();
            this.Matchups1 = new HashSet<Matchup>();
            this.Players = new HashSet<Player>();
        }

        private int _teamId;
        private string _teamName;
        /// <summary>
        /// Nullable, so a team can exist without an owner; TeamService.GetTeamByOwnerId matches
        /// teams on this key.
        /// </summary>
        private int? _ownerId;
        private int? _leagueId;
        private League _league;
        private ICollection<Matchup> _matchups;
        private ICollection<Matchup> _matchups1;
        private Owner _owner;
        private ICollection<Player> _players;

        public int TeamID
        {
            get => _teamId;
            set => _teamId = value;
        }

        public string TeamName
        {
            get => _teamName;
            set => _teamName = value;
        }

        public int? OwnerID
        {
            get => _ownerId;
            set => _ownerId = value;
        }

        public int? LeagueID
        {
            get => _leagueId;
            set => _leagueId = value;
        }

        public virtual League League
        {
            get => _league;
            set => _league = value;
        }

        /// <summary>
        /// Matchups and Matchups1 are two separate sets of matchups: Matchups holds those where this
        /// team is Team1, Matchups1 those where it is Team2.
        /// </summary>
        public virtual ICollection<Matchup> Matchups
        {
            get => _matchups;
            set => _matchups = value;
        }

        /// <summary>
        /// Code that needs every matchup a team is in must combine this set with Matchups.
        /// </summary>
        public virtual ICollection<Matchup> Matchups1
        {
            get => _matchups1;
            set => _matchups1 = value;
        }

        public virtual Owner Owner
        {
            get => _owner;
            set => _owner = value;
        }

        public virtual ICollection<Player> Players
        {
            get => _players;
            set => _players = value;
        }
    }
}
