#!/bin/bash
# Builds everything, the MCI stand-in included, and runs the tests under Xvfb, with openbox for a desktop
# that can minimize and activate windows, and with the stand-ins (see README).
set -e
cd "$(dirname "$0")/.."
. stubs/host.sh
export ESM3_UPDATE=$(mktemp -d)
. stubs/portal/portal.sh --update "$ESM3_UPDATE" --latest 1.1.0
xvfb-run -a bash -c "openbox 2> /dev/null & dotnet test tests -nologo"
