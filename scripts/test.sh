#!/usr/bin/env bash
# The one test command: starts MariaDB (schema loaded), builds the solution (which lays out the
# sites), starts the sites, runs the test projects one after another under Mono, and stops what it
# started.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
cd "$top"
export MONO_IOMAP=all
bash scripts/db.sh start
dotnet build Collector.sln -nologo -v q
started_site=
if [ -x scripts/site.sh ]; then bash scripts/site.sh start; started_site=1; fi
status=0
# The test projects share one database and site: run them one after another (-m:1).
dotnet test Collector.sln --no-build -nologo -m:1 || status=$?
[ -n "$started_site" ] && bash scripts/site.sh stop || true
bash scripts/db.sh stop
exit $status
