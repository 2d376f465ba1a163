-- Stand-in for SQL Server for the caltalia program: the T-SQL built-ins the program uses, as PostgreSQL
-- functions and operators in schema public. Run by the stand-in at every start; every statement is idempotent.

create or replace function public.getdate() returns timestamp language sql stable as $$ select statement_timestamp()::timestamp(3) $$;
create or replace function public.db_name() returns text language sql stable as $$ select current_schema()::text $$;

-- string + string
create or replace function public.tsql_concat(text, text) returns text language sql immutable as $$ select $1 || $2 $$;
-- datetime +/- days
create or replace function public.tsql_addays(timestamp, numeric) returns timestamp language sql immutable as $$ select $1 + $2 * interval '1 day' $$;
create or replace function public.tsql_subdays(timestamp, numeric) returns timestamp language sql immutable as $$ select $1 - $2 * interval '1 day' $$;
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator public.+ (leftarg = text, rightarg = text, function = public.tsql_concat);
  end if;
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'timestamp'::regtype and oprright = 'numeric'::regtype) then
    create operator public.+ (leftarg = timestamp, rightarg = numeric, function = public.tsql_addays);
  end if;
  if not exists (select 1 from pg_operator where oprname = '-' and oprleft = 'timestamp'::regtype and oprright = 'numeric'::regtype) then
    create operator public.- (leftarg = timestamp, rightarg = numeric, function = public.tsql_subdays);
  end if;
end $$;

-- bit columns are boolean: 0 and 1 are accepted wherever a boolean goes, as in SQL Server
update pg_cast set castcontext = 'i' where castsource = 'int4'::regtype and casttarget = 'bool'::regtype and castcontext <> 'i';

create or replace function public.year(timestamp) returns int language sql immutable as $$ select extract(year from $1)::int $$;
create or replace function public.month(timestamp) returns int language sql immutable as $$ select extract(month from $1)::int $$;
create or replace function public.day(timestamp) returns int language sql immutable as $$ select extract(day from $1)::int $$;

create or replace function public.len(text) returns int language sql immutable as $$ select length(rtrim($1)) $$;
create or replace function public.len(integer) returns int language sql immutable as $$ select length($1::text) $$;
create or replace function public.len(bigint) returns int language sql immutable as $$ select length($1::text) $$;
create or replace function public.len(numeric) returns int language sql immutable as $$ select length($1::text) $$;

create or replace function public.charindex(text, text) returns int language sql immutable as $$ select position(lower($1) in lower($2)) $$;
create or replace function public.charindex(text, text, int) returns int language sql immutable as $$
  select case when $3 <= 1 then position(lower($1) in lower($2))
              else coalesce(nullif(position(lower($1) in lower(substr($2, $3))), 0) + $3 - 1, 0) end $$;

create or replace function public.space(int) returns text language sql immutable as $$ select repeat(' ', $1) $$;
create or replace function public.replicate(text, int) returns text language sql immutable as $$ select repeat($1, $2) $$;
create or replace function public.stuff(text, int, int, text) returns text language sql immutable as $$ select overlay($1 placing $4 from $2 for $3) $$;
create or replace function public.isnumeric(text) returns int language sql immutable as $$
  select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' then 1 else 0 end $$;

-- STR(float [, length [, decimals]]): right-aligned, '*' when it does not fit
create or replace function public.str(float8, int default 10, int default 0) returns text language sql immutable as $$
  select case when length(s) > $2 then repeat('*', $2) else lpad(s, $2) end
  from (select round($1::numeric, greatest(least($3, 16), 0))::text as s) x $$;

create or replace function public.round(float8, int) returns float8 language sql immutable as $$ select round($1::numeric, $2)::float8 $$;
create or replace function public.round(numeric, int, int) returns numeric language sql immutable as $$ select case when $3 <> 0 then trunc($1, $2) else round($1, $2) end $$;

-- CONVERT(int, x) truncates, and '' converts to 0
create or replace function public.tsql_int(numeric) returns int language sql immutable as $$ select trunc($1)::int $$;
create or replace function public.tsql_int(float8) returns int language sql immutable as $$ select trunc($1)::int $$;
create or replace function public.tsql_int(integer) returns int language sql immutable as $$ select $1 $$;
create or replace function public.tsql_int(bigint) returns int language sql immutable as $$ select $1::int $$;
create or replace function public.tsql_int(boolean) returns int language sql immutable as $$ select $1::int $$;
create or replace function public.tsql_int(text) returns int language sql immutable as $$ select case when trim($1) = '' then 0 else trim($1)::int end $$;
create or replace function public.tsql_bigint(numeric) returns bigint language sql immutable as $$ select trunc($1)::bigint $$;
create or replace function public.tsql_bigint(float8) returns bigint language sql immutable as $$ select trunc($1)::bigint $$;
create or replace function public.tsql_bigint(integer) returns bigint language sql immutable as $$ select $1::bigint $$;
create or replace function public.tsql_bigint(bigint) returns bigint language sql immutable as $$ select $1 $$;
create or replace function public.tsql_bigint(text) returns bigint language sql immutable as $$ select case when trim($1) = '' then 0 else trim($1)::bigint end $$;

-- CONVERT(datetime, 'text', style)
create or replace function public.tsql_datetime(text, int) returns timestamp language sql stable as $$
  select case when $2 in (103, 3) then to_timestamp($1, 'DD/MM/YYYY HH24:MI:SS')::timestamp
              when $2 in (101, 1) then to_timestamp($1, 'MM/DD/YYYY HH24:MI:SS')::timestamp
              else $1::timestamp end $$;
create or replace function public.tsql_datetime(timestamp, int) returns timestamp language sql immutable as $$ select $1 $$;

-- CONVERT(varchar, x, style)
create or replace function public.cvstyle(timestamp, int) returns text language sql immutable as $$
  select case
    when $2 in (120, 20) then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
    when $2 in (121, 21, 126, 25) then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
    when $2 = 23 then to_char($1, 'YYYY-MM-DD')
    when $2 = 112 then to_char($1, 'YYYYMMDD')
    when $2 = 12 then to_char($1, 'YYMMDD')
    when $2 = 111 then to_char($1, 'YYYY/MM/DD')
    when $2 = 11 then to_char($1, 'YY/MM/DD')
    when $2 = 102 then to_char($1, 'YYYY.MM.DD')
    when $2 = 2 then to_char($1, 'YY.MM.DD')
    when $2 = 101 then to_char($1, 'MM/DD/YYYY')
    when $2 = 1 then to_char($1, 'MM/DD/YY')
    when $2 = 103 then to_char($1, 'DD/MM/YYYY')
    when $2 = 3 then to_char($1, 'DD/MM/YY')
    when $2 = 104 then to_char($1, 'DD.MM.YYYY')
    when $2 = 105 then to_char($1, 'DD-MM-YYYY')
    when $2 = 110 then to_char($1, 'MM-DD-YYYY')
    when $2 in (108, 8, 24) then to_char($1, 'HH24:MI:SS')
    when $2 in (114, 14) then to_char($1, 'HH24:MI:SS:MS')
    else to_char($1, 'Mon ') || lpad(extract(day from $1)::int::text, 2) || to_char($1, ' YYYY ')
         || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MIAM') end $$;
create or replace function public.cvstyle(text, int) returns text language sql immutable as $$ select $1 $$;
create or replace function public.cvstyle(numeric, int) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvstyle(float8, int) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvstyle(integer, int) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvstyle(bigint, int) returns text language sql immutable as $$ select $1::text $$;
create or replace function public.cvstyle(boolean, int) returns text language sql immutable as $$ select $1::int::text $$;
create or replace function public.cvstyle(uuid, int) returns text language sql immutable as $$ select upper($1::text) $$;

-- DATEDIFF / DATEADD / DATEPART with the part as text
create or replace function public.datediff(text, timestamp, timestamp) returns int language sql immutable as $$
  select case lower($1)
    when 'year' then extract(year from $3)::int - extract(year from $2)::int
    when 'yy' then extract(year from $3)::int - extract(year from $2)::int
    when 'yyyy' then extract(year from $3)::int - extract(year from $2)::int
    when 'quarter' then (extract(year from $3)::int - extract(year from $2)::int) * 4 + extract(quarter from $3)::int - extract(quarter from $2)::int
    when 'qq' then (extract(year from $3)::int - extract(year from $2)::int) * 4 + extract(quarter from $3)::int - extract(quarter from $2)::int
    when 'month' then (extract(year from $3)::int - extract(year from $2)::int) * 12 + extract(month from $3)::int - extract(month from $2)::int
    when 'mm' then (extract(year from $3)::int - extract(year from $2)::int) * 12 + extract(month from $3)::int - extract(month from $2)::int
    when 'm' then (extract(year from $3)::int - extract(year from $2)::int) * 12 + extract(month from $3)::int - extract(month from $2)::int
    when 'week' then (($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7
    when 'wk' then (($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7
    when 'ww' then (($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7
    when 'hour' then ((extract(epoch from date_trunc('hour', $3)) - extract(epoch from date_trunc('hour', $2))) / 3600)::int
    when 'hh' then ((extract(epoch from date_trunc('hour', $3)) - extract(epoch from date_trunc('hour', $2))) / 3600)::int
    when 'minute' then ((extract(epoch from date_trunc('minute', $3)) - extract(epoch from date_trunc('minute', $2))) / 60)::int
    when 'mi' then ((extract(epoch from date_trunc('minute', $3)) - extract(epoch from date_trunc('minute', $2))) / 60)::int
    when 'n' then ((extract(epoch from date_trunc('minute', $3)) - extract(epoch from date_trunc('minute', $2))) / 60)::int
    when 'second' then (extract(epoch from date_trunc('second', $3)) - extract(epoch from date_trunc('second', $2)))::int
    when 'ss' then (extract(epoch from date_trunc('second', $3)) - extract(epoch from date_trunc('second', $2)))::int
    when 's' then (extract(epoch from date_trunc('second', $3)) - extract(epoch from date_trunc('second', $2)))::int
    when 'millisecond' then (extract(epoch from $3 - $2) * 1000)::int
    when 'ms' then (extract(epoch from $3 - $2) * 1000)::int
    else $3::date - $2::date end $$;

create or replace function public.dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
  select case lower($1)
    when 'year' then $3 + trunc($2)::int * interval '1 year'
    when 'yy' then $3 + trunc($2)::int * interval '1 year'
    when 'yyyy' then $3 + trunc($2)::int * interval '1 year'
    when 'quarter' then $3 + trunc($2)::int * interval '3 month'
    when 'month' then $3 + trunc($2)::int * interval '1 month'
    when 'mm' then $3 + trunc($2)::int * interval '1 month'
    when 'm' then $3 + trunc($2)::int * interval '1 month'
    when 'week' then $3 + trunc($2)::int * interval '7 day'
    when 'wk' then $3 + trunc($2)::int * interval '7 day'
    when 'hour' then $3 + trunc($2)::int * interval '1 hour'
    when 'hh' then $3 + trunc($2)::int * interval '1 hour'
    when 'minute' then $3 + trunc($2)::int * interval '1 minute'
    when 'mi' then $3 + trunc($2)::int * interval '1 minute'
    when 'n' then $3 + trunc($2)::int * interval '1 minute'
    when 'second' then $3 + trunc($2)::int * interval '1 second'
    when 'ss' then $3 + trunc($2)::int * interval '1 second'
    when 'millisecond' then $3 + trunc($2)::int * interval '1 millisecond'
    else $3 + trunc($2)::int * interval '1 day' end $$;

create or replace function public.datepart(text, timestamp) returns int language sql immutable as $$
  select case lower($1)
    when 'year' then extract(year from $2) when 'yy' then extract(year from $2) when 'yyyy' then extract(year from $2)
    when 'quarter' then extract(quarter from $2) when 'qq' then extract(quarter from $2)
    when 'month' then extract(month from $2) when 'mm' then extract(month from $2) when 'm' then extract(month from $2)
    when 'dayofyear' then extract(doy from $2) when 'dy' then extract(doy from $2)
    when 'week' then extract(week from $2) when 'wk' then extract(week from $2)
    when 'weekday' then extract(dow from $2) + 1 when 'dw' then extract(dow from $2) + 1
    when 'hour' then extract(hour from $2) when 'hh' then extract(hour from $2)
    when 'minute' then extract(minute from $2) when 'mi' then extract(minute from $2)
    when 'second' then trunc(extract(second from $2)) when 'ss' then trunc(extract(second from $2))
    else extract(day from $2) end::int $$;
create or replace function public.datename(text, timestamp) returns text language sql immutable as $$ select public.datepart($1, $2)::text $$;

-- datetime compared with or set to a number (0 = 1900-01-01), as SQL Server allows
create or replace function public.tsql_int2ts(integer) returns timestamp language sql immutable as $$ select timestamp '1900-01-01' + $1 * interval '1 day' $$;
do $$ declare op text; begin
  if not exists (select 1 from pg_cast where castsource = 'integer'::regtype and casttarget = 'timestamp'::regtype) then
    create cast (integer as timestamp) with function public.tsql_int2ts(integer) as assignment;
  end if;
  foreach op in array array['=', '<>', '<', '>', '<=', '>='] loop
    execute format('create or replace function public.tsql_cmp_%s_ti(timestamp, integer) returns boolean language sql immutable as $f$ select $1 %s public.tsql_int2ts($2) $f$', md5(op), op);
    if not exists (select 1 from pg_operator where oprname = op and oprleft = 'timestamp'::regtype and oprright = 'integer'::regtype) then
      execute format('create operator public.%s (leftarg = timestamp, rightarg = integer, function = public.tsql_cmp_%s_ti)', op, md5(op));
    end if;
  end loop;
end $$;

-- varchar values stored into number and date columns (SQL Server converts them implicitly)
do $$ declare t text; begin
  foreach t in array array['integer', 'bigint', 'smallint', 'numeric', 'double precision', 'real', 'timestamp without time zone'] loop
    if not exists (select 1 from pg_cast where castsource = 'text'::regtype and casttarget = t::regtype) then
      execute format('create cast (text as %s) with inout as assignment', t);
    end if;
    if not exists (select 1 from pg_cast where castsource = 'character varying'::regtype and casttarget = t::regtype) then
      execute format('create cast (character varying as %s) with inout as assignment', t);
    end if;
  end loop;
end $$;

-- number compared with varchar: the varchar is converted to the number's type
do $$ declare op text; t text; begin
  foreach t in array array['integer', 'numeric'] loop
    foreach op in array array['=', '<>', '<', '>', '<=', '>='] loop
      execute format('create or replace function public.tsql_cmp_%s_nt(%s, text) returns boolean language sql immutable as $f$ select $1 %s $2::%s $f$',
                     md5(op || t), t, op, t);
      execute format('create or replace function public.tsql_cmp_%s_tn(text, %s) returns boolean language sql immutable as $f$ select $1::%s %s $2 $f$',
                     md5(op || t), t, t, op);
      if not exists (select 1 from pg_operator where oprname = op and oprleft = t::regtype and oprright = 'text'::regtype) then
        execute format('create operator public.%s (leftarg = %s, rightarg = text, function = public.tsql_cmp_%s_nt)', op, t, md5(op || t));
      end if;
      if not exists (select 1 from pg_operator where oprname = op and oprleft = 'text'::regtype and oprright = t::regtype) then
        execute format('create operator public.%s (leftarg = text, rightarg = %s, function = public.tsql_cmp_%s_tn)', op, t, md5(op || t));
      end if;
    end loop;
  end loop;
end $$;

-- ISNULL(x, y): the result has x's type, y converted to it as SQL Server does
create or replace function public.isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as $$ select coalesce($1, $2) $$;
create or replace function public.isnull(text, text) returns text language sql immutable as $$ select coalesce($1, $2) $$;
create or replace function public.isnull(timestamp, integer) returns timestamp language sql immutable as $$ select coalesce($1, public.tsql_int2ts($2)) $$;
create or replace function public.isnull(timestamp, text) returns text language sql immutable as $$ select coalesce(public.cvstyle($1, 120), $2) $$;
create or replace function public.isnull(text, integer) returns text language sql immutable as $$ select coalesce($1, $2::text) $$;
create or replace function public.isnull(text, numeric) returns text language sql immutable as $$ select coalesce($1, $2::text) $$;
create or replace function public.isnull(integer, text) returns integer language sql immutable as $$ select coalesce($1, public.tsql_int($2)) $$;
create or replace function public.isnull(numeric, text) returns numeric language sql immutable as $$ select coalesce($1, case when trim($2) = '' then 0 else $2::numeric end) $$;
