CREATE TABLE Leagues (
    LeagueID INTEGER PRIMARY KEY
);

CREATE TABLE Owners (
    OwnerID INTEGER PRIMARY KEY,
    username TEXT,
    password TEXT,
    commissioner_flag BIT NOT NULL,
    LeagueID INTEGER,
    createdate DATETIME
);

CREATE TABLE Teams (
    TeamID INTEGER PRIMARY KEY,
    TeamName TEXT,
    OwnerID INTEGER,
    LeagueID INTEGER
);

CREATE TABLE Matchups (
    MatchupID INTEGER PRIMARY KEY,
    Team1ID INTEGER,
    Team2ID INTEGER
);

CREATE TABLE PlayerTypes (
    PlayerTypeID INTEGER PRIMARY KEY,
    PlayerTypeName TEXT
);

CREATE TABLE Players (
    PlayerID INTEGER PRIMARY KEY,
    first_name TEXT,
    last_name TEXT,
    player_health TEXT,
    PlayerTypeID INTEGER,
    TeamID INTEGER
);

CREATE TABLE OffensivePerformances (
    PlayerTypeID INTEGER NOT NULL,
    week INTEGER NOT NULL,
    passing_yards INTEGER,
    passint_td INTEGER,
    passing_int INTEGER,
    rushing_yards INTEGER,
    rushing_td INTEGER,
    PRIMARY KEY (PlayerTypeID, week)
);

CREATE TABLE DefensePerformances (
    DefensePerformanceID INTEGER PRIMARY KEY,
    PlayerTypeID INTEGER,
    week INTEGER NOT NULL
);

CREATE TABLE KickingPerformances (
    KickingPerformanceID INTEGER PRIMARY KEY,
    PlayerTypeID INTEGER,
    week INTEGER NOT NULL
);
