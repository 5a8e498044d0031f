#!/usr/bin/env bash
# Builds FinSMS and its stand-ins, prepares what they need, then runs the tests or the program.
#   ./run.sh test    build, then run the tests (needs a DISPLAY, e.g. Xvfb)
#   ./run.sh start   build, then start the program under the current DISPLAY
set -euo pipefail
cd "$(dirname "$0")"

# PostgreSQL holds the finance tables: start it, make the role and database, load the schema.
database() {
    clusters=$(pg_lsclusters -h)
    if [[ $clusters != *online* ]]; then
        pg_ctlcluster $(echo "$clusters" | head -n1 | awk '{print $1" "$2}') start
    fi
    sql() { su postgres -c "psql -tAc \"$1\""; }
    [[ $(sql "SELECT 1 FROM pg_roles WHERE rolname='fin'") == 1 ]] || sql "CREATE ROLE fin LOGIN PASSWORD 'fin'"
    [[ $(sql "SELECT 1 FROM pg_database WHERE datname='fin'") == 1 ]] || su postgres -c "createdb -O fin fin"
    PGPASSWORD=fin PGOPTIONS='-c client_min_messages=warning' psql -q -h 127.0.0.1 -U fin -d fin -v ON_ERROR_STOP=1 -f src/Database/schema.sql
}

export MONO_IOMAP=all
dotnet build FinSMS.slnx -nologo -v q
database
case "${1:-start}" in
    test) dotnet test tests/FinSMS.Tests --no-build -nologo ;;
    start)
        # The SMS gateway and settlement service stand-ins run beside the program until it ends.
        mono stubs/SmsGateway/bin/Debug/net48/SmsGateway.exe & gateway=$!
        mono stubs/SettlementService/bin/Debug/net48/SettlementService.exe & settlement=$!
        trap 'kill $gateway $settlement' EXIT
        mono src/bin/Debug/net48/FinSMS.exe ;;
esac
