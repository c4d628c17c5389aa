/*
 * Entity for a league member with an id, username, password, commissioner flag, optional league
 * and creation time, plus the teams it owns. League is reached through the nullable LeagueID, and
 * both navigation properties are virtual so Entity Framework can lazy-load them.
 */
using System;
using System.Collections.Generic;

namespace FF
{
    public class Owner
    {
        private int _ownerId;
        private string _username;
        private string _password;
        private bool _commissionerFlag;
        private int? _leagueId;
        /// <summary>
        /// Nullable, so the creation time may be absent.
        /// </summary>
        private DateTime? _createDate;
        private League _league;
        private ICollection<Team> _teams;

        public Owner()
        {
            // Teams starts as an empty HashSet, so a new owner can have teams added before it is
            // saved and callers can enumerate it without a null check.
            this.Teams = new HashSet<Team>();
        }

        public int OwnerID
        {
            get => _ownerId;
            set => _ownerId = value;
        }

        public string username
        {
            get => _username;
            set => _username = value;
        }

        public string password
        {
            get => _password;
            set => _password = value;
        }

        public bool commissioner_flag
        {
            get => _commissionerFlag;
            set => _commissionerFlag = value;
        }

        public int? LeagueID
        {
            get => _leagueId;
            set => _leagueId = value;
        }

        public DateTime? createdate
        {
            get => _createDate;
            set => _createDate = value;
        }

        public virtual League League
        {
            get => _league;
            set => _league = value;
        }

        public virtual ICollection<Team> Teams
        {
            get => _teams;
            set => _teams = value;
        }
    }
}
