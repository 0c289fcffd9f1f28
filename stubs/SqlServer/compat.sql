-- Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: the T-SQL functions, operators and
-- catalog views that the stand-in creates in the database before it runs the product's script.
CREATE EXTENSION IF NOT EXISTS citext;
-- bit columns are boolean: 1/0 are taken where a bit is assigned, and compared with integers.
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
CREATE FUNCTION bool_eq_int(boolean, integer) RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION bool_ne_int(boolean, integer) RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT $1 <> ($2 <> 0)';
CREATE FUNCTION int_eq_bool(integer, boolean) RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT ($1 <> 0) = $2';
CREATE FUNCTION int_ne_bool(integer, boolean) RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT ($1 <> 0) <> $2';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
-- + on strings is concatenation (NULL when either side is NULL, as in T-SQL).
CREATE FUNCTION tsql_concat(text, text) RETURNS text IMMUTABLE STRICT LANGUAGE sql AS 'SELECT $1 || $2';
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql_concat);
-- ISNULL(a, b): the first value unless it is NULL.
CREATE FUNCTION isnull(anycompatible, anycompatible) RETURNS anycompatible IMMUTABLE LANGUAGE sql AS 'SELECT coalesce($1, $2)';
CREATE FUNCTION isnull(boolean, integer) RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT coalesce($1, $2 <> 0)';
CREATE FUNCTION isnull(text, text) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT coalesce($1, $2)';
-- Dates and times.
-- GETDATE() keeps SQL Server's datetime precision (1/300 s), so values read back compare equal when sent again.
CREATE FUNCTION getdate() RETURNS timestamp(3) VOLATILE LANGUAGE sql AS $$
  SELECT (date_trunc('second', t) + round(round(extract(microseconds FROM t)::numeric % 1000000 / 1000 * 0.3) / 0.3) * interval '1 millisecond')::timestamp(3)
  FROM (SELECT clock_timestamp()::timestamp AS t) x $$;
CREATE FUNCTION sysdatetime() RETURNS timestamp VOLATILE LANGUAGE sql AS 'SELECT clock_timestamp()::timestamp';
CREATE FUNCTION getutcdate() RETURNS timestamp(3) VOLATILE LANGUAGE sql AS 'SELECT (clock_timestamp() AT TIME ZONE ''UTC'')::timestamp(3)';
CREATE FUNCTION tsql_part(p text) RETURNS text IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE lower(p) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'doy'
    WHEN 'y' THEN 'doy' WHEN 'dayofyear' THEN 'doy' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'dow'
    WHEN 'weekday' THEN 'dow' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second'
    WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower(p) END $$;
CREATE FUNCTION dateadd(p text, n double precision, d timestamp) RETURNS timestamp IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE tsql_part(p) WHEN 'quarter' THEN d + make_interval(months => 3 * n::int) WHEN 'week' THEN d + make_interval(weeks => n::int)
    WHEN 'doy' THEN d + make_interval(days => n::int) WHEN 'dow' THEN d + make_interval(days => n::int)
    WHEN 'millisecond' THEN d + n * interval '1 millisecond' WHEN 'second' THEN d + n * interval '1 second'
    WHEN 'minute' THEN d + n * interval '1 minute' WHEN 'hour' THEN d + n * interval '1 hour'
    ELSE d + (trunc(n)::int || ' ' || tsql_part(p))::interval END $$;
CREATE FUNCTION datediff(p text, a timestamp, b timestamp) RETURNS integer IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE tsql_part(p)
    WHEN 'year' THEN extract(year FROM b)::int - extract(year FROM a)::int
    WHEN 'quarter' THEN (extract(year FROM b)::int * 4 + extract(quarter FROM b)::int) - (extract(year FROM a)::int * 4 + extract(quarter FROM a)::int)
    WHEN 'month' THEN (extract(year FROM b)::int * 12 + extract(month FROM b)::int) - (extract(year FROM a)::int * 12 + extract(month FROM a)::int)
    WHEN 'week' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', b)) / 3600 - extract(epoch FROM date_trunc('hour', a)) / 3600)::int
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', b)) / 60 - extract(epoch FROM date_trunc('minute', a)) / 60)::int
    WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', b)) - extract(epoch FROM date_trunc('second', a)))::int
    WHEN 'millisecond' THEN floor(extract(epoch FROM b - a) * 1000)::int
    ELSE b::date - a::date END $$;
CREATE FUNCTION datepart(p text, d timestamp) RETURNS integer IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE tsql_part(p) WHEN 'dow' THEN extract(dow FROM d)::int + 1 WHEN 'millisecond' THEN extract(milliseconds FROM d)::int % 1000
    ELSE date_part(tsql_part(p), d)::int END $$;
CREATE FUNCTION datename(p text, d timestamp) RETURNS text IMMUTABLE LANGUAGE sql AS $$
  SELECT CASE tsql_part(p) WHEN 'month' THEN trim(to_char(d, 'Month')) WHEN 'dow' THEN trim(to_char(d, 'Day')) ELSE datepart(p, d)::text END $$;
CREATE FUNCTION year(d timestamp) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT extract(year FROM d)::int';
CREATE FUNCTION month(d timestamp) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT extract(month FROM d)::int';
CREATE FUNCTION day(d timestamp) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT extract(day FROM d)::int';
CREATE FUNCTION eomonth(d timestamp) RETURNS date IMMUTABLE LANGUAGE sql AS $$SELECT (date_trunc('month', d) + interval '1 month - 1 day')::date$$;
-- datetime + n / datetime - n count days.
CREATE FUNCTION tsql_addays(timestamp, double precision) RETURNS timestamp IMMUTABLE LANGUAGE sql AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE FUNCTION tsql_subdays(timestamp, double precision) RETURNS timestamp IMMUTABLE LANGUAGE sql AS 'SELECT $1 - $2 * interval ''1 day''';
CREATE OPERATOR + (LEFTARG = timestamp, RIGHTARG = double precision, FUNCTION = tsql_addays);
CREATE OPERATOR - (LEFTARG = timestamp, RIGHTARG = double precision, FUNCTION = tsql_subdays);
-- CONVERT(varchar, value, style) for dates, times and numbers.
CREATE FUNCTION tsql_style(d timestamp, style integer) RETURNS text IMMUTABLE LANGUAGE sql AS $$
  SELECT to_char(d, CASE style WHEN 101 THEN 'MM/DD/YYYY' WHEN 1 THEN 'MM/DD/YY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 3 THEN 'DD/MM/YY'
    WHEN 102 THEN 'YYYY.MM.DD' WHEN 104 THEN 'DD.MM.YYYY' WHEN 105 THEN 'DD-MM-YYYY' WHEN 106 THEN 'DD Mon YYYY'
    WHEN 108 THEN 'HH24:MI:SS' WHEN 110 THEN 'MM-DD-YYYY' WHEN 111 THEN 'YYYY/MM/DD' WHEN 112 THEN 'YYYYMMDD'
    WHEN 114 THEN 'HH24:MI:SS:MS' WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS'
    WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 23 THEN 'YYYY-MM-DD' WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS'
    ELSE 'Mon DD YYYY HH12:MIAM' END) $$;
CREATE FUNCTION tsql_style(t time, style integer) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT tsql_style(''1900-01-01''::date + t, style)';
CREATE FUNCTION tsql_style(v numeric, style integer) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT v::text';
CREATE FUNCTION tsql_style(v text, style integer) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT v';
CREATE FUNCTION tsql_todate(v text, style integer) RETURNS timestamp STABLE LANGUAGE sql AS $$
  SELECT CASE WHEN style IN (103, 3, 104, 105, 106) THEN to_timestamp(v, CASE WHEN style IN (3, 103) THEN 'DD/MM/YYYY HH24:MI:SS'
    WHEN style = 104 THEN 'DD.MM.YYYY HH24:MI:SS' WHEN style = 105 THEN 'DD-MM-YYYY HH24:MI:SS' ELSE 'DD Mon YYYY HH24:MI:SS' END)::timestamp
    ELSE v::timestamp END $$;
-- Strings.
CREATE FUNCTION len(text) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT length(rtrim($1))';
CREATE FUNCTION datalength(text) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT octet_length($1)';
CREATE FUNCTION datalength(bytea) RETURNS integer IMMUTABLE LANGUAGE sql AS 'SELECT octet_length($1)';
CREATE FUNCTION charindex(text, text, integer DEFAULT 1) RETURNS integer IMMUTABLE LANGUAGE sql AS
  'SELECT CASE WHEN strpos(substr($2, $3), $1) = 0 THEN 0 ELSE strpos(substr($2, $3), $1) + $3 - 1 END';
CREATE FUNCTION replicate(text, integer) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT repeat($1, $2)';
CREATE FUNCTION space(integer) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT repeat('' '', $1)';
CREATE FUNCTION str(double precision, integer DEFAULT 10, integer DEFAULT 0) RETURNS text IMMUTABLE LANGUAGE sql AS 'SELECT lpad(round($1::numeric, $3)::text, $2)';
CREATE FUNCTION newid() RETURNS uuid VOLATILE LANGUAGE sql AS 'SELECT gen_random_uuid()';
CREATE FUNCTION db_name() RETURNS text STABLE LANGUAGE sql AS 'SELECT ''Controller''';
CREATE FUNCTION square(double precision) RETURNS double precision IMMUTABLE LANGUAGE sql AS 'SELECT $1 * $1';
-- DBCC CHECKIDENT (t, RESEED, n): the next identity becomes n + 1 (n = 0: 1).
CREATE FUNCTION checkident(t text, n bigint) RETURNS bigint LANGUAGE sql AS $$
  SELECT setval(pg_get_serial_sequence(t, (SELECT attname FROM pg_attribute WHERE attrelid = t::regclass AND attidentity <> '' LIMIT 1)),
    greatest(n, 1), n >= 1) $$;
-- T-SQL compares strings with dates and times by converting the string.
DO $$ DECLARE ty text; op text; BEGIN
  FOREACH ty IN ARRAY ARRAY['date', 'timestamp', 'time'] LOOP
    EXECUTE format('CREATE FUNCTION tsql_cmp(text, %1$s) RETURNS integer IMMUTABLE LANGUAGE sql AS ''SELECT CASE WHEN $1::%1$s < $2 THEN -1 WHEN $1::%1$s > $2 THEN 1 ELSE 0 END''', ty);
    EXECUTE format('CREATE FUNCTION tsql_cmp(%1$s, text) RETURNS integer IMMUTABLE LANGUAGE sql AS ''SELECT -tsql_cmp($2, $1)''', ty);
    FOREACH op IN ARRAY ARRAY['=', '<>', '<', '<=', '>', '>='] LOOP
      EXECUTE format('CREATE FUNCTION "tsql_op%2$s"(text, %1$s) RETURNS boolean IMMUTABLE LANGUAGE sql AS ''SELECT tsql_cmp($1, $2) %2$s 0''', ty, op);
      EXECUTE format('CREATE FUNCTION "tsql_op%2$s"(%1$s, text) RETURNS boolean IMMUTABLE LANGUAGE sql AS ''SELECT tsql_cmp($1, $2) %2$s 0''', ty, op);
      EXECUTE format('CREATE OPERATOR %2$s (LEFTARG = text, RIGHTARG = %1$s, FUNCTION = "tsql_op%2$s")', ty, op);
      EXECUTE format('CREATE OPERATOR %2$s (LEFTARG = %1$s, RIGHTARG = text, FUNCTION = "tsql_op%2$s")', ty, op);
    END LOOP;
  END LOOP;
END $$;
-- Catalog views the code asks about.
CREATE SCHEMA sys;
CREATE VIEW sys.databases AS SELECT datname::text AS name, oid::integer AS database_id FROM pg_database WHERE NOT datistemplate;
CREATE VIEW sys.tables AS SELECT c.relname::text AS name, c.oid::integer AS object_id FROM pg_class c
  JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind = 'r' AND n.nspname = 'public';
CREATE VIEW sys.views AS SELECT c.relname::text AS name, c.oid::integer AS object_id FROM pg_class c
  JOIN pg_namespace n ON n.oid = c.relnamespace WHERE c.relkind = 'v' AND n.nspname = 'public';
CREATE VIEW sys.columns AS SELECT a.attname::text AS name, a.attrelid::integer AS object_id, a.attnum::integer AS column_id
  FROM pg_attribute a WHERE a.attnum > 0 AND NOT a.attisdropped;
CREATE FUNCTION object_id(text, text DEFAULT NULL) RETURNS integer STABLE LANGUAGE sql AS 'SELECT to_regclass(lower(replace(replace(replace($1, ''dbo.'', ''''), ''['', ''''), '']'', '''')))::oid::integer';
-- Column names as the schema script spells them (result sets keep that case).
CREATE SCHEMA sqlstandin;
CREATE TABLE sqlstandin.names (lower_name text PRIMARY KEY, name text NOT NULL);
