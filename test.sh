#!/usr/bin/env bash
# Builds the solution and runs every test assembly (tests/*/ -> build/bin/*.Tests.dll) under Mono and Xvfb.
# Results: build/test-results/<name>.xml (xunit v2 XML). Exit code: non-zero if the build or a test fails.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
: "${AM_BUILD:=$PWD/build}"
export AM_BUILD
dotnet build AccountManager.sln -nologo -v q -clp:ErrorsOnly || exit 1
# The runner is copied beside the program's assemblies, so that AppDomain.BaseDirectory is the exe folder.
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.* "$AM_BUILD/bin/" || exit 1
db/start.sh || exit 1
mkdir -p "$AM_BUILD/test-results"
rc=0
# Each assembly gets its own display number: xvfb-run does not wait for the Xvfb it stops, and one started at once
# on the same number can lose its socket to the old one's exit ("Could not open display").
display=99
for proj in tests/*/*.Tests.csproj; do
  name=$(basename "$proj" .csproj)
  dll="$AM_BUILD/bin/$name.dll"
  [ -f "$dll" ] || { echo "missing $dll"; rc=1; continue; }
  display=$((display + 1))
  (cd "$AM_BUILD/bin" && xvfb-run -a -n $display -s "-screen 0 1280x1024x24" mono xunit.console.exe "$dll" -noappdomain -parallel none \
      -xml "$AM_BUILD/test-results/$name.xml") || rc=1
done
exit $rc
