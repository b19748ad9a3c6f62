#!/usr/bin/env bash
# ./run.sh test    installs what is missing, builds TaldaVia and its tests, runs the tests under Mono
# ./run.sh start   the same install and build, then runs TaldaVia in a fresh folder against the
#                  stand-in update server (stubs/update_server.py) on 127.0.0.1:8080
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil libmono-system-web-services4.0-cil libmono-system-data4.0-cil xvfb xauth python3"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages; }
dotnet build tests/TaldaVia.Tests -c Release -nologo -v q
export MONO_IOMAP=all
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }
case "${1:-}" in
  test)
    display mono "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
      tests/TaldaVia.Tests/bin/Release/net48/TaldaVia.Tests.dll ;;
  start)
    dir=$(mktemp -d)
    cp -r src/TaldaVia/bin/Release/net48/. stubs/demosoft.sh "$dir"
    python3 stubs/update_server.py 8080 stubs/update & server=$!
    trap 'kill $server' EXIT
    until (exec 3<>/dev/tcp/127.0.0.1/8080) 2>/dev/null; do sleep 0.2; done
    (cd "$dir" && display mono TaldaVia.exe)
    echo "Run folder $dir, its TaldaVia.xml:"
    cat "$dir/TaldaVia.xml" ;;
  *) echo "usage: $0 test|start" >&2; exit 2 ;;
esac
