// Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL.
Console.WriteLine(typeof(Npgsql.NpgsqlConnection).Assembly.FullName);
