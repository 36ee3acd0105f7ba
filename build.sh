#!/usr/bin/env bash
# bash build.sh       restores and builds Fentania.sln
# bash build.sh test  builds, then runs the tests under Mono (exits non-zero when a test fails)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Fentania.sln -nologo -v q
if [ "${1:-}" = "test" ]; then
  packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
  runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
  export MONO_IOMAP=all
  # The tests start many programs in one process: a larger nursery and concurrent marking keep its collections short.
  export MONO_GC_PARAMS=nursery-size=128m,major=marksweep-conc
  if [ -z "${DISPLAY:-}" ]; then
    xvfb-run -a mono "$runner" out/Fentania.Tests/Fentania.Tests.dll -parallel none
  else
    mono "$runner" out/Fentania.Tests/Fentania.Tests.dll -parallel none
  fi
fi
