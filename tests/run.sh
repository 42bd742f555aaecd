#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono (and Xvfb for the forms).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Fewer collections, so that fonts are mostly finalized between tests (FinalizersBeforeEachTest, SqlServerTests.cs)
# rather than while a form draws.
export MONO_GC_PARAMS=nursery-size=256m
dotnet build tests/tests.csproj -c Release -v:q -nologo -clp:ErrorsOnly
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
# The runner starts from the tests' folder, which holds the program as its own folder does
# (Application.StartupPath: the DBSchema scripts the deployment reads).
cp "$runner"/xunit.console.exe* "$runner"/xunit.runner.*.dll tests/bin/Release/net48/
# The tests end the process once the runner has returned (FinalizersBeforeEachTest, SqlServerTests.cs), so its exit
# code is the verdict.
xvfb-run -a mono tests/bin/Release/net48/xunit.console.exe tests/bin/Release/net48/tests.dll -parallel none -noappdomain "$@"
