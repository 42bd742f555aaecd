#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono (and Xvfb for the forms).
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Fewer collections, so that fonts are mostly finalized between tests (FinalizersBeforeEachTest, SqlServerTests.cs)
# rather than while a form draws.
export MONO_GC_PARAMS=nursery-size=256m
# A native crash ends the process at once: this also turns off Mono's crash reporter, which at times never returned.
export MONO_DEBUG=no-gdb-backtrace
dotnet build tests/tests.csproj -c Release -v:q -nologo -clp:ErrorsOnly
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
bin=tests/bin/Release/net48
# The runner starts from the tests' folder, which holds the program as its own folder does
# (Application.StartupPath: the DBSchema scripts the deployment reads).
cp "$runner"/xunit.console.exe* "$runner"/xunit.runner.*.dll $bin/
# The tests end the process once the runner has returned (FinalizersBeforeEachTest, SqlServerTests.cs), so its exit
# code is the verdict. A run that has not ended in 20 minutes is stopped, with the processes it started.
run() { timeout -k 30 1200 xvfb-run -a mono $bin/xunit.console.exe $bin/tests.dll -parallel none -noappdomain "$@"; }
if [ $# -gt 0 ]; then run "$@"; exit; fi
# libgdiplus at times frees a font twice while the forms' thread makes others (GdipDeleteFont, "double free or
# corruption"), and the process dies there. So each test class runs in a process of its own, and a class whose
# process died or was stopped runs once more; a class whose tests failed does not.
classes=$(awk '/^namespace /{ns=$2} /^    public (sealed |static )?class /{c=$0; sub(/.*class /,"",c); sub(/[ :<{].*/,"",c)}
  /\[(Fact|Theory)[\](]/{if(!seen[ns"."c]++) print ns"."c}' tests/*.cs)
failed=()
for class in $classes; do
  rc=0; run -class "$class" || rc=$?
  if [ $rc -ge 124 ]; then
    pkill -f "$PWD/$bin/SqlServer.exe" || true
    echo "$class: the process ended with $rc before its tests did; once more"
    rc=0; run -class "$class" || rc=$?
  fi
  [ $rc -eq 0 ] || failed+=("$class")
done
echo "$(echo $classes | wc -w) test classes, ${#failed[@]} failed${failed:+: ${failed[*]}}"
[ ${#failed[@]} -eq 0 ]
