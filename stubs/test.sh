#!/bin/bash
# Builds everything, the MCI stand-in included, and runs the tests under Xvfb with the stand-ins (see README).
set -e
cd "$(dirname "$0")/.."
. stubs/host.sh
. stubs/portal/portal.sh
xvfb-run -a dotnet test tests -nologo
