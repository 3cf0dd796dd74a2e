CREATE TABLE [TimerWindow] (
    [Id] INTEGER PRIMARY KEY NOT NULL,
    [UserInputWeekDay] TEXT NOT NULL,
    [AttentionContent] TEXT NOT NULL,
    [AttentionTime] TEXT NOT NULL,
    [AttentionDetail] TEXT,
    [AttentionSoundFile] TEXT,
    [CreateTime] TEXT NOT NULL);

CREATE TABLE [Config] (
    [Id] INTEGER PRIMARY KEY NOT NULL,
    [Time] INTEGER NOT NULL,
    [SystemSkinIndex] INTEGER NOT NULL);

INSERT INTO [Config] (Id, Time, SystemSkinIndex) VALUES (1, 5, 0);
