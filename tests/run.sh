#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono (and Xvfb for the forms).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/tests.csproj -c Release -v:q -nologo -clp:ErrorsOnly
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
xvfb-run -a mono "$runner" tests/bin/Release/net48/tests.dll -parallel none "$@"
