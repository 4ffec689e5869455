#!/bin/bash
# Stand-in for the Sage 100 accounting file and its ODBC driver (see README.md beside this file).
# Installs what is missing, builds the setup library, registers the drivers "SAGE Comptabilite 100"
# and "SAGE Immobilisations 100" (the PostgreSQL ODBC driver) in /etc/odbcinst.ini, starts
# PostgreSQL, creates the sample companies' roles and databases if absent (or if their data files
# changed) and writes the sample Sage files. Idempotent; run as root (CI) or with sudo rights.
#
# Sample companies (files in $MULTI100_SAGE_DIR, /tmp/multi100-sage by default):
#   ACME  ACME.mae (Immo file ACME.imo)  database acme  login Comptable  password acme2012
#                                                       login Direction  password acme2012
#   BETA  BETA.mae                       database beta  login Gerant     password beta2012
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DATA_DIR="${MULTI100_SAGE_DIR:-/tmp/multi100-sage}"
# company database:file stem:data file:logins (login/password, comma separated):Immo file or -
COMPANIES=(
    "acme:ACME:sample_acme.sql:Comptable/acme2012,Direction/acme2012:ACME.imo"
    "beta:BETA:sample_beta.sql:Gerant/beta2012:-"
)

as_root() { if [ "$(id -u)" = 0 ]; then "$@"; else sudo "$@"; fi; }
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }

# 1. Packages.
missing=()
for p in postgresql unixodbc unixodbc-dev odbc-postgresql gcc; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
    echo "sage: installing ${missing[*]}"
    as_root apt-get update -qq
    as_root env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi

# 2. Setup library (ConfigDSN), built into the git-ignored build folder.
SETUP_LIB="$HERE/build/libsagesetup.so"
if [ ! -f "$SETUP_LIB" ] || [ "$HERE/sagesetup.c" -nt "$SETUP_LIB" ]; then
    mkdir -p "$HERE/build"
    gcc -Wall -O2 -shared -fPIC -o "$SETUP_LIB" "$HERE/sagesetup.c" -lodbcinst
fi

# 3. Driver sections in /etc/odbcinst.ini, rewritten each time (the checkout may have moved).
DRIVER_LIB="$(dpkg -L odbc-postgresql | grep '/psqlodbcw\.so$' | head -n 1)"
sections="$(mktemp)"
for name in "SAGE Comptabilite 100" "SAGE Immobilisations 100"; do
    printf '[%s]\nDescription=Stand-in: PostgreSQL driver (stubs/sage)\nDriver=%s\nSetup=%s\n\n' \
        "$name" "$DRIVER_LIB" "$SETUP_LIB" >>"$sections"
done
ini=/etc/odbcinst.ini
current="$(mktemp)"
[ -f "$ini" ] && awk '/^\[/ { skip = ($0 == "[SAGE Comptabilite 100]" || $0 == "[SAGE Immobilisations 100]") } !skip' "$ini" >"$current"
cat "$sections" >>"$current"
if ! cmp -s "$current" "$ini"; then
    as_root cp "$current" "$ini"
    as_root chmod 644 "$ini"
fi
rm -f "$sections" "$current"

# 4. PostgreSQL: the first cluster, created if there is none, started if down; passwords over TCP.
if [ -z "$(pg_lsclusters -h 2>/dev/null)" ]; then
    version="$(ls /usr/lib/postgresql | sort -V | tail -n 1)"
    as_root pg_createcluster "$version" main >/dev/null
fi
read -r PG_VERSION PG_CLUSTER PG_PORT PG_STATUS _ < <(pg_lsclusters -h | head -n 1)
if [ "$PG_PORT" != 5432 ]; then
    echo "sage: the cluster $PG_VERSION/$PG_CLUSTER listens on $PG_PORT, not 5432" >&2
    exit 1
fi
hba="/etc/postgresql/$PG_VERSION/$PG_CLUSTER/pg_hba.conf"
if grep -Eq '^host[[:space:]].*[[:space:]](trust|password|md5)[[:space:]]*$' "$hba"; then
    as_root sed -i -E 's/^(host[[:space:]].*[[:space:]])(trust|password|md5)[[:space:]]*$/\1scram-sha-256/' "$hba"
    [ "$PG_STATUS" = online ] && as_root pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" reload
fi
if [ "$PG_STATUS" != online ]; then
    as_root pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" start
fi
for _ in $(seq 1 30); do
    as_postgres pg_isready -q -p 5432 && break
    sleep 1
done

psql_admin() { as_postgres env PGOPTIONS=--client-min-messages=warning psql -X -q -v ON_ERROR_STOP=1 -p 5432 "$@"; }

# 5. Roles and databases. A database is (re)loaded when absent or when its data files changed.
for company in "${COMPANIES[@]}"; do
    IFS=: read -r db stem data logins immo <<<"$company"
    IFS=, read -r -a pairs <<<"$logins"
    for pair in "${pairs[@]}"; do
        login="${pair%%/*}"; password="${pair#*/}"
        psql_admin -d postgres -v login="$login" -v password="$password" <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'login')
WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'login') \gexec
SET password_encryption = 'scram-sha-256';
ALTER ROLE :"login" LOGIN PASSWORD :'password';
SQL
    done
    sum="$(cat "$HERE/schema.sql" "$HERE/$data" | md5sum | cut -d' ' -f1)"
    loaded="$(psql_admin -d postgres -At -c "SELECT shobj_description(oid, 'pg_database') FROM pg_database WHERE datname = '$db'")"
    if [ "$loaded" != "stubs/sage $sum" ]; then
        echo "sage: loading database $db"
        psql_admin -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)"
        psql_admin -d postgres -c "CREATE DATABASE $db ENCODING 'UTF8' TEMPLATE template0"
        psql_admin -d "$db" -f "$HERE/schema.sql" -f "$HERE/$data"
        psql_admin -d postgres -c "REVOKE ALL ON DATABASE $db FROM PUBLIC"
        psql_admin -d postgres -c "COMMENT ON DATABASE $db IS 'stubs/sage $sum'"
    fi
    for pair in "${pairs[@]}"; do
        login="${pair%%/*}"
        psql_admin -d "$db" -v login="$login" <<'SQL'
SELECT format('GRANT CONNECT ON DATABASE %I TO %I', current_database(), :'login') \gexec
GRANT USAGE ON SCHEMA public TO :"login";
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA public TO :"login";
SQL
    done

    # 6. The Sage files: INI files as the program reads them (003_ProSage/src/IO/Ini/SageFile.cs).
    mkdir -p "$DATA_DIR"
    printf '[CBASE]\r\nServeurSQL=\r\nCreateur=MA30\r\nType=CPTA\r\n' >"$DATA_DIR/$stem.mae"
    echo "sage: $DATA_DIR/$stem.mae (database $db, logins ${logins//,/ })"
    if [ "$immo" != - ]; then
        printf '[CBASE]\r\nServeurSQL=\r\nCreateur=MIMO\r\nType=IMMO\r\n' >"$DATA_DIR/$immo"
        echo "sage: $DATA_DIR/$immo (Immo file of $stem, same database $db)"
    fi
done
