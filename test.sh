#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/PowerPointExpress.Tests -v q -nologo
xvfb-run -a -s "-screen 0 1024x768x24" mono tests/PowerPointExpress.Tests/bin/Debug/net48/PowerPointExpress.Tests.exe
