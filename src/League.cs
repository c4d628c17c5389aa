namespace FF
{
    /// <summary>
    /// A league that owners and teams belong to.
    /// </summary>
    public class League
    {
        private int _leagueId;

        public int LeagueID
        {
            get => _leagueId;
            set => _leagueId = value;
        }
    }
}
