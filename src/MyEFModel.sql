CREATE TABLE [Groups] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar NOT NULL
);

CREATE TABLE [Rights] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Description] nvarchar NOT NULL
);

CREATE TABLE [Users] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Login] nvarchar NOT NULL,
    [Registered] datetime NOT NULL,
    [FIO] nvarchar NULL,
    [BirthDate] datetime NULL,
    [Group_Id] integer NOT NULL REFERENCES [Groups] ([Id])
);

CREATE TABLE [GroupRight] (
    [Groups_Id] integer NOT NULL REFERENCES [Groups] ([Id]) ON DELETE CASCADE,
    [Rights_Id] integer NOT NULL REFERENCES [Rights] ([Id]) ON DELETE CASCADE,
    PRIMARY KEY ([Groups_Id], [Rights_Id])
);
