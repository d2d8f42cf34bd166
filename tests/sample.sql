-- A race day to try the program on: round 1 raced, with a bye and a bought back loser (Dee);
-- round 2, the current round, with race 1 raced, race 2 unraced and an unraced bye in race 3.
-- Load it into a new database: cat src/DP900Library/schema.sql tests/sample.sql | sqlite3 src/bin/Debug/net48/bracket.db
INSERT INTO Racer (Id, Name) VALUES (1, 'Ann'), (2, 'Bob'), (3, 'Cal'), (4, 'Dee'), (5, 'Eve'), (6, 'Fay'), (7, '--BYE--');

INSERT INTO Bracket (Round, RaceNum, RacerId, Num, Name, Lane, IsPaired, IsRaced, Bye, IsBuyBack, Win) VALUES
(1, 1, 1, 11, 'Red Rocket',    1, 1, 1, 0, 0, 1),
(1, 1, 2, 21, 'Green Goblin',  2, 1, 1, 0, 0, 2),
(1, 2, 3, 31, 'Yellow Jacket', 1, 1, 1, 0, 0, 1),
(1, 2, 4, 41, 'Purple Haze',   2, 1, 1, 0, 1, 2),
(1, 3, 1, 12, 'Blue Bolt',     1, 1, 1, 0, 0, 2),
(1, 3, 5, 51, 'Silver Streak', 2, 1, 1, 0, 0, 1),
(1, 4, 6, 61, 'Black Cat',     1, 1, 1, 1, 0, 1),
(1, 4, 7, 0,  '--BYE--',       2, 1, 1, 0, 0, 2),
(2, 1, 3, 31, 'Yellow Jacket', 1, 1, 1, 0, 0, 1),
(2, 1, 1, 11, 'Red Rocket',    2, 1, 1, 0, 0, 2),
(2, 2, 6, 61, 'Black Cat',     1, 1, 0, 0, 0, 0),
(2, 2, 4, 41, 'Purple Haze',   2, 1, 0, 0, 0, 0),
(2, 3, 5, 51, 'Silver Streak', 1, 1, 0, 1, 0, 1),
(2, 3, 7, 0,  '--BYE--',       2, 1, 0, 0, 0, 0);
