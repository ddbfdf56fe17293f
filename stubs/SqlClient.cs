// Stand-in: SQL Server can't run here, so its client classes are handed to SQLite (Mono.Data.Sqlite).
global using SqlConnection = Mono.Data.Sqlite.SqliteConnection;
global using SqlCommand = Mono.Data.Sqlite.SqliteCommand;
global using SqlTransaction = Mono.Data.Sqlite.SqliteTransaction;
global using SqlDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
