/*
 * Each property only reads or writes its own private field, with no checks, and Entity Framework
 * fills them from the row.
 */
namespace FF
{
    /// <summary>
    /// One week of defense figures for a player position, linked by PlayerTypeID.
    /// </summary>
    public class DefensePerformance
    {
        private int _defensePerformanceId;
        /// <summary>
        /// Nullable, so a row may belong to no position.
        /// </summary>
        private int? _playerTypeId;
        private int _week;
        private PlayerType _playerType;

        public int DefensePerformanceID
        {
            get => _defensePerformanceId;
            set => _defensePerformanceId = value;
        }

        public int? PlayerTypeID
        {
            get => _playerTypeId;
            set => _playerTypeId = value;
        }

        public int week
        {
            get => _week;
            set => _week = value;
        }

        /// <summary>
        /// Virtual so Entity Framework can override it and load the position on first access.
        /// </summary>
        public virtual PlayerType PlayerType
        {
            get => _playerType;
            set => _playerType = value;
        }
    }
}
