CREATE TABLE Table_Song (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Style TEXT, SongName TEXT, Singer TEXT, SongUrl TEXT, SongByte TEXT, SongStyle TEXT,
    DownLoadSpeed TEXT, CreateTime DATETIME
);
CREATE TABLE Table_DownLoadRecord (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClassName TEXT, SongName TEXT, Singer TEXT, DownLoadStyle TEXT, SongSize TEXT, SavePath TEXT,
    Other TEXT, DownLoadTime DATETIME,
    Memo01 TEXT, Memo02 TEXT, Memo03 TEXT, Memo04 TEXT, Memo05 TEXT,
    Status BIT NOT NULL DEFAULT 0
);
