#!/bin/bash
# Stand-in for SQL Server for the caltalia program: starts PostgreSQL (if it is not running) and the
# SQL Server stand-in (stubs/sqlserver, a TDS server that hands every statement to PostgreSQL) in the
# background, and waits until the stand-in's port accepts connections. Running it again does nothing
# when both already run.
#
# Needs PostgreSQL's server binaries (Debian: `apt-get install -y postgresql`; this script installs it
# when it is missing and apt-get is there), the dotnet SDK (net10.0) and NuGet for Npgsql.
# `start-db.sh --fresh` (and any run with CI=true) first stops the stand-in it started before and drops
# its PostgreSQL database, so every SQL Server database is made anew from db/*.sql at its first login;
# `start-db.sh --restart` only stops that stand-in and starts it again (rebuilt if its sources changed).
# Env: CALTALIA_SQLSERVER_PORT (default 1433), CALTALIA_PGDATA (default /tmp/caltalia-pg),
#      CALTALIA_PGPORT (default 55432, away from a distribution cluster on 5432),
#      CALTALIA_PG_DATABASE (default sqlserver, the PostgreSQL database that holds the SQL Server databases),
#      CALTALIA_LOG (default /tmp/caltalia-sqlserver.log; the
#      stand-in's process id goes to the same name ending in .pid).
set -e
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
port="${CALTALIA_SQLSERVER_PORT:-1433}"
pgdata="${CALTALIA_PGDATA:-/tmp/caltalia-pg}"
pgport="${CALTALIA_PGPORT:-55432}"
log="${CALTALIA_LOG:-/tmp/caltalia-sqlserver.log}"
bin="$here/sqlserver/bin/standin"
pidfile="${log%.log}.pid"
fresh=""; restart=""
[ "$1" = "--fresh" ] || [ "$CI" = "true" ] && fresh=1
[ "$1" = "--restart" ] && restart=1

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

find_pgbin() {
  for d in /usr/local/bin $(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V -r); do
    [ -x "$d/postgres" ] && [ -x "$d/initdb" ] && [ -x "$d/pg_ctl" ] && { echo "$d"; return 0; }
  done
  return 1
}

# ---- PostgreSQL
if ! port_open "$pgport"; then
  pgbin="$(find_pgbin || true)"
  if [ -z "$pgbin" ] && command -v apt-get >/dev/null; then
    echo "installing postgresql" >&2
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql >/dev/null 2>&1 || \
      { apt-get update >/dev/null 2>&1; DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql >/dev/null; }
    pgbin="$(find_pgbin)"
  fi
  [ -n "$pgbin" ] || { echo "PostgreSQL server binaries not found (apt-get install -y postgresql)" >&2; exit 1; }
  id postgres >/dev/null 2>&1 || useradd -r -m postgres
  as_pg() { if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi; }
  if [ ! -f "$pgdata/PG_VERSION" ]; then
    mkdir -p "$pgdata"
    [ "$(id -u)" = 0 ] && chown postgres "$pgdata"
    as_pg "'$pgbin/initdb' -D '$pgdata' -U postgres -A trust -E UTF8 --locale=C" >/dev/null
  fi
  mkdir -p "$pgdata/run"; [ "$(id -u)" = 0 ] && chown postgres "$pgdata/run"
  # a lock file left by a server that was killed, whose process id now belongs to another process
  if [ -f "$pgdata/postmaster.pid" ] && ! grep -q postgres "/proc/$(head -1 "$pgdata/postmaster.pid")/cmdline" 2>/dev/null; then
    rm -f "$pgdata/postmaster.pid"
  fi
  as_pg "'$pgbin/pg_ctl' -D '$pgdata' -l '$pgdata/server.log' -w -t 60 -o \"-c listen_addresses=127.0.0.1 -p $pgport -k $pgdata/run\" start" >/dev/null
fi
for i in $(seq 1 60); do port_open "$pgport" && break; sleep 0.5; done

if [ -n "$fresh$restart" ] && [ -f "$pidfile" ] && grep -q sqlserver-standin "/proc/$(cat "$pidfile")/cmdline" 2>/dev/null; then
  kill "$(cat "$pidfile")"
  for i in $(seq 1 20); do port_open "$port" || break; sleep 0.25; done
fi
if [ -n "$fresh" ]; then
  dropdb="$(command -v dropdb || ls /usr/lib/postgresql/*/bin/dropdb | sort -V | tail -1)"
  "$dropdb" -h 127.0.0.1 -p "$pgport" -U postgres --if-exists --force "${CALTALIA_PG_DATABASE:-sqlserver}"
fi

# ---- the stand-in
if port_open "$port"; then exit 0; fi
if [ ! -f "$bin/sqlserver-standin.dll" ] || [ -n "$(find "$here/sqlserver" -maxdepth 1 \( -name '*.cs' -o -name '*.sql' -o -name '*.csproj' \) -newer "$bin/sqlserver-standin.dll")" ]; then
  out="$(dotnet build "$here/sqlserver/sqlserver.csproj" -c Release -o "$bin" -nologo -v q 2>&1)" || { echo "$out" >&2; exit 1; }
fi
CALTALIA_PG="Host=127.0.0.1;Port=$pgport;Username=postgres" CALTALIA_DB_DIR="${CALTALIA_DB_DIR:-$here/../db}" \
  nohup dotnet "$bin/sqlserver-standin.dll" "$port" >>"$log" 2>&1 </dev/null &
echo $! > "$pidfile"
for i in $(seq 1 120); do
  port_open "$port" && { echo "SQL Server stand-in on 127.0.0.1:$port (log $log)" >&2; exit 0; }
  kill -0 $! 2>/dev/null || break
  sleep 0.5
done
echo "the SQL Server stand-in did not start; see $log" >&2
tail -20 "$log" >&2
exit 1
