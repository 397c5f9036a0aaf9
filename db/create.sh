#!/bin/bash
# Makes a database from db/schema.sql: db/create.sh <file.fdb>
# It is opened embedded (no server, no password check) and handed to the firebird user, so the server can open it too.
set -e
db="$1"; [ -n "$db" ] || { echo "usage: $0 <file.fdb>" >&2; exit 2; }
here="$(cd "$(dirname "$0")" && pwd)"
rm -f "$db"
log=$(mktemp)
echo "CREATE DATABASE '$db' USER 'SYSDBA' PASSWORD 'x' DEFAULT CHARACTER SET ISO8859_1;" | isql-fb -q -b > "$log" 2>&1 || { cat "$log" >&2; exit 1; }
# Loaded without forced writes: a sync per DDL commit makes loading the schema take minutes.
gfix -write async "$db" -user SYSDBA
{ cat "$here/schema.sql"; echo "COMMIT;"; } | isql-fb -q -b -e "$db" -user SYSDBA > "$log" 2>&1 || { cat "$log" >&2; exit 1; }
rm -f "$log"
chown firebird:firebird "$db" 2>/dev/null || true
chmod 660 "$db"
# The schema is granted to PUBLIC, so that the users the programs log in with can use it.
isql-fb -q -b "$db" -user SYSDBA > /dev/null <<'SQL'
SET TERM ^ ;
EXECUTE BLOCK AS
DECLARE n VARCHAR(63);
BEGIN
  FOR SELECT TRIM(RDB$RELATION_NAME) FROM RDB$RELATIONS WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0 INTO :n DO
    EXECUTE STATEMENT 'GRANT ALL ON "' || n || '" TO PUBLIC';
  FOR SELECT TRIM(RDB$PROCEDURE_NAME) FROM RDB$PROCEDURES WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0 INTO :n DO
    EXECUTE STATEMENT 'GRANT EXECUTE ON PROCEDURE "' || n || '" TO PUBLIC';
  FOR SELECT TRIM(RDB$GENERATOR_NAME) FROM RDB$GENERATORS WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0 INTO :n DO
    EXECUTE STATEMENT 'GRANT USAGE ON SEQUENCE "' || n || '" TO PUBLIC';
END^
SET TERM ; ^
COMMIT;
SQL
