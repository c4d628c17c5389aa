/*
 * Display models for a team page: a team holds an owner, a name, an id and a roster of players,
 * and each player is a name and a position string. None of these classes reads or writes data;
 * callers fill them in.
 */
using System;
using System.Collections.Generic;

namespace FF.Models
{
public class OwnerViewModel
{
    private string _ownerName;
    private DateTime _createdDate;

    public string OwnerName
    {
        get => _ownerName;
        set => _ownerName = value;
    }

    public DateTime CreatedDate
    {
        get => _createdDate;
        set => _createdDate = value;
    }
}

public class PlayerViewModel
{
    private string _playerName;
    private string _position;

    public string PlayerName
    {
        get => _playerName;
        set => _playerName = value;
    }
    public string Position
    {
        get => _position;
        set => _position = value;
    }
}

public class TeamViewModel
{
    public TeamViewModel()
    {
        // An empty roster lets views enumerate Roster without a null check, while Owner stays null
        // until a caller sets it.
        this.Roster = new List<PlayerViewModel>();
    }

    private OwnerViewModel _owner;
    private string _teamName;
    private int _teamId;
    private List<PlayerViewModel> _roster;

    public OwnerViewModel Owner
    {
        get => _owner;
        set => _owner = value;
    }

    public string TeamName
    {
        get => _teamName;
        set => _teamName = value;
    }

    public int TeamId
    {
        get => _teamId;
        set => _teamId = value;
    }

    public List<PlayerViewModel> Roster
    {
        get => _roster;
        set => _roster = value;
    }
}
}
