#!/usr/bin/env bash
# Builds the solution and runs every test assembly (tests/*/ -> build/bin/*.Tests.dll) under Mono and Xvfb.
# Results: build/test-results/<name>.xml (xunit v2 XML) and <name>.log (each test as it starts and ends). Exit code: non-zero if the build or a test fails.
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
  # Mono under Xvfb now and then hangs for good in native code, where no test's own time limit reaches: a run
  # still going after 30 minutes is stopped, the test it was in named from its log, and the assembly run once more.
  for try in 1 2; do
    display=$((display + 1))
    (cd "$AM_BUILD/bin" && xvfb-run -a -n $display -s "-screen 0 1280x1024x24" timeout -k 30 1800 mono xunit.console.exe "$dll" -noappdomain -parallel none \
        -verbose -xml "$AM_BUILD/test-results/$name.xml" > "$AM_BUILD/test-results/$name.log" 2>&1)
    status=$?
    grep -v "\[STARTING\]\|\[FINISHED\]" "$AM_BUILD/test-results/$name.log"
    [ $status -eq 124 ] || [ $status -eq 137 ] || break
    echo "$name stopped after 30 minutes in: $(grep '\[STARTING\]' "$AM_BUILD/test-results/$name.log" | tail -1)"
  done
  [ $status -eq 0 ] || rc=1
done
exit $rc
