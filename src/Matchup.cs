namespace FF
{
    /// <summary>
    /// A game between two teams; Team1 is listed in that team's Matchups and Team2 in its
    /// Matchups1.
    /// </summary>
    public class Matchup
    {
        private int _matchupId;
        private int? _team1Id;
        private int? _team2Id;
        private Team _team1;
        private Team _team2;

        public int MatchupID
        {
            get => _matchupId;
            set => _matchupId = value;
        }

        public int? Team1ID
        {
            get => _team1Id;
            set => _team1Id = value;
        }

        public int? Team2ID
        {
            get => _team2Id;
            set => _team2Id = value;
        }

        public virtual Team Team1
        {
            get => _team1;
            set => _team1 = value;
        }

        public virtual Team Team2
        {
            get => _team2;
            set => _team2 = value;
        }
    }
}
