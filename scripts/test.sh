#!/bin/bash
# Installs what is missing, builds, and runs every test under Mono with the web stand-in serving
# a fresh site folder. Ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
SITE=$(mktemp -d)/site
source scripts/env.sh tests/nich_down.Tests.csproj
OUT=tests/bin/Debug/net48
working_folder $OUT
# The tests run in the runner's own AppDomain, as the program runs in its own: in a second
# AppDomain Mono's System.Web (HttpUtility) takes over the config system and appSettings go empty.
# So the runner sits in the output folder, and every run starts from the shipped settings.
cp -n ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/* $OUT/
cp src/App.config $OUT/xunit.console.exe.config
set +e
(cd $OUT && mono xunit.console.exe nich_down.Tests.dll -noappdomain -parallel none "$@") | tee "$SITE.out"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' "$SITE.out" | tail -1 |
  awk '{ print $1 - $2 - $3 " passed, " $2 " failed, " $3 " skipped" }'
exit $rc
