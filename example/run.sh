#!/usr/bin/env bash
# Builds, starts the stand-in server in the background, runs the example on the given file and
# stops the server again by closing its standard input.
# Usage: bash example/run.sh file [customerNumber [productCode]]
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build BgLink2APIInternal.slnx -v q -nologo

coproc SERVER { mono stubs/BgLinkServer/bin/Debug/net48/BgLinkServer.exe; }
read -r listening <&"${SERVER[0]}"
echo "$listening"

status=0
mono example/bin/Debug/net48/BgLinkExample.exe "$@" || status=$?

exec {SERVER[1]}>&-
wait
exit $status
