#!/bin/bash
# Builds everything, the MCI stand-in included, and runs the tests under Xvfb, with openbox for a desktop
# that can minimize and activate windows, and with the stand-ins (see README).
set -e
cd "$(dirname "$0")/.."
. stubs/host.sh
. stubs/portal/portal.sh
xvfb-run -a bash -c "openbox 2> /dev/null & dotnet test tests -nologo"
