#!/usr/bin/env bash
# Compila a solução e roda todos os testes: sobe um PostgreSQL próprio em 127.0.0.1:55432
# (o PGSQLConn de tests/App.config) e roda os testes sob Xvfb. Uso: bash test.sh
set -eu
cd "$(dirname "$0")"
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
PGDIR=$(mktemp -d /tmp/suaerplite-pg.XXXXXX)
chown postgres "$PGDIR"
para() { su postgres -c "$PGBIN/pg_ctl -D $PGDIR/data -m fast stop" >/dev/null 2>&1 || true; rm -rf "$PGDIR"; }
trap para EXIT
su postgres -c "$PGBIN/initdb -D $PGDIR/data -A trust -U postgres" >/dev/null
su postgres -c "$PGBIN/pg_ctl -D $PGDIR/data -w -l $PGDIR/log -o '-h 127.0.0.1 -p 55432 -k $PGDIR' start" >/dev/null
dotnet build SuaERPLite.slnx -nologo -v q
xvfb-run -a dotnet test SuaERPLite.slnx --no-build -nologo
