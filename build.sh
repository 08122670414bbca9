#!/usr/bin/env bash
# One entry point: ./build.sh test   installs what is missing, builds everything and runs the tests;
#                  ./build.sh start  builds everything and starts the stand-in server and the LaunchPad;
#                  ./build.sh server builds everything and runs the stand-in server alone.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb
fi

dotnet build CALNEFEN.sln -c Release -nologo -v q

# Windows Forms need a display; Xvfb gives one where none is set.
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }

case "${1:-test}" in
  test)
    runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
    set +e
    display mono "$runner" tests/CALNEFEN.Tests/bin/Release/net48/CALNEFEN.Tests.dll -noappdomain 2>&1 | tee /tmp/calnefen-tests.log
    rc=${PIPESTATUS[0]}
    set -e
    summary=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" /tmp/calnefen-tests.log | tail -n 1 || true)
    if [[ "$summary" =~ Total:\ ([0-9]+),\ Errors:\ ([0-9]+),\ Failed:\ ([0-9]+),\ Skipped:\ ([0-9]+) ]]; then
      failed=$((BASH_REMATCH[2] + BASH_REMATCH[3]))
      echo "$((BASH_REMATCH[1] - failed - BASH_REMATCH[4])) passed, $failed failed"
    else
      echo "0 passed, 1 failed"
      exit 1
    fi
    [ "$rc" -eq 0 ] && [ "$failed" -eq 0 ]
    ;;
  start)
    # The LaunchPad runs from run/ through a native launcher, so that it finds itself as its own
    # process (its install folder and its restart); its config there keeps the saved settings.
    mkdir -p run
    cp 001_CALNEFENLaunchPad/bin/Release/net48/*.exe 001_CALNEFENLaunchPad/bin/Release/net48/*.dll run/
    [ -f run/CALNEFEN.LaunchPad.exe.config ] || cp 001_CALNEFENLaunchPad/bin/Release/net48/CALNEFEN.LaunchPad.exe.config run/
    (cd run && mkbundle --simple -o CALNEFEN.LaunchPad CALNEFEN.LaunchPad.exe CALNEFEN.Shared.dll -L /usr/lib/mono/4.5 \
      --machine-config /etc/mono/4.5/machine.config --config /etc/mono/config >/dev/null)
    # The stand-in server, unless one already answers (./build.sh server keeps one running).
    pids=""
    if ! (exec 3<>/dev/tcp/localhost/8765) 2>/dev/null; then
      mono stubs/Server/bin/Release/net48/CALNEFEN.StubServer.exe & pids=$!
    fi
    trap '[ -z "$pids" ] || kill $pids' EXIT
    # An Xvfb of its own where no display is set, kept for the restarted LaunchPad too.
    if [ -z "${DISPLAY:-}" ]; then
      n=99; while [ -e /tmp/.X$n-lock ]; do n=$((n + 1)); done
      Xvfb :$n -screen 0 1280x1024x24 & pids="$pids $!"
      export DISPLAY=:$n
    fi
    sleep 2
    shift
    (cd run && ./CALNEFEN.LaunchPad "$@")
    # After a launch pad update the LaunchPad restarts itself: wait for that one too.
    while pgrep -f 'CALNEFEN\.LaunchPad( |$)' >/dev/null; do sleep 1; done
    ;;
  server)
    exec mono stubs/Server/bin/Release/net48/CALNEFEN.StubServer.exe
    ;;
  *)
    echo "usage: $0 [test|server|start [token filercode username]]" >&2
    exit 2
    ;;
esac
