#!/bin/bash
# Builds and starts the program in its output folder (its working folder), with the web
# stand-in serving the folder site/ (or $SITE).
set -e
cd "$(dirname "$0")/.."
SITE=${SITE:-$PWD/site}
source scripts/env.sh nich_down.csproj
working_folder bin/Debug/net48
cd bin/Debug/net48
mono 2ch自動巡回画像ダウンローダ.exe
