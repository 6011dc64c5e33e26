#!/bin/bash
# Builds and starts Esm3Downloader under Mono with its stand-ins (see README); options go to the portal stand-in.
set -e
cd "$(dirname "$0")/.."
. stubs/host.sh
. stubs/portal/portal.sh "$@"
dotnet build src -nologo -v q
mono src/bin/Debug/net48/Esm3Downloader.exe
